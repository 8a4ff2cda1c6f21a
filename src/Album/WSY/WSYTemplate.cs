/*
 * Fixed settings for the System template keyed wsy, with UTF-8 charset and Domain set to an empty
 * string.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.WSY
{
    public class WSYTemplate : Template
    {
        public WSYTemplate()
        {
            Type = TemplateType.System;
            Name = "唯美约";
            Number = "wsy";
            Domain = "";
            CharSet = "UTF-8";
        }
    }
}
