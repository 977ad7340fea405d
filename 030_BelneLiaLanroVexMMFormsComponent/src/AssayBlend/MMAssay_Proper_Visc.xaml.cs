/*
 * Code-behind for a viscosity input tab page. The constructor records the page's view model type
 * as MMAssay_Proper_Visc_ViewModel and then loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    [System.Runtime.InteropServices.ProgId("MMAssay.MMAssay_Proper_Visc")]
    public partial class MMAssay_Proper_Visc : MMTabPage {
        public MMAssay_Proper_Visc() {
            ViewModelType = typeof(MMAssay_Proper_Visc_ViewModel);
            InitializeComponent();
        }
    }
}
