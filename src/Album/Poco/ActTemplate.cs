/*
 * Fixed settings for the System template keyed poco.act. It shares domain poco.cn with the Poco
 * SpaceAlbumTemplate.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Poco
{
    public class ActTemplate : Template
    {
        public ActTemplate()
        {
            Type = TemplateType.System;
            Name = "POCO活动";
            Number = "poco.act";
            Domain = "poco.cn";
            CharSet = "UTF-8";
        }
    }
}
