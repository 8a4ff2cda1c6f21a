/*
 * Describes the built-in system template for behance.net, which reads pages as UTF-8 and creates a
 * plain Site for scraping.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Behance
{
    public class BehanceTemplate : Template
    {
        public BehanceTemplate()
        {
            Type = TemplateType.System;
            Name = "Behance";
            Number = "behance";
            Domain = "behance.net";
            CharSet = "UTF-8";
        }
    }
}
