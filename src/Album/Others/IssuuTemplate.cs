/*
 * Fixed settings for the System template keyed issuu, bound to domain issuu.com with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class IssuuTemplate : Template
    {
        public IssuuTemplate()
        {
            Type = TemplateType.System;
            Name = "issuu";
            Number = "issuu";
            Domain = "issuu.com";
            CharSet = "UTF-8";
        }
    }
}
