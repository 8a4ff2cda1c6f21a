/*
 * Fixed settings for the System template keyed netease.photo: display name, photo.163.com domain
 * and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Netease
{
    public class PhotoTemplate : Template
    {
        public PhotoTemplate()
        {
            Type = TemplateType.System;
            Name = "网易相册";
            Number = "netease.photo";
            Domain = "photo.163.com";
            CharSet = "UTF-8";
        }
    }
}
