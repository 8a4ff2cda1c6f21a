/*
 * Fixed settings for the System template keyed pinterest: display name, pinterest.com domain and
 * UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Pinterest
{
    public class PinterestTemplate : Template
    {
        public PinterestTemplate()
        {
            Type = TemplateType.System;
            Name = "pinterest";
            Number = "pinterest";
            Domain = "pinterest.com";
            CharSet = "UTF-8";
        }
    }
}
