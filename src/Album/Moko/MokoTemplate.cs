/*
 * Fixed settings for the System template keyed moko, bound to domain moko.cc with UTF-8 as its
 * charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Moko
{
    public class MokoTemplate : Template
    {
        public MokoTemplate()
        {
            Type = TemplateType.System;
            Name = "moko";
            Number = "moko";
            Domain = "moko.cc";
            CharSet = "UTF-8";
        }
    }
}
