/*
 * Tab page registered under a COM ProgId that sets its view model type to
 * MMBatchOp_User_Variab_ViewModel before building its XAML content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
	[ProgId("MMBatchOp.MMBatchOp_User_Variab")]
    public partial class MMBatchOp_User_Variab : MMTabPage
    {
        public MMBatchOp_User_Variab()
        {
			this.ViewModelType = typeof(MMBatchOp_User_Variab_ViewModel);
			InitializeComponent();
        }
    }
}
