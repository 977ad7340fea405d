/*
 * Code-behind for a tab page exposed to COM under a ProgId: the constructor names
 * MMRCSTR_Dynam_Vessel_ViewModel as the base view-model type, then loads the XAML content.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	[ProgId("MMRcstr.MMRCSTR_Dynam_Vessel")]
	public partial class MMRCSTR_Dynam_Vessel : MMTabPage
	{
		public MMRCSTR_Dynam_Vessel()
		{
			base.ViewModelType = typeof(MMRCSTR_Dynam_Vessel_ViewModel);
			this.InitializeComponent();
		}
	}
}
