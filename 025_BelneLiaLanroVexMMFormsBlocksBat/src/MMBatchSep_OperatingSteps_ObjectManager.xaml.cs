/*
 * Code-behind for the operating-steps page, built on BatchSepFlowsheetTemplate instead of an input
 * tab page. Its constructor pairs it with MMBatchSep_OperatingSteps_ObjectManager_ViewModel before
 * InitializeComponent loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Threading;
    
    
    // MMBatchSep_OperatingSteps_ObjectManager
    [ProgId("MMBatchSep.MMBatchSep_OperatingSteps_ObjectManager")]
    public partial class MMBatchSep_OperatingSteps_ObjectManager : BatchSepFlowsheetTemplate {
        public MMBatchSep_OperatingSteps_ObjectManager() {
            this.ViewModelType = typeof(MMBatchSep_OperatingSteps_ObjectManager_ViewModel);
            this.InitializeComponent();
        }
    }
}
