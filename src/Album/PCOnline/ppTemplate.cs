/*
 * Fixed settings for the System template keyed pconline.pp, bound to domain pp.pconline.com.cn
 * with UTF-8 charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.PCOnline
{
    public class ppTemplate : Template
    {
        public ppTemplate()
        {
            Type = TemplateType.System;
            Name = "pp";
            Number = "pconline.pp";
            Domain = "pp.pconline.com.cn";
            CharSet = "UTF-8";
        }
    }
}
