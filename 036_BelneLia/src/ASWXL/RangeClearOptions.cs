/*
 * Clear flags whose All value, -1, sets every bit and so covers each named option.
 */
using System;

namespace BelneLia.ASWXL
{
    [Flags]
    public enum RangeClearOptions
    {
        Contents = 1,
        Comments = 2,
        Formats = 4,
        Notes = 8,
        Outline = 16,
        Borders = 32,
        All = -1
    }
}
