/*
 * Fixed settings for the System template keyed rajce, bound to domain rajce.idnes.cz with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class RajceTemplate : Template
    {
        public RajceTemplate()
        {
            Type = TemplateType.System;
            Name = "rajce";
            Number = "rajce";
            Domain = "rajce.idnes.cz";
            CharSet = "UTF-8";
        }
    }
}
