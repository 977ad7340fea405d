/*
 * Values equal the count they name, so zero matches no member.
 */
namespace BelneLia.Visualisation.Controls.OutlookDateAxis
{
    public enum DateTimeAxisTierNumberOption
    {
        One = 1, 
        Two = 2, 
        Three = 3
    }
}
