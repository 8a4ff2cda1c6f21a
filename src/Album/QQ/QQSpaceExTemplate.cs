/*
 * Fixed settings for the System template keyed qq.space. It shares domain qzone.qq.com with
 * QQMoodTemplate, with UTF-8 charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.QQ
{
    public class QQSpaceExTemplate : Template
    {
        public QQSpaceExTemplate()
        {
            Type = TemplateType.System;
            Name = "QQ空间";
            Number = "qq.space";
            Domain = "qzone.qq.com";
            CharSet = "UTF-8";
        }
    }
}
