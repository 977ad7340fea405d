/*
 * Code-behind for an input tab page that ties the page to MMFlash2_Input_Specif_ViewModel and then
 * loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	[ProgId("MMFlash2.MMFlash2_Input_Specif")]
	public partial class MMFlash2_Input_Specif : MMTabPage
	{
		public MMFlash2_Input_Specif()
		{
			ViewModelType = typeof(MMFlash2_Input_Specif_ViewModel);
			InitializeComponent();
		}
	}
}
