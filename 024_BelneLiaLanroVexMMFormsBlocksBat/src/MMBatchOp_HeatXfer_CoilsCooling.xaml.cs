/*
 * Code-behind for a COM-registered tab page whose constructor records its view-model type, then
 * builds the XAML-defined controls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    [ProgId("MMBatchOp.MMBatchOp_HeatXfer_Config")]
    public partial class MMBatchOp_HeatXfer_CoilsCooling : MMTabPage
    {
        // Constructor
        public MMBatchOp_HeatXfer_CoilsCooling()
        {
            // Assigned before InitializeComponent, so the type is already set when the XAML
            // content loads.
            this.ViewModelType = typeof(MMBatchOp_HeatXfer_CoilsCooling_ViewModel);
            InitializeComponent();
        }
    }
}
