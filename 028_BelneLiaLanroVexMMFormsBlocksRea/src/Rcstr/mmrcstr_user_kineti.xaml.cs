/*
 * Code-behind for a tab page whose constructor names MMRCSTR_User_Kineti_ViewModel as its view
 * model type and then loads the markup. The ProgId attribute exposes the class to COM under
 * MMRcstr.MMRCSTR_User_Kineti.
 */
using System.Windows.Controls;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
	// ===============================================================================
	// MMRCSTR_User_Kineti/*==Start of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Kineti*/
	// ===============================================================================
	[System.Runtime.InteropServices.ProgId("MMRcstr.MMRCSTR_User_Kineti")]
	public partial class MMRCSTR_User_Kineti : MMTabPage
	{
		public MMRCSTR_User_Kineti()
		{
			// The view model type is assigned before InitializeComponent runs.
			ViewModelType = typeof(MMRCSTR_User_Kineti_ViewModel);
			InitializeComponent();
		}
	} // MMRCSTR_User_Kineti
	/*==End of interface BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr.MMRCSTR_User_Kineti*/
} // BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
