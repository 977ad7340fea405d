/*
 * Backs a tab page with a single property, a check box bound to the USERVECS input field.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	// ===============================================================================
	// MMRCSTR_User_Report/*==Start of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Report*/
	// ===============================================================================
	public class MMRCSTR_User_Report_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The checked and unchecked states are stored in the input data as the strings USERVECS
		/// and NOUSERVECS rather than as a boolean, and the declared default is false.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkUserVecs_var1_Property = CxvPropertyDeclaration.Register("chkUserVecs_var1", typeof(MMRCSTR_User_Report_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.USERVECS", TrueValue = "USERVECS", FalseValue = "NOUSERVECS", DefaultValue = false});
		public object chkUserVecs_var1
		{
			get
			{
				return GetValue(chkUserVecs_var1_Property);
			}
		}

	} // MMRCSTR_User_Report
	/*==End of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Report*/
} // BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
