/*
 * Code-behind for a tab page whose constructor names MMRCSTR_User_Report_ViewModel as its view
 * model type and then loads the markup. The ProgId attribute exposes the class to COM under
 * MMRcstr.MMRCSTR_User_Report.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	// ===============================================================================
	// MMRCSTR_User_Report/*==Start of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Report*/
	// ===============================================================================
	[System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_User_Report")]
	public partial class MMRCSTR_User_Report : MMTabPage
	{
		public MMRCSTR_User_Report()
		{
			// The view model type is assigned before InitializeComponent runs.
			ViewModelType = typeof(MMRCSTR_User_Report_ViewModel);
			InitializeComponent();
		}

	} // MMRCSTR_User_Report
	/*==End of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Report*/
} // BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
