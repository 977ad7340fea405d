/*
 * Code-behind for the COM-registered MMEOConv_SimIni control; the constructor sets
 * MMEOConv_SimIni_ViewModel as view-model type, then loads the XAML layout.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	[System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_SimIni")]
	public partial class MMEOConv_SimIni
	{
        public MMEOConv_SimIni()
        {
            this.ViewModelType = typeof(MMEOConv_SimIni_ViewModel);
            this.InitializeComponent();
        }
    }
}
