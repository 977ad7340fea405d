using System;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Defines the color combination strategy available, use the 'or' to combine
    /// </summary>
    [Flags]
    public enum ColorContrastSetStrategy
    {
        /// <summary>
        /// No restriction, so any colour may be used.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// Do not use a colour that is closer to Black or White
        /// </summary>
        NotBlackOrWhite = 0x1,

        /// <summary>
        /// Do not use a colour that is close to White, Light Grey, Mid Grey, Dark Grey or Black
        /// </summary>
        NotGreyScale = 0x2,

        /// <summary>
        /// Do not use a colour that is closer to Black or Dark Grey
        /// </summary>
        NotDark = 0x4,

        /// <summary>
        /// Do not use a colour that is closer to White or Light Grey
        /// </summary>
        NotLight = 0x8,

        /// <summary>
        /// Do not use a colour that is closer to Mid Grey or Dark/Light Grey
        /// </summary>
        NotMidTone = 0x10,

        /// <summary>
        /// Never use the colours supplied to Avoid
        /// </summary>
        AlwaysAvoid = 0x20,

        /// <summary>
        /// Accept only the colours that have a minimum amount of contrast to Black, White and the colours to Avoid.
        /// Overrides NotMidTone, NotGreyScale, NotBlackOrWhite, NotDark and NotLight and but uses the distance
        /// to colours to avoid and accepts the aggregate distance is at least twice the minimum and each individual distance
        /// two times the minimum / aggregate otherwise they are rejected.
        /// </summary>
        HighContrast = 0x40
    }
}
