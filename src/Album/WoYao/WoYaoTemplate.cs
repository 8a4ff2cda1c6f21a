/*
 * Fixed settings for the System template keyed woyao, bound to domain 51.la with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.WoYao
{
    public class WoYaoTemplate : Template
    {
        public WoYaoTemplate()
        {
            Type = TemplateType.System;
            Name = "我要啦";
            Number = "woyao";
            Domain = "51.la";
            CharSet = "UTF-8";
        }
    }
}
