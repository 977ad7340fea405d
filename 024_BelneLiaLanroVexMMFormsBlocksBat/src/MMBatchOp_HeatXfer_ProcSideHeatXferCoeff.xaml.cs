/*
 * Tab page code-behind: the constructor records which view model class serves the page, then loads
 * the layout declared in its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Interaction logic for MMBatchOp_HeatXfer_ProcSideHeatXferCoeff.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_HeatXfer_ProcSideHeatXferCoeff")]
    public partial class MMBatchOp_HeatXfer_ProcSideHeatXferCoeff : MMTabPage
    {
        public MMBatchOp_HeatXfer_ProcSideHeatXferCoeff() : base()
        {
            // Set ahead of InitializeComponent so the type is known before any markup is loaded.
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.BatchOp.MMBatchOp_HeatXfer_ProcSideHeatXferCoeff_ViewModel);
            this.InitializeComponent();
        }
    }
}
