/*
 * Shows a modal colour picker and returns either the value the user picked or the caller's
 * original value. Each static entry point builds a new dialog, seeds its brushPicker with the
 * starting colour or brush, attaches it to the window hosting the parent, and then blocks on
 * ShowDialog. Only the OK handler sets DialogResult to true, so closing the window any other way
 * returns the input unchanged.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for ColorPickerDialog.xaml
    /// </summary>
    public partial class ColorPickerDialog
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the ColorPickerDialog class
        /// </summary>
        public ColorPickerDialog()
        {
            this.InitializeComponent();     
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the dialog
        /// </summary>
        /// <param name="parent">Dialog parent</param>
        /// <param name="colour">The initial colour value</param>
        /// <returns>The result</returns>
        public static Color ShowDialog(System.Windows.DependencyObject parent, Color colour)
        {
            ColorPickerDialog picker = new ColorPickerDialog();
            picker.brushPicker.Initialise(colour);
                     
            try
            {
                // Any exception while finding the owner is swallowed, for example the
                // ArgumentNullException that Window.GetWindow raises for a null parent, so the
                // dialog still opens, just without an owner.
                picker.Owner = Window.GetWindow(parent);
            }
            catch
            {
            }

            bool? result = picker.ShowDialog();
            // A true result already implies HasValue; false or null, meaning the window closed
            // without OK, falls through to return the caller's colour.
            if (result == true && result.HasValue)
            {
                return picker.brushPicker.SelectedColour;
            }
            else
            {
                return colour;
            }
        }

        /// <summary>
        /// Shows the dialog
        /// </summary>
        /// <param name="parent">Dialog parent</param>
        /// <param name="brush">The initial brush value</param>
        /// <returns>The result</returns>
        public static Brush ShowDialog(System.Windows.DependencyObject parent, Brush brush)
        {
            ColorPickerDialog picker = new ColorPickerDialog();
            picker.brushPicker.Initialise(brush);

            try
            {
                picker.Owner = Window.GetWindow(parent);
            }
            catch
            {
            }

            bool? result = picker.ShowDialog();
            // As with the colour overload, only an OK close returns the picker's brush; otherwise
            // the original brush object is handed back as is.
            if (result == true && result.HasValue)
            {
                return picker.brushPicker.SelectedBrush;
            }
            else
            {
                return brush;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Handles the OK event      
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Event args</param>
        private void bOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true closes the modal window and makes ShowDialog return
            // true; this is the only place that does so.
            this.DialogResult = true;
        }
        #endregion
    }
}
