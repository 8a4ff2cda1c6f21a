/*
 * Fixed settings for the System template keyed 500px. Its Name and Number are the same string,
 * with domain 500px.com and UTF-8.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.FiveHundredPixel
{
    public class FiveHundredPixelTemplate : Template
    {
        public FiveHundredPixelTemplate()
        {
            Type = TemplateType.System;
            Name = "500px";
            Number = "500px";
            Domain = "500px.com";
            CharSet = "UTF-8";
        }
    }
}
