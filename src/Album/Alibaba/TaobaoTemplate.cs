/*
 * Fixed settings for the System template keyed taobao, bound to domain taobao.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Alibaba
{
    public class TaobaoTemplate : Template
    {
        public TaobaoTemplate()
        {
            Type = TemplateType.System;
            Name = "淘宝";
            Number = "taobao";
            Domain = "taobao.com";
            CharSet = "UTF-8";
        }
    }
}
