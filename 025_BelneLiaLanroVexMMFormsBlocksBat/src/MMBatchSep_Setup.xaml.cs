namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// MMForm for batch distillation. Branch: 38.0.0.380
	/// </summary>
	[ProgId("MMBatchSep.MMBatchSep_Setup")]
	public partial class MMBatchSep_Setup : BatchSepFlowsheetTemplate
	{
		/// <summary>
		/// Create a new instance of MMBatchSep_Setup
		/// </summary>
		public MMBatchSep_Setup()
		{
			// The view model type is assigned before InitializeComponent, so it is already in
			// place while the XAML loads. Keep this order.
			this.ViewModelType = typeof(MMBatchSep_Setup_ViewModel);
			// Builds the tab strip, whose items tab0 through tab8 share their names with the
			// tabN_var properties.
			InitializeComponent();
		}
	}
}
