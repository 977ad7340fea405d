/*
 * Numbers four palette categories from zero: Standard, Custom, Current and Default.
 */
using System.Windows;
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    public enum PaletteCategory { Standard = 0X00, Custom = 0X01, Current = 0X02, Default = 0X03 }
}
