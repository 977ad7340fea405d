/*
 * Code-behind for the solids tab page, which selects MMCyclon_Input_Solids_ViewModel as its
 * view-model type before InitializeComponent builds the XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
	[ProgId("MMCyclone.MMCyclon_Input_Solids")]
	public partial class MMCyclon_Input_Solids : MMTabPage
	{
		public MMCyclon_Input_Solids()
		{
			base.ViewModelType = typeof(MMCyclon_Input_Solids_ViewModel);
			InitializeComponent();
		}
	}
}
