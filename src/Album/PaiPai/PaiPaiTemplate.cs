/*
 * Fixed settings for the System template keyed paipai, bound to domain paipai.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.PaiPai
{
    public class PaiPaiTemplate : Template
    {
        public PaiPaiTemplate()
        {
            Type = TemplateType.System;
            Name = "拍拍";
            Number = "paipai";
            Domain = "paipai.com";
            CharSet = "UTF-8";
        }
    }
}
