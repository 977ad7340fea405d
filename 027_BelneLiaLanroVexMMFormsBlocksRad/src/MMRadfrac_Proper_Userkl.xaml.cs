/*
 * Code-behind for a tab page: the constructor names its view model type before loading the XAML
 * content, matching the sibling views.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Proper_Userkl.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Proper_Userkl")]
    public partial class MMRadfrac_Proper_Userkl : MMTabPage
    {
        public MMRadfrac_Proper_Userkl()
        {
            this.ViewModelType = typeof(MMRadfrac_Proper_Userkl_ViewModel);
            InitializeComponent();
        }
    }
}
