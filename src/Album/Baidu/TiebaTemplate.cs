/*
 * Fixed settings for the System template keyed baidu.tieba. It shares domain tieba.baidu.com with
 * TiebaPictureTemplate; only Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Baidu
{
    public class TiebaTemplate : Template
    {
        public TiebaTemplate()
        {
            Type = TemplateType.System;
            Name = "百度贴吧";
            Number = "baidu.tieba";
            Domain = "tieba.baidu.com";
            CharSet = "UTF-8";
        }
    }
}
