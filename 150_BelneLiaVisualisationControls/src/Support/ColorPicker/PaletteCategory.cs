/*
 * Names four palette categories; Standard, the first member, is the enum's zero default.
 */
using System.Runtime.CompilerServices;
using System.Windows.Markup;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    public enum PaletteCategory
    {
        Standard,
        Custom,
        Current,
        Default
    }
}
