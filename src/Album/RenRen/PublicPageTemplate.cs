/*
 * Fixed settings for the System template keyed renren.page: display name, page.renren.com domain
 * and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.RenRen
{
    public class PublicPageTemplate : Template
    {
        public PublicPageTemplate()
        {
            Type = TemplateType.System;
            Name = "人人公共主页";
            Number = "renren.page";
            Domain = "page.renren.com";
            CharSet = "UTF-8";
        }
    }
}
