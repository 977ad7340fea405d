/*
 * Tab page registered under a COM ProgId that sets MMCryst_Setup_PSD_Growth_ViewModel as its view
 * model type before loading its XAML layout.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	[System.Runtime.InteropServices.ProgId("MMCryst.MMCryst_Setup_PSD_Growth")]
	public partial class MMCryst_Setup_PSD_Growth : MMTabPage
	{

		public MMCryst_Setup_PSD_Growth()
		{
			ViewModelType = typeof(MMCryst_Setup_PSD_Growth_ViewModel);
			InitializeComponent();
		}


	}
}
