/*
 * Fixed settings for the System template keyed 1x, named 1X, bound to domain 1x.com with UTF-8.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class OneXTemplate : Template
    {
        public OneXTemplate()
        {
            Type = TemplateType.System;
            Name = "1X";
            Number = "1x";
            Domain = "1x.com";
            CharSet = "UTF-8";
        }
    }
}
