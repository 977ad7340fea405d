/*
 * Defines two enums: limit type, minimum or maximum, and scooter orientation.
 */
namespace BelneLia.Visualisation.Controls.Trend
{
    public enum LimitType
    {
        Minimum,
        Maximum
    }

    public enum ScooterOrientation
    {
        horizontal,
        vertical
    }
}
