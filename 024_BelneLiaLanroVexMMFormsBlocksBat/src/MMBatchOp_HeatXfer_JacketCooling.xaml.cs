/*
 * Tab page code-behind whose constructor picks its view model type and then loads its XAML markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Interaction logic for MMBatchOp_HeatXfer_JacketCooling.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_HeatXfer_Config")]
    public partial class MMBatchOp_HeatXfer_JacketCooling : MMTabPage
    {
        public MMBatchOp_HeatXfer_JacketCooling() : base()
        {
            // Assigned before InitializeComponent, so the type is in place when the markup is
            // built.
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_JacketCooling_ViewModel);
            this.InitializeComponent();
        }
    }
}
