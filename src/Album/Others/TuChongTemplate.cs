/*
 * Fixed settings for the System template keyed tuchong: display name, tuchong.com domain and UTF-8
 * charset, set at construction.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Others
{
    public class TuChongTemplate : Template
    {
        public TuChongTemplate()
        {
            Type = TemplateType.System;
            Name = "tuchong";
            Number = "tuchong";
            Domain = "tuchong.com";
            CharSet = "UTF-8";
        }
    }
}
