/*
 * Fixed settings for the System template keyed search.bing: display name, cn.bing.com domain and
 * UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Searcher
{
    public class BingSearchTemplate : Template
    {
        public BingSearchTemplate()
        {
            Type = TemplateType.System;
            Name = "必应图片搜索";
            Number = "search.bing";
            Domain = "cn.bing.com";
            CharSet = "UTF-8";
        }
    }
}
