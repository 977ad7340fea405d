/*
 * Code-behind for a partial control registered under a COM ProgId; its constructor sets
 * MMEOConv_NSLBas_Basic_ViewModel as the view-model type, then loads the XAML-defined layout.
 */
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
	[System.Runtime.InteropServices.ProgId("MMEOConv.MMEOConv_NSLBas_Basic")]
	public partial class MMEOConv_NSLBas_Basic
	{
        public MMEOConv_NSLBas_Basic()
        {
            this.ViewModelType = typeof(MMEOConv_NSLBas_Basic_ViewModel);
            this.InitializeComponent();
        }
    }
}
