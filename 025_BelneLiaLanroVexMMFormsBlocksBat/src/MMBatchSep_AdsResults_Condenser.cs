/*
 * Tab page, given a COM ProgId, that builds its controls and then names the view model type it
 * uses.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    [ProgId("MMBatchSep.MMBatchSep_AdsResults_Condenser")]
    public partial class MMBatchSep_AdsResults_Condenser : MMTabPage
    {
        public MMBatchSep_AdsResults_Condenser()
        {
            this.InitializeComponent();
            // Only the type is stored, so no view model instance is created here.
            this.ViewModelType = typeof(MMBatchSep_AdsResults_Condenser_ViewModel);
        }
    }
}
