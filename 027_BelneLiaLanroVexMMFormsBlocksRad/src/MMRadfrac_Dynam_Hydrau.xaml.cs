/*
 * A tab page whose constructor sets MMRadfrac_Dynam_Hydrau_ViewModel as its view model type and
 * then builds the XAML content; ProgId gives it the COM name MMRadfrac.MMRadfrac_Dynam_Hydrau.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Dynam_Hydrau.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Dynam_Hydrau")]
    public partial class MMRadfrac_Dynam_Hydrau : MMTabPage
    {
        public MMRadfrac_Dynam_Hydrau()
        {
            ViewModelType = typeof(MMRadfrac_Dynam_Hydrau_ViewModel);
            InitializeComponent();
        }
    }
}
