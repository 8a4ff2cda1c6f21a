/*
 * Fixed settings for the System template keyed amazon, bound to domain amazon.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Amazon
{
    public class AmazonTemplate : Template
    {
        public AmazonTemplate()
        {
            Type = TemplateType.System;
            Name = "亚马逊";
            Number = "amazon";
            Domain = "amazon.com";
            CharSet = "UTF-8";
        }
    }
}
