/*
 * Hosts a tab page whose view model type is MMAssay_Result_Curve_ViewModel, assigned before
 * InitializeComponent builds the XAML-declared content.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    [System.Runtime.InteropServices.ProgId("MMAssay.MMAssay_Result_Curve")]
    public partial class MMAssay_Result_Curve : MMTabPage
    {
        public MMAssay_Result_Curve()
        {
            this.ViewModelType = typeof(MMAssay_Result_Curve_ViewModel);
            this.InitializeComponent();
        }
    }
}
