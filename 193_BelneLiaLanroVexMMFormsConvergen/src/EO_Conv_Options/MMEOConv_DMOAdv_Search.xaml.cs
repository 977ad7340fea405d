/*
 * Binds the tab page declared here to MMEOConv_DMOAdv_Search_ViewModel by setting ViewModelType
 * before the generated InitializeComponent runs.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options {
    /// <summary>
    /// Interaction logic for MMEOConv_DMOAdv_Search.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMEOConv.MMEOConv_DMOAdv_Search")]
    public partial class MMEOConv_DMOAdv_Search : MMTabPage
    {
        public MMEOConv_DMOAdv_Search()
        {
            // This is assigned first so the view model type is already set while the markup
            // content is built.
            this.ViewModelType = typeof(MMEOConv_DMOAdv_Search_ViewModel);
            this.InitializeComponent();
        }
    }
}
