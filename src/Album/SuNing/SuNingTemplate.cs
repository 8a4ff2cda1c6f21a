/*
 * Fixed settings for the System template keyed suning, bound to domain suning.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.SuNing
{
    public class SuNingTemplate : Template
    {
        public SuNingTemplate()
        {
            Type = TemplateType.System;
            Name = "苏宁";
            Number = "suning";
            Domain = "suning.com";
            CharSet = "UTF-8";
        }
    }
}
