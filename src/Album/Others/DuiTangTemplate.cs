/*
 * Fixed settings for the System template keyed duitang, bound to domain duitang.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class DuiTangTemplate : Template
    {
        public DuiTangTemplate()
        {
            Type = TemplateType.System;
            Name = "堆糖";
            Number = "duitang";
            Domain = "duitang.com";
            CharSet = "UTF-8";
        }
    }
}
