/*
 * Tab template control for the crystallizer setup, registered under a COM ProgId, pairing its XAML
 * layout with MMCryst_Setup_ViewModel.
 */
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
	[System.Runtime.InteropServices.ProgId("MMCryst.MMCryst_Setup")]
	public partial class MMCryst_Setup : MMTabTemplate
	{

		public MMCryst_Setup()
		{
			ViewModelType = typeof(MMCryst_Setup_ViewModel);
			InitializeComponent();
		}


	}
}
