/*
 * Code-behind for a tab page: the constructor sets MMRadfrac_RebHcu_Setup_ViewModel as the page's
 * view model type, then calls InitializeComponent to build the XAML-defined controls.
 */
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {

    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_RebHcu_Setup")]
    public partial class MMRadfrac_RebHcu_Setup : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {

        public MMRadfrac_RebHcu_Setup() {
            ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Radfrac.MMRadfrac_RebHcu_Setup_ViewModel);
            this.InitializeComponent();
        }
    }
}
