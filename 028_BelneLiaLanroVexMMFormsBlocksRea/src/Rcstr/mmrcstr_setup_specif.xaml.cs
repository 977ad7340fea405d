/*
 * Code-behind for a tab page that sets MMRCSTR_Setup_Specif_ViewModel as its view-model type, then
 * builds its XAML-defined controls.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.Aspen3iConfigurationHelper;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	[System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_Setup_Specif")]
	public partial class MMRCSTR_Setup_Specif : MMTabPage
	{

		public MMRCSTR_Setup_Specif()
		{
			this.ViewModelType = typeof(MMRCSTR_Setup_Specif_ViewModel);
			this.InitializeComponent();
		}

	}
}
