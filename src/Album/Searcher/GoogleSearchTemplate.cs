/*
 * Fixed settings for the System template keyed search.google: display name, images.google.com
 * domain and UTF-8 charset, all set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Searcher
{
    public class GoogleSearchTemplate : Template
    {
        public GoogleSearchTemplate()
        {
            Type = TemplateType.System;
            Name = "谷歌图片搜索";
            Number = "search.google";
            Domain = "images.google.com";
            CharSet = "UTF-8";
        }
    }
}
