/*
 * Tab page, exposed to COM under a fixed ProgId, that names its view model type and then loads its
 * XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMBatchOp.MMBatchOp_Setup_Filtration")]
    public partial class MMBatchOp_Setup_Filtration : MMTabPage
    {
        public MMBatchOp_Setup_Filtration()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup loads.
            this.ViewModelType = typeof(MMBatchOp_Setup_Filtration_ViewModel);
            InitializeComponent();
        }
    }
}
