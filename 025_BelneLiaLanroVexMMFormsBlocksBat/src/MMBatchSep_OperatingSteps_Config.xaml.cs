/*
 * Code-behind for an input tab page whose view model is
 * MMBatchSep_OperatingSteps_Config_ViewModel; the constructor sets ViewModelType first, then calls
 * InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    
    
    [ProgId("MMBatchSep.MMBatchSep_OperatingSteps_Config")]
    public partial class MMBatchSep_OperatingSteps_Config : MMInputTabPage {
        public MMBatchSep_OperatingSteps_Config() {
            this.ViewModelType = typeof(MMBatchSep_OperatingSteps_Config_ViewModel);
            this.InitializeComponent();
        }
    }
}
