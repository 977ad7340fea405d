/*
 * Tab page for Gibbs reactor summary results, registered with a COM ProgId; it sets ViewModelType
 * before InitializeComponent loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRGibbs.MMRGibbs_Result_Summar")]
    public partial class MMRGibbs_Result_Summar : MMTabPage
    {
        public MMRGibbs_Result_Summar()
        {
            this.ViewModelType = typeof(MMRGibbs_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
