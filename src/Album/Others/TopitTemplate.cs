/*
 * Fixed settings for the System template keyed topit, bound to domain topit.me with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class TopitTemplate : Template
    {
        public TopitTemplate()
        {
            Type = TemplateType.System;
            Name = "topit";
            Number = "topit";
            Domain = "topit.me";
            CharSet = "UTF-8";
        }
    }
}
