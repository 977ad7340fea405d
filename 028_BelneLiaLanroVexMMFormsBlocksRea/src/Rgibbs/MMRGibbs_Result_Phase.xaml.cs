/*
 * Tab page for Gibbs reactor phase results, registered with a COM ProgId; it sets ViewModelType
 * before InitializeComponent loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRGibbs.MMRGibbs_Result_Phase")]
    public partial class MMRGibbs_Result_Phase : MMTabPage
    {
        public MMRGibbs_Result_Phase()
        {
            this.ViewModelType = typeof(MMRGibbs_Result_Phase_ViewModel);
            this.InitializeComponent();
        }
    }
}
