/*
 * States of a gather run; Abort covers both a cancel and the trial stop.
 */
using System;

namespace Obremex.Download.Engine
{
    public enum GatherStatus
    {
        None,
        Running,
        Over,
        Abort
    }
}
