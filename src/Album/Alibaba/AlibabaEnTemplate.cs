/*
 * Fixed settings for the System template keyed alibaba.en: its display name, the alibaba.com
 * domain and a UTF-8 charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Alibaba
{
    public class AlibabaEnTemplate : Template
    {
        public AlibabaEnTemplate()
        {
            Type = TemplateType.System;
            Name = "1688英文版";
            Number = "alibaba.en";
            Domain = "alibaba.com";
            CharSet = "UTF-8";
        }
    }
}
