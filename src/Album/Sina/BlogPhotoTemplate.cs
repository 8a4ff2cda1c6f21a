/*
 * Fixed settings for the System template keyed sina.blog.photo. It shares domain blog.sina.com.cn
 * with BlogAlbumTemplate; Name and Number differ.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Sina
{
    public class BlogPhotoTemplate : Template
    {
        public BlogPhotoTemplate()
        {
            Type = TemplateType.System;
            Name = "新浪博客图片";
            Number = "sina.blog.photo";
            Domain = "blog.sina.com.cn";
            CharSet = "UTF-8";
        }
    }
}
