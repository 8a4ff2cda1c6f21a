/*
 * Fixed settings for the System template keyed renren.space, bound to the bare renren.com domain
 * with UTF-8 as its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.RenRen
{
    public class SpaceAlbumTemplate : Template
    {
        public SpaceAlbumTemplate()
        {
            Type = TemplateType.System;
            Name = "人人空间";
            Number = "renren.space";
            Domain = "renren.com";
            CharSet = "UTF-8";
        }
    }
}
