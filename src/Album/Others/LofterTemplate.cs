/*
 * Fixed settings for the System template keyed lofter, bound to domain lofter.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class LofterTemplate : Template
    {
        public LofterTemplate()
        {
            Type = TemplateType.System;
            Name = "lofter";
            Number = "lofter";
            Domain = "lofter.com";
            CharSet = "UTF-8";
        }
    }
}
