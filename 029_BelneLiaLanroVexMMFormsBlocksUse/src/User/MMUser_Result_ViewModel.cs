/*
 * Tab-page view model for user results, with no members beyond those MMTabPageViewModel provides.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
	public class MMUser_Result_ViewModel : MMTabPageViewModel
	{
	}
}
