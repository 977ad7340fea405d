/*
 * Exposes the inner cPicker's OldColor and SelectedColor under the names OldColour and
 * SelectedColour.
 */
namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for ColorPickerCtrl.xaml
    /// </summary>
    public partial class ColorPickerCtrl : UserControl
    {
        public ColorPickerCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes pass straight through to cPicker; nothing is stored here.
        /// </summary>
        public Color OldColour
        {
            get
            {
                return cPicker.OldColor;
            }

            set
            {
                cPicker.OldColor = value;
            }
        }

        public Color SelectedColour
        {
            get
            {
                return cPicker.SelectedColor;
            }

            set
            {
                cPicker.SelectedColor = value;
            }
        }
    }
}
