using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Ionic
{
	[System.Runtime.InteropServices.ProgId("MMIonic.MMIonic_React_Param")]
	public partial class MMIonic_React_Param : MMTabPage
	{
		public MMIonic_React_Param()
		{
			// Assigned before InitializeComponent so the view-model type is already set when the
			// XAML controls and their bindings are built.
			ViewModelType = typeof (MMIonic_React_Param_ViewModel);
			InitializeComponent();
		}
    }
}
