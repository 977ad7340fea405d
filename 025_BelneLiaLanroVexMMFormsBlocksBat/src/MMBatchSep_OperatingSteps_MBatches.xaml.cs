/*
 * Code-behind for an input tab page whose view model is
 * MMBatchSep_OperatingSteps_MBatches_ViewModel; the constructor assigns ViewModelType first, then
 * calls InitializeComponent to load the markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    
    
    [ProgId("MMBatchSep.MMBatchSep_OperatingSteps_MBatches")]
    public partial class MMBatchSep_OperatingSteps_MBatches : MMInputTabPage {
        public MMBatchSep_OperatingSteps_MBatches() {
            this.ViewModelType = typeof(MMBatchSep_OperatingSteps_MBatches_ViewModel);
            this.InitializeComponent();
        }
    }
}
