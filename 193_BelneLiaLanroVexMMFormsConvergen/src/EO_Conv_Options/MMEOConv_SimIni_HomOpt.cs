/*
 * Declares a tab page whose constructor records MMEOConv_SimIni_HomOpt_ViewModel as its view model
 * type before calling InitializeComponent to build the XAML-defined layout.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    /// <summary>
    /// Interaction logic for MMEOConv_SimIni_HomOpt.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_SimIni_HomOpt")]
    public partial class MMEOConv_SimIni_HomOpt : MMTabPage
    {
        public MMEOConv_SimIni_HomOpt()
        {
            this.ViewModelType = typeof(MMEOConv_SimIni_HomOpt_ViewModel);
            this.InitializeComponent();
        }
    }
}
