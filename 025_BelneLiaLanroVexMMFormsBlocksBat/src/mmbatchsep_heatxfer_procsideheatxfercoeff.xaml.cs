/*
 * Declares an input tab page whose constructor picks its view model type and then builds the page
 * from its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;

    [ProgId("MMBatchSep.MMBatchSep_HeatXfer_ProcSideHeatXferCoeff")]
    public partial class MMBatchSep_HeatXfer_ProcSideHeatXferCoeff : MMInputTabPage
    {
        public MMBatchSep_HeatXfer_ProcSideHeatXferCoeff()
        {
            // Set before InitializeComponent, so the type is already in place while the markup
            // loads.
            ViewModelType = typeof(MMBatchSep_HeatXfer_ProcSideHeatXferCoeff_ViewModel);
            InitializeComponent();
        }
    }
}
