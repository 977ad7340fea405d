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
	[ProgId("MMBatchSep.MMBatchSep_Setup_3Phase")]
	public partial class MMBatchSep_Setup_3Phase : MMInputTabPage
	{
		/// <summary>
		/// Create a new instance of MMBatchSep_Setup_3Phase
		/// </summary>
		public MMBatchSep_Setup_3Phase()
		{
			// Assigned before InitializeComponent so the page's view model type is set when the
			// XAML loads.
			this.ViewModelType = typeof(MMBatchSep_Setup_3Phase_ViewModel);
			// Creates the lstpKeyComps picker, whose name matches the view model property.
			InitializeComponent();
		}
	}
}
