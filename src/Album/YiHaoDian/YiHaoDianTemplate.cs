/*
 * Fixed settings for the System template keyed yhd, bound to domain yhd.com with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.YiHaoDian
{
    public class YiHaoDianTemplate : Template
    {
        public YiHaoDianTemplate()
        {
            Type = TemplateType.System;
            Name = "壹号店";
            Number = "yhd";
            Domain = "yhd.com";
            CharSet = "UTF-8";
        }
    }
}
