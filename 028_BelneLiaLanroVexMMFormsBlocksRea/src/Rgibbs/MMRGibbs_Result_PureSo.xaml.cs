/*
 * Tab page for Gibbs reactor pure solid results, registered with a COM ProgId; it sets
 * ViewModelType before InitializeComponent loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRGibbs.MMRGibbs_Result_PureSo")]
    public partial class MMRGibbs_Result_PureSo : MMTabPage
    {
        public MMRGibbs_Result_PureSo()
        {
            this.ViewModelType = typeof(MMRGibbs_Result_PureSo_ViewModel);
            this.InitializeComponent();
        }
    }
}
