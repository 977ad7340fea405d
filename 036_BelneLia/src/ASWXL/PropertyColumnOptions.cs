/*
 * Column option flags, one bit each, plus a StandardDefaults combination of eight of them.
 */
using System;

namespace BelneLia.ASWXL
{
    [Flags]
    public enum PropertyColumnOptions
    {
        None = 0,
        CanMoved = 1,
        CanResize = 2,
        CanSort = 4,
        ReadOnly = 8,
        FixedWidth = 16,
        CanFocus = 32,
        ShowInCustomizationForm = 64,
        CanMovedToCustomizationForm = 128,
        CanFilter = 256,
        CanGroup = 512,
        NonEditable = 1024,
        DefaultHidden = 2048,

        /// <summary>
        /// StandardDefaults is 1 + 2 + 4 + 32 + 64 + 128 + 256 + 512 = 999. It leaves out ReadOnly,
        /// FixedWidth, NonEditable and DefaultHidden.
        /// </summary>
        StandardDefaults =
        CanMoved |
        CanResize |
        CanSort |
        CanFocus |
        ShowInCustomizationForm |
        CanMovedToCustomizationForm |
        CanFilter |
        CanGroup
    }
}
