/*
 * Fixed settings for the System template keyed weibo, bound to domain weibo.com with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Sina
{
    public class WeiboTemplate : Template
    {
        public WeiboTemplate()
        {
            Type = TemplateType.System;
            Name = "微博";
            Number = "weibo";
            Domain = "weibo.com";
            CharSet = "UTF-8";
        }
    }
}
