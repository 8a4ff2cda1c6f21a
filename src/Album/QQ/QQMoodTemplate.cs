/*
 * Fixed settings for the System template keyed qq.mood. It shares domain qzone.qq.com with
 * QQSpaceExTemplate, with UTF-8 charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.QQ
{
    public class QQMoodTemplate : Template
    {
        public QQMoodTemplate()
        {
            Type = TemplateType.System;
            Name = "QQ说说";
            Number = "qq.mood";
            Domain = "qzone.qq.com";
            CharSet = "UTF-8";
        }
    }
}
