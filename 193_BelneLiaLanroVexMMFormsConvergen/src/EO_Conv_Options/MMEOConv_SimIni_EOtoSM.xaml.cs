/*
 * Code-behind for the COM-registered MMEOConv_SimIni_EOtoSM control; the constructor sets
 * MMEOConv_SimIni_EOtoSM_ViewModel as view-model type, then loads the XAML layout.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	[System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_SimIni_EOtoSM")]
	public partial class MMEOConv_SimIni_EOtoSM
	{
        public MMEOConv_SimIni_EOtoSM()
        {
            this.ViewModelType = typeof(MMEOConv_SimIni_EOtoSM_ViewModel);
            this.InitializeComponent();
        }
    }
}
