/*
 * Fixed settings for the System template keyed douban.movie: display name, movie.douban.com domain
 * and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class DouBanTemplate : Template
    {
        public DouBanTemplate()
        {
            Type = TemplateType.System;
            Name = "豆瓣电影";
            Number = "douban.movie";
            Domain = "movie.douban.com";
            CharSet = "UTF-8";
        }
    }
}
