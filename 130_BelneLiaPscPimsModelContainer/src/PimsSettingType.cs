using System;
using System.Diagnostics.CodeAnalysis;

namespace BelneLia.Psc.PimsModelContainer
{
    /// PIMS-2663
    [ExcludeFromCodeCoverage]
    public enum PimsSettingType
    {
        Int,
        Float,
        String,
        Date
    }
}
