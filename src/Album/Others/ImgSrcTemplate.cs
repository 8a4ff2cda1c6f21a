/*
 * Fixed settings for the System template keyed imgsrc, bound to domain imgsrc.ru with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class ImgSrcTemplate : Template
    {
        public ImgSrcTemplate()
        {
            Type = TemplateType.System;
            Name = "imgsrc";
            Number = "imgsrc";
            Domain = "imgsrc.ru";
            CharSet = "UTF-8";
        }
    }
}
