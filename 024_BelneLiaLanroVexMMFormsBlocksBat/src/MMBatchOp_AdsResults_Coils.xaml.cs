using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// Tab page MMBatchOp_AdsResults_Coils for Blocks form BatchOp
    /// </summary>
    /// <tree> 0/MMForms/Design/Sheets/BATCHOP.Blocks.AdsResults/MMBatchOp_AdsResults_Coils </tree>
    /// <category>Aspen-CCS-ViewCode</category>
	[ProgId("MMBatchOp.MMBatchOp_AdsResults_Coils")]
    public partial class MMBatchOp_AdsResults_Coils : MMTabPage
    {
        public MMBatchOp_AdsResults_Coils()
        {
            InitializeComponent();
            // The base tab page creates this view model type. Its declarations drive which grid
            // fields and grids are visible.
            ViewModelType = typeof(MMBatchOp_AdsResults_Coils_ViewModel);
        }
    }
}
