/*
 * Code-behind for a tab page: the constructor names its view model type before loading the XAML
 * content, as the other tab views here do.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Proper_Userkc.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Proper_Userkc")]
    public partial class MMRadfrac_Proper_Userkc : MMTabPage
    {
        public MMRadfrac_Proper_Userkc()
        {
            this.ViewModelType = typeof(MMRadfrac_Proper_Userkc_ViewModel);
            InitializeComponent();
        }
    }
}
