/*
 * Flags for command bar protection, each a separate bit. For example, msoBarNoResize |
 * msoBarNoMove gives 2 + 4 = 6.
 */
using System;

namespace BelneLia.ASWXL
{
    [Flags]
    public enum MsoBarProtection
    {
        msoBarNoProtection = 0,
        msoBarNoCustomize = 1,
        msoBarNoResize = 2,
        msoBarNoMove = 4,
        msoBarNoChangeVisible = 8,
        msoBarNoChangeDock = 16,
        msoBarNoVerticalDock = 32,
        msoBarNoHorizontalDock = 64,
    }
}
