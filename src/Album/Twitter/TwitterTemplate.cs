/*
 * Fixed settings for the System template keyed twitter: display name, twitter.com domain and UTF-8
 * charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Twitter
{
    public class TwitterTemplate : Template
    {
        public TwitterTemplate()
        {
            Type = TemplateType.System;
            Name = "Twitter";
            Number = "twitter";
            Domain = "twitter.com";
            CharSet = "UTF-8";
        }
    }
}
