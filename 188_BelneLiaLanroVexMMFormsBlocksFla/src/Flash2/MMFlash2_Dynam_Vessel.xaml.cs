/*
 * Tab page whose constructor selects MMFlash2_Dynam_Vessel_ViewModel, declared alongside the Init
 * page, and then loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

using BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
	[ProgId("MMFlash2.MMFlash2_Dynam_Vessel")]
	public partial class MMFlash2_Dynam_Vessel : MMTabPage
	{
		public MMFlash2_Dynam_Vessel()
		{
			// Assigned before InitializeComponent, matching the order the other pages use.
			this.ViewModelType = typeof(MMFlash2_Dynam_Vessel_ViewModel);
			this.InitializeComponent();
		}
	}
}
