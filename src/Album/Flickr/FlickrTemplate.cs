/*
 * Fixed settings for the System template keyed flickr, bound to domain flickr.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Flickr
{
    public class FlickrTemplate : Template
    {
        public FlickrTemplate()
        {
            Type = TemplateType.System;
            Name = "flickr";
            Number = "flickr";
            Domain = "flickr.com";
            CharSet = "UTF-8";
        }
    }
}
