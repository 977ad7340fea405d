/*
 * Tab page that records its view model type on the base class before InitializeComponent builds
 * its controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Ryield
{
    [System.Runtime.InteropServices.ProgId("MMRYield.MMRyield_AssayA_Prop")]
    public partial class MMRyield_AssayA_Prop : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMRyield_AssayA_Prop()
        {
            base.ViewModelType = typeof(MMRyield_AssayA_Prop_ViewModel);
            InitializeComponent();
        }
    }
}
