/*
 * Wraps the cPicker element in a user control and exposes its OldColor and SelectedColor as
 * OldColour and SelectedColour; neither property keeps a value of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Support.ColorPicker
{
    /// <summary>
    /// Interaction logic for ColorPickerCtrl.xaml
    /// </summary>
    public partial class ColorPickerCtrl : System.Windows.Controls.UserControl
    {
        public ColorPickerCtrl()
        {
            // cPicker exists only after this call, so the properties must not be touched before
            // it.
            InitializeComponent();
        }

        public System.Windows.Media.Color OldColour
        {
            get { return this.cPicker.OldColor; }
            set { this.cPicker.OldColor = value; }
        }
        public System.Windows.Media.Color SelectedColour
        {
            get { return this.cPicker.SelectedColor; }
            set { this.cPicker.SelectedColor = value; }
        }
    }
}
