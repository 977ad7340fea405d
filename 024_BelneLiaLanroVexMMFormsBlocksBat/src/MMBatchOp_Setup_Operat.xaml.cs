/*
 * Binds the batch-operation setup tab page to its view model type, assigning it before
 * InitializeComponent loads the page's markup.
 */
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp {
    using BelneLia.LanroVex.MMControls;

    [System.Runtime.InteropServices.ProgId("MMBatchOp.MMBatchOp_Setup_Operat")]
    public partial class MMBatchOp_Setup_Operat : MMTabPage {
        public MMBatchOp_Setup_Operat() : base() {
            this.ViewModelType = typeof(MMBatchOp_Setup_Operat_ViewModel);
            this.InitializeComponent();
        }
    }
}
