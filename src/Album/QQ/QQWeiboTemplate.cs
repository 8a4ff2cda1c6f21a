/*
 * Fixed settings for the System template keyed qq.weibo, bound to domain t.qq.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.QQ
{
    public class QQWeiboTemplate : Template
    {
        public QQWeiboTemplate()
        {
            Type = TemplateType.System;
            Name = "腾讯微博";
            Number = "qq.weibo";
            Domain = "t.qq.com";
            CharSet = "UTF-8";
        }
    }
}
