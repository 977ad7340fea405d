/*
 * A tab page whose code-behind chooses its view-model type and then builds the layout defined in
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Automation;
using BelneLia.LanroVex.Localization;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;


namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	[System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_SProfi_Hydrau")]
	public partial class MMPetrofrac_SProfi_Hydrau : MMTabPage
	{
		public MMPetrofrac_SProfi_Hydrau()
		{
			// This names the partial view model that holds, among other things, the grdExthyd3 row
			// template.
			ViewModelType = typeof(MMPetrofrac_SProfi_Hydrau_ViewModel);
			InitializeComponent();
		}
	}
}
