using System;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Enum that defines the exhaust head type.
    /// For C system analysis instead of PSVsizing.
    /// </summary>
    public enum HeadType
    {
        /// <summary>
        /// Ellipsoidal of revolution with axis ratio 2:1
        /// </summary>
        Ellipsoidal,
        /// <summary>
        /// Hemispherical
        /// </summary>
        Hemispherical,
        /// <summary>
        /// Flat plate
        /// </summary>
        Flat,
        HemiSpherical = Hemispherical, Ellipsoidal_2_1 = Ellipsoidal, SphericalOrHemispherical = Hemispherical
    }
}
