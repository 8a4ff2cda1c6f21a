/*
 * Describes the built-in system template for artstation.com, which reads pages as UTF-8 and
 * creates a plain Site for scraping.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.ArtStation
{
    public class ArtStationTemplate : Template
    {
        public ArtStationTemplate()
        {
            Type = TemplateType.System;
            Name = "ArtStation";
            Number = "artstation";
            Domain = "artstation.com";
            CharSet = "UTF-8";
        }
    }
}
