/*
 * Code-behind for the Ccd summary result page. It sets MMCcd_Result_Summar_ViewModel as the view
 * model type, then loads its markup.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd
{
	[System.Runtime.InteropServices.ProgId("MMCcd.MMCcd_Result_Summar")]
	public partial class MMCcd_Result_Summar : MMTabPage
	{
		public MMCcd_Result_Summar()
		{
			this.ViewModelType = typeof(MMCcd_Result_Summar_ViewModel);
			InitializeComponent();
		}
	}
}
