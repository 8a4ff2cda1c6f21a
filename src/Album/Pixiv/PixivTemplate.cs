/*
 * Fixed settings for the System template keyed pixiv, bound to domain pixiv.net with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Pixiv
{
    public class PixivTemplate : Template
    {
        public PixivTemplate()
        {
            Type = TemplateType.System;
            Name = "pixiv";
            Number = "pixiv";
            Domain = "pixiv.net";
            CharSet = "UTF-8";
        }
    }
}
