using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Interaction logic for MMBatchOp_HeatXfer_CoilsHeating.xaml
    /// </summary>
    [ProgId("MMBatchOp.MMBatchOp_HeatXfer_Config")]
    public partial class MMBatchOp_HeatXfer_CoilsHeating : MMTabPage
    {
        public MMBatchOp_HeatXfer_CoilsHeating()
            : base()
        {
            // Set the type of the view model that backs this page.
            this.ViewModelType = typeof(MMBatchOp_HeatXfer_CoilsHeating_ViewModel);
            // Builds the controls declared in the XAML; it runs after ViewModelType is assigned,
            // so the type is already set.
            InitializeComponent();
        }
    }
}
