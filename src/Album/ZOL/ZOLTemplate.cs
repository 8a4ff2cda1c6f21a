/*
 * Fixed settings for the System template keyed zol, bound to domain desk.zol.com.cn with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.ZOL
{
    public class ZOLTemplate : Template
    {
        public ZOLTemplate()
        {
            Type = TemplateType.System;
            Name = "ZOL桌面图片";
            Number = "zol";
            Domain = "desk.zol.com.cn";
            CharSet = "UTF-8";
        }
    }
}
