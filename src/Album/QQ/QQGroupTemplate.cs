/*
 * Fixed settings for the System template keyed qq.group, bound to domain qun.qq.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.QQ
{
    public class QQGroupTemplate : Template
    {
        public QQGroupTemplate()
        {
            Type = TemplateType.System;
            Name = "QQ群相册";
            Number = "qq.group";
            Domain = "qun.qq.com";
            CharSet = "UTF-8";
        }
    }
}
