/*
 * Fixed settings for the System template keyed aliexpress: display name, aliexpress.com domain and
 * UTF-8 charset, set in the constructor.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Alibaba
{
    public class AliexpressTemplate : Template
    {
        public AliexpressTemplate()
        {
            Type = TemplateType.System;
            Name = "速卖通";
            Number = "aliexpress";
            Domain = "aliexpress.com";
            CharSet = "UTF-8";
        }
    }
}
