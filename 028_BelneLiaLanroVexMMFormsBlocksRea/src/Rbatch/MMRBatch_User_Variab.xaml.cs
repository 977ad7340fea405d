/*
 * Tab page whose code-behind only sets MMRBatch_User_Variab_ViewModel as its view model type
 * before loading its XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    [ProgId("MMRbatch.MMRBatch_User_Variab")]
    public partial class MMRBatch_User_Variab : MMTabPage
    {
        public MMRBatch_User_Variab()
        {
            ViewModelType = typeof(MMRBatch_User_Variab_ViewModel);
            InitializeComponent();
        }
    }
}
