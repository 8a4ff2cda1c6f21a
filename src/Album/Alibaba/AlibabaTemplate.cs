/*
 * Fixed settings for the System template keyed alibaba, bound to domain 1688.com with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Alibaba
{
    public class AlibabaTemplate : Template
    {
        public AlibabaTemplate()
        {
            Type = TemplateType.System;
            Name = "阿里巴巴";
            Number = "alibaba";
            Domain = "1688.com";
            CharSet = "UTF-8";
        }
    }
}
