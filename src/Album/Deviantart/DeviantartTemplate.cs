/*
 * Fixed settings for the System template keyed deviantart: display name, deviantart.com domain and
 * UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Deviantart
{
    public class DeviantartTemplate : Template
    {
        public DeviantartTemplate()
        {
            Type = TemplateType.System;
            Name = "DeviantART";
            Number = "deviantart";
            Domain = "deviantart.com";
            CharSet = "UTF-8";
        }
    }
}
