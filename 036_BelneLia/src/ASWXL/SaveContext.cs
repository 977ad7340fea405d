/*
 * Hidden from COM. Default and Full share the value 1, and Deactivate 12 is Update 4 plus bit 8.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
    [ComVisible (false)]
    [Flags]
    public enum SaveContext
    {
        Default = 1,
        Full = 1,
        SaveAs = 2,
        Update = 4,
        Deactivate = 12
    }
}
