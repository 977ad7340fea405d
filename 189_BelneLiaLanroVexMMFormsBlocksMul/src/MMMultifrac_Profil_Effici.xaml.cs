/*
 * Code-behind for a tab page that sets its view model type and then builds the page from its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [System.Runtime.InteropServices.ProgId("MMMultifrac.MMMultifrac_Profil_Effici")]
	public partial class MMMultifrac_Profil_Effici : MMTabPage
	{
		public MMMultifrac_Profil_Effici()
		{
			// The view model type is set before InitializeComponent runs.
			ViewModelType = typeof(MMMultifrac_Profil_Effici_ViewModel);
			InitializeComponent();
		}
	}
}
