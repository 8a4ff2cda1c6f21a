/*
 * Fixed settings for the System template keyed search.baidu: display name, image.baidu.com domain
 * and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Searcher
{
    public class BaiduSearchTemplate : Template
    {
        public BaiduSearchTemplate()
        {
            Type = TemplateType.System;
            Name = "百度图片搜索";
            Number = "search.baidu";
            Domain = "image.baidu.com";
            CharSet = "UTF-8";
        }
    }
}
