/*
 * Code-behind for a BatchSep controller connections input tab page. Its only logic is the
 * constructor, which names MMBatchSep_Controllers_Connections_ViewModel as the page's view model
 * type and then loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Aspen.Ui.Forms;
using Aspen.Ui.Forms.Blocks.BatchSep;
using Aspen.Ui.Support.Wpf;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.BaseViewModel;
using Infragistics.Windows.DataPresenter;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	/// <summary>
	/// Interaction logic for MMBatchSep_Controllers_Connections.xaml
	/// </summary>
	[ProgIdAttribute("MMBatchSep.MMBatchSep_Controllers_Connections")]
	public partial class MMBatchSep_Controllers_Connections : MMInputTabPage
	{

		public MMBatchSep_Controllers_Connections()
		{
			// The view model type is assigned before InitializeComponent runs, so it is already
			// set while the XAML content is being built.
			this.ViewModelType = typeof(MMBatchSep_Controllers_Connections_ViewModel);
			InitializeComponent();
		}
	}

}
