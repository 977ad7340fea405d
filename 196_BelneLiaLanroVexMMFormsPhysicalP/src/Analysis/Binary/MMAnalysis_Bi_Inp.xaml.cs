/*
 * Code-behind for a tab page that sets its view-model type before building the XAML-defined
 * content.
 */
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary {
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Bi.MMAnalysis_Bi_Inp")]
	public partial class MMAnalysis_Bi_Inp : MMTabTemplate {
		public MMAnalysis_Bi_Inp() {
			ViewModelType = typeof(MMAnalysis_Bi_Inp_ViewModel);
			InitializeComponent();
		}
    }
}
