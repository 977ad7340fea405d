/*
 * Tab page code-behind that names its view model type and then loads its XAML layout.
 */
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_RatCor_PackCorH")]
    public partial class MMRadfrac_RatCor_PackCorH : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMRadfrac_RatCor_PackCorH()
        {
            // This is assigned before InitializeComponent, so it is already set while the XAML
            // markup loads.
            ViewModelType = typeof(Radfrac.MMRadfrac_RatCor_PackCorH_ViewModel);
            InitializeComponent();
        }
    }
}
