/*
 * Wraps the picker element cPicker declared in this control's markup, passing its old and selected
 * colours straight through so hosts can set and read them on this control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Dialogs
{
    public partial class ColourPickerCtrl : UserControl
    {
        public ColourPickerCtrl()
        {
            InitializeComponent();
        }

        public System.Windows.Media.Color OldColour
        {
            get { return cPicker.OldColor; }
            set { cPicker.OldColor = value; }
        }

        public System.Windows.Media.Color SelectedColour
        {
            get { return cPicker.SelectedColor; }
            set { cPicker.SelectedColor = value; }
        }
    }
}
