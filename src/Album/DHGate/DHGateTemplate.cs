/*
 * Fixed settings for the System template keyed dhgate, bound to domain dhgate.com with UTF-8 as
 * its charset.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.DHGate
{
    public class DHGateTemplate : Template
    {
        public DHGateTemplate()
        {
            Type = TemplateType.System;
            Name = "敦煌网";
            Number = "dhgate";
            Domain = "dhgate.com";
            CharSet = "UTF-8";
        }
    }
}
