/*
 * Declares a colour set that yields a next colour, finds a colour for an item string and resets,
 * optionally under a ColorContrastSetStrategy and with colours to avoid.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
namespace BelneLia.Visualisation.Controls.Support
{
    public interface IColorContrastSet
    {
        IList<Color> Colours { get; }
        Color Next();
        Color Find(string item);
        void Reset();
        void Reset(ColorContrastSetStrategy strategy);
        void Reset(ColorContrastSetStrategy strategy, params Color[] avoid);
    }
}
