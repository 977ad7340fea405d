namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
	using System.Runtime.InteropServices;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// View: MMRadfrac_NQCurve_FPLoca.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_NQCurve_FPLoca")]
	public partial class MMRadfrac_NQCurve_FPLoca : MMTabPage {
		/// <summary>
		/// Creates a new instance.
		/// </summary>
		public MMRadfrac_NQCurve_FPLoca () {
			// The view model type is assigned before InitializeComponent. This keeps the type
			// known while the XAML content is built.
			ViewModelType = typeof(MMRadfrac_NQCurve_FPLoca_ViewModel);
			InitializeComponent();
		}
	}
}
