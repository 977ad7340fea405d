/*
 * Declares a tab page with a COM ProgId that records which view model type it uses and then builds
 * its designer-generated controls.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// BatchOp Heat Transfer JacketHeating Form.
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_HeatXfer_Config")]
    public partial class MMBatchOp_HeatXfer_JacketHeating : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMBatchOp_HeatXfer_JacketHeating()
        {
            // The view model type is set before InitializeComponent, so it is already in place
            // while the designer-built controls are created.
            ViewModelType = typeof(MMBatchOp_HeatXfer_JacketHeating_ViewModel);
            InitializeComponent();
        }
    }
}
