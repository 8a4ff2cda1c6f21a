/*
 * Fixed settings for the System template keyed instagram: display name, instagram.com domain and
 * UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Instagram
{
    public class InstagramTemplate : Template
    {
        public InstagramTemplate()
        {
            Type = TemplateType.System;
            Name = "Instagram";
            Number = "instagram";
            Domain = "instagram.com";
            CharSet = "UTF-8";
        }
    }
}
