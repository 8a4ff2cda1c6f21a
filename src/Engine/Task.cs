/*
 * One image to download: its source URL, its MD5 key and its target file path.
 */
using System;

namespace Obremex.Download.Engine
{
    // 一张要下载的图片
    public class Task
    {
        public string md5;
        public string Url;
        public string SavePath;
    }
}
