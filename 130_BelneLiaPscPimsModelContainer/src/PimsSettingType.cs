using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Psc.PimsModelContainer
{
    /// PIMS-2663
    public enum PimsSettingType
    {
        Int,
        Float,
        String,
        Date
    }
}
