/*
 * Shows a modal picker for either a Color or a Brush through two static ShowDialog overloads. Each
 * builds a new dialog, seeds brushPicker with the value, tries to set the window holding parent as
 * owner, then shows it. Only OK sets DialogResult to true, so any other close returns the input
 * unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    /// <summary>
    /// Interaction logic for ColorPickerDialog.xaml
    /// </summary>
    public partial class ColorPickerDialog : Window
    {
        public ColorPickerDialog()
        {
            InitializeComponent();
        }

        public static System.Windows.Media.Color ShowDialog(DependencyObject parent, System.Windows.Media.Color colour)
        {
            ColorPickerDialog dlg = new ColorPickerDialog();
            dlg.brushPicker.Initialise(colour);
            try
            {
                // Any exception from finding or setting the owner is swallowed, and the dialog is
                // then shown without an owner.
                dlg.Owner = Window.GetWindow(parent);
            }
            catch
            {
            }
            // Blocks until the dialog closes; a result of false or null returns the colour that
            // was passed in.
            if (dlg.ShowDialog() == true)
            {
                return dlg.brushPicker.SelectedColour;
            }
            return colour;
        }

        public static System.Windows.Media.Brush ShowDialog(DependencyObject parent, System.Windows.Media.Brush brush)
        {
            ColorPickerDialog dlg = new ColorPickerDialog();
            dlg.brushPicker.Initialise(brush);
            try
            {
                dlg.Owner = Window.GetWindow(parent);
            }
            catch
            {
            }
            if (dlg.ShowDialog() == true)
            {
                return dlg.brushPicker.SelectedBrush;
            }
            return brush;
        }

        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
