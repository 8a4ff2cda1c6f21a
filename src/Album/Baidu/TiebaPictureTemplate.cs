/*
 * Fixed settings for the System template keyed baidu.tieba.picture. It shares domain
 * tieba.baidu.com with TiebaTemplate; only Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Baidu
{
    public class TiebaPictureTemplate : Template
    {
        public TiebaPictureTemplate()
        {
            Type = TemplateType.System;
            Name = "百度贴吧图片";
            Number = "baidu.tieba.picture";
            Domain = "tieba.baidu.com";
            CharSet = "UTF-8";
        }
    }
}
