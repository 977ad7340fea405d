/*
 * Code-behind for the tab page that shows efficiency results; it pairs the page with
 * MMVscrub_Result_Eff_ViewModel and loads its markup.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Vscrub
{
    [System.Runtime.InteropServices.ProgId("MMVscrub.MMVscrub_Result_Eff")]
    public partial class MMVscrub_Result_Eff : MMTabPage
    {
        public MMVscrub_Result_Eff()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the markup is loaded.
            ViewModelType = typeof(MMVscrub_Result_Eff_ViewModel);

            InitializeComponent();
        }
    }
}
