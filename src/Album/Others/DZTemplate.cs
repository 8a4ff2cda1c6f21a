/*
 * Fixed settings for the System template keyed discuz, with UTF-8 charset and Domain set to an
 * empty string.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class DZTemplate : Template
    {
        public DZTemplate()
        {
            Type = TemplateType.System;
            Name = "DZ社区论坛";
            Number = "discuz";
            Domain = "";
            CharSet = "UTF-8";
        }
    }
}
