/*
 * Tab page registered under a COM ProgId that sets its view model type to
 * MMBatchOp_Result_Balanc_ViewModel before building its XAML content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	[ProgId("MMBatchOp.MMBatchOp_Result_Balanc")]
    public partial class MMBatchOp_Result_Balanc : MMTabPage
    {
        public MMBatchOp_Result_Balanc()
        {
			this.ViewModelType = typeof(MMBatchOp_Result_Balanc_ViewModel);
			InitializeComponent();
        }
    }
}
