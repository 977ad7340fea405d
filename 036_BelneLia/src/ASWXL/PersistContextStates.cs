/*
 * Flags in which ExcludeAll is -1, which sets every bit, so it contains each other flag.
 */
using System;

namespace BelneLia.ASWXL
{
    [Flags]
    public enum PersistContextStates
    {
        ExcludeNone = 0,
        ExcludeNormal = 1,
        ExcludeClipboard = 2,
        SaveCopyAs = 4,
        ExcludeAll = -1,
    }
}
