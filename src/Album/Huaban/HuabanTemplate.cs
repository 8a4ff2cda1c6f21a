/*
 * Fixed settings for the System template keyed huaban, bound to domain huaban.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Huaban
{
    public class HuabanTemplate : Template
    {
        public HuabanTemplate()
        {
            Type = TemplateType.System;
            Name = "花瓣";
            Number = "huaban";
            Domain = "huaban.com";
            CharSet = "UTF-8";
        }
    }
}
