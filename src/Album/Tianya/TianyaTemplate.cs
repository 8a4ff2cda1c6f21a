/*
 * Fixed settings for the System template keyed tianya, bound to domain tianya.cn with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Tianya
{
    public class TianyaTemplate : Template
    {
        public TianyaTemplate()
        {
            Type = TemplateType.System;
            Name = "天涯社区";
            Number = "tianya";
            Domain = "tianya.cn";
            CharSet = "UTF-8";
        }
    }
}
