/*
 * Pairs an empty tab page view model with a BatchSep flowsheet template page. The page's
 * constructor registers that view model type and then loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Aspen.Ui.Forms;
using BelneLia.LanroVex.BaseViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Infragistics.Windows.DataPresenter;
using Aspen.Ui.Support.Wpf;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// Declares no members of its own, so any behavior comes from MMTabPageViewModel.
	/// </summary>
	public class MMBatchSep_Controllers_ObjectManager_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		public MMBatchSep_Controllers_ObjectManager_ViewModel()
		{
		}

	}

	/// <summary>
	/// Interaction logic for MMBatchSep_Controllers_ObjectManager.xaml
	/// </summary>
	[ProgIdAttribute("MMBatchSep.MMBatchSep_Controllers_ObjectManager")]
	public partial class MMBatchSep_Controllers_ObjectManager : BatchSepFlowsheetTemplate
	{
		public MMBatchSep_Controllers_ObjectManager()
		{
			// The view model type is set first, so it is in place before InitializeComponent
			// builds the XAML content.
			this.ViewModelType = typeof(MMBatchSep_Controllers_ObjectManager_ViewModel);
			InitializeComponent();
		}
	}
}
