/*
 * Fixed settings for the System template keyed yupoo.community. It shares domain yupoo.com with
 * YupooTemplate; Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Yupoo
{
    public class YupooCommunityTemplate : Template
    {
        public YupooCommunityTemplate()
        {
            Type = TemplateType.System;
            Name = "又拍论坛";
            Number = "yupoo.community";
            Domain = "yupoo.com";
            CharSet = "UTF-8";
        }
    }
}
