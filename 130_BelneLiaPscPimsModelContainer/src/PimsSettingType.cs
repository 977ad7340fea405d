/*
 * Enumerates four value kinds, Int, Float, String and Date, numbered 0 to 3 by default.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Psc.PimsModelContainer
{
    public enum PimsSettingType
    {
        Int,
        Float,
        String,
        Date
    }
}
