/*
 * Fixed settings for the System template keyed ebay, bound to domain ebay.com with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.EBay
{
    public class EBayTemplate : Template
    {
        public EBayTemplate()
        {
            Type = TemplateType.System;
            Name = "EBAY";
            Number = "ebay";
            Domain = "ebay.com";
            CharSet = "UTF-8";
        }
    }
}
