using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Setup
{
	/// <summary>
	/// Declares no bindings, so this page's controls take nothing from the view model.
	/// </summary>
	public partial class MMSetup_Report_Block_ViewModel: MMTabPageViewModel
	{
	}
}
