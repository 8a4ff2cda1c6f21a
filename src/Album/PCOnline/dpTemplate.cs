/*
 * Fixed settings for the System template keyed pconline.dp: display name, dp.pconline.com.cn
 * domain and UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.PCOnline
{
    public class dpTemplate : Template
    {
        public dpTemplate()
        {
            Type = TemplateType.System;
            Name = "太平洋影像";
            Number = "pconline.dp";
            Domain = "dp.pconline.com.cn";
            CharSet = "UTF-8";
        }
    }
}
