using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    /// <summary>
    /// Shows the colour picker dialog modally over the window of the parent. OK returns the
    /// choice; cancel returns the value passed in.
    /// </summary>
    public static class ColourPickerDialog
    {
        public static Color ShowDialog(DependencyObject parent, Color colour)
        {
            return BelneLia.Visualisation.Controls.Support.ColorPicker.ColorPickerDialog.ShowDialog(parent, colour);
        }

        public static Brush ShowDialog(DependencyObject parent, Brush brush)
        {
            return BelneLia.Visualisation.Controls.Support.ColorPicker.ColorPickerDialog.ShowDialog(parent, brush);
        }
    }
}
