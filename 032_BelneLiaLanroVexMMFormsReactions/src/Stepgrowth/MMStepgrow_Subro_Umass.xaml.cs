/*
 * Code-behind for a tab page. It sets MMStepgrow_Subro_Umass_ViewModel as the page's view model
 * type before InitializeComponent loads the markup, and exposes the class under a COM ProgId.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Stepgrowth {
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using System.Windows;
    using System.Windows.Controls;
   [System.Runtime.InteropServices.ProgIdAttribute("MMStepgrow.MMStepgrow_Subro_Umass")]
	public partial class MMStepgrow_Subro_Umass: MMTabPage {
		public MMStepgrow_Subro_Umass():
				base(){
			ViewModelType = typeof(MMStepgrow_Subro_Umass_ViewModel);
			InitializeComponent();
		}
	}
}
