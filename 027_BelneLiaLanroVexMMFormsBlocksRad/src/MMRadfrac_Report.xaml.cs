/*
 * Code-behind for a tab derived from MMTabTemplate, not MMTabPage. Its constructor sets
 * MMRadfrac_Report_ViewModel as the view model type before InitializeComponent loads the XAML.
 */
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {

    [System.Runtime.InteropServices.ProgIdAttribute("MMRadfrac.MMRadfrac_Report")]
    public partial class MMRadfrac_Report : BelneLia.LanroVex.MMControls.MMTabTemplate, 
            System.Windows.Markup.IComponentConnector {

        public MMRadfrac_Report() {
            ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Radfrac.MMRadfrac_Report_ViewModel);
            this.InitializeComponent();
        }
    }
}
