/*
 * Tab page code-behind that pairs the page with MMBatchOp_HeatXfer_SideDuty_ViewModel before
 * loading its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Interaction logic for MMBatchOp_HeatXfer_SideDuty.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_HeatXfer_SideDuty")]
    public partial class MMBatchOp_HeatXfer_SideDuty : MMTabPage
    {
        public MMBatchOp_HeatXfer_SideDuty() : base()
        {
            // The view model type is set first, in the same order the other tab pages here use.
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_SideDuty_ViewModel);
            this.InitializeComponent();
        }
    }
}
