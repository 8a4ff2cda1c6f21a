/*
 * Fixed settings for the System template keyed poco.space. It shares domain poco.cn with
 * ActTemplate; only Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Poco
{
    public class SpaceAlbumTemplate : Template
    {
        public SpaceAlbumTemplate()
        {
            Type = TemplateType.System;
            Name = "POCO摄影";
            Number = "poco.space";
            Domain = "poco.cn";
            CharSet = "UTF-8";
        }
    }
}
