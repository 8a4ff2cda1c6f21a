/*
 * Fixed settings for the System template keyed yupoo. It shares domain yupoo.com with
 * YupooCommunityTemplate; Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Yupoo
{
    public class YupooTemplate : Template
    {
        public YupooTemplate()
        {
            Type = TemplateType.System;
            Name = "又拍";
            Number = "yupoo";
            Domain = "yupoo.com";
            CharSet = "UTF-8";
        }
    }
}
