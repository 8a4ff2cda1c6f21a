/*
 * Fixed settings for the System template keyed facebook: display name, facebook.com domain and
 * UTF-8 charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Facebook
{
    public class FacebookTemplate : Template
    {
        public FacebookTemplate()
        {
            Type = TemplateType.System;
            Name = "Facebook";
            Number = "facebook";
            Domain = "facebook.com";
            CharSet = "UTF-8";
        }
    }
}
