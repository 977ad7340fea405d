/*
 * Input tab page for the batch separator's advanced convergence settings, paired with the view
 * model type that feeds its controls.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	[System.Runtime.InteropServices.ProgId("MMBatchSep.MMBatchSep_Convergence_Advanced")]
	public partial class MMBatchSep_Convergence_Advanced : MMInputTabPage
	{
		public MMBatchSep_Convergence_Advanced()
		{
			// The view model type is assigned before InitializeComponent runs, so it is already
			// set while the markup content is built.
			base.ViewModelType = typeof(MMBatchSep_Convergence_Advanced_ViewModel);
			InitializeComponent();
		}
	}
}
