/*
 * Fixed settings for the System template keyed sina.blog.album. It shares domain blog.sina.com.cn
 * with BlogPhotoTemplate; Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Sina
{
    public class BlogAlbumTemplate : Template
    {
        public BlogAlbumTemplate()
        {
            Type = TemplateType.System;
            Name = "新浪博客相册";
            Number = "sina.blog.album";
            Domain = "blog.sina.com.cn";
            CharSet = "UTF-8";
        }
    }
}
