/*
 * Tab page, exposed to COM under a ProgId, that sets MMEOConv_XSLAdv_Searc1_ViewModel as its
 * view-model type before InitializeComponent loads the layout.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    [ProgId("MMEOConv.MMEOConv_XSLAdv_Searc1")]
    public partial class MMEOConv_XSLAdv_Searc1 : MMTabPage {

        public MMEOConv_XSLAdv_Searc1() {
            ViewModelType = typeof(MMEOConv_XSLAdv_Searc1_ViewModel);
            InitializeComponent();
        }
    }
}
