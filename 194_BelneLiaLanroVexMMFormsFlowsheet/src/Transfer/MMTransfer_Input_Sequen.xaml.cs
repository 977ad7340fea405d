/*
 * Code-behind for the tab page that shows a transfer block's sequencing input. The constructor
 * ties the page to its view model type and then loads the markup.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
	[ProgId("MMTransfer.MMTransfer_Input_Sequen")]
	public partial class MMTransfer_Input_Sequen : MMTabPage
	{
		public MMTransfer_Input_Sequen()
		{
			// The view model type is assigned before InitializeComponent runs.
			ViewModelType = typeof(MMTransfer_Input_Sequen_ViewModel);
			InitializeComponent();
		}
	}
}
