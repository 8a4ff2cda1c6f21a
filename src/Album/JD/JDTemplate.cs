/*
 * Fixed settings for the System template keyed jd, bound to domain jd.com with UTF-8 charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.JD
{
    public class JDTemplate : Template
    {
        public JDTemplate()
        {
            Type = TemplateType.System;
            Name = "京东";
            Number = "jd";
            Domain = "jd.com";
            CharSet = "UTF-8";
        }
    }
}
