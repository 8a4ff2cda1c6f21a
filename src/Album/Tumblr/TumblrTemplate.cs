/*
 * Fixed settings for the System template keyed tumblr, bound to domain tumblr.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Tumblr
{
    public class TumblrTemplate : Template
    {
        public TumblrTemplate()
        {
            Type = TemplateType.System;
            Name = "Tumblr";
            Number = "tumblr";
            Domain = "tumblr.com";
            CharSet = "UTF-8";
        }
    }
}
