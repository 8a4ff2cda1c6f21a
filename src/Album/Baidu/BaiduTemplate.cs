/*
 * Fixed settings for the System template keyed baidu.album: display name, xiangce.baidu.com domain
 * and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Baidu
{
    public class BaiduTemplate : Template
    {
        public BaiduTemplate()
        {
            Type = TemplateType.System;
            Name = "百度相册";
            Number = "baidu.album";
            Domain = "xiangce.baidu.com";
            CharSet = "UTF-8";
        }
    }
}
