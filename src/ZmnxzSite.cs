/*
 * Declares a Site subclass with no members of its own, so it behaves exactly as Site.
 */
using System;
using Obremex.Download.Core;

namespace Obremex.Download
{
    public class ZmnxzSite : Site
    {
    }
}
