using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
	[ProgId("MMPresRelief.MMPresRelief_InletP")]
	public partial class MMPresRelief_InletP: MMTabTemplate
	{
		/// <summary>
		/// Inlet pressure-drop page: a tab strip whose tab0 to tab3 pair with tab0_var to tab3_var
		/// in the view model.
		/// </summary>
		public MMPresRelief_InletP()
		{
			// Set ViewModelType before InitializeComponent so the tabs bind to the matching model.
			ViewModelType = typeof(MMPresRelief_InletP_ViewModel);
			this.InitializeComponent();
		}
	}
}
