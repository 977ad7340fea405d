using System;
using System.Windows;
namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// A flag set, so strategies can be combined, for example NotDark with NotLight.
    /// </summary>
    [Flags]
    public enum ColorContrastSetStrategy
    {
        None = 0X0,
        NotBlackOrWhite = 0X01,
        NotGreyScale = 0X02,
        NotDark = 0X04,
        NotLight = 0X08,
        NotMidTone = 0X10,
        AlwaysAvoid = 0X20,
        HighContrast = 0X40,
        // Colours may wrap around the palette, keeping three visible copies apart.
        AvoidWrapAroundWithThreeVisibleCopies = 0X80,
        SixColourRotate = None
    }
}
