/*
 * Tab page whose constructor links it to MMRCSTR_Setup_Pressu_ViewModel and then builds its
 * components.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr {
    
    
    /// <summary>
    /// MMRCSTR_Setup_Pressu
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRCSTR.MMRCSTR_Setup_Pressu")]
    public partial class MMRCSTR_Setup_Pressu : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMRCSTR_Setup_Pressu() {
            // Same order as the side-duty page: the view model type first, then
            // InitializeComponent.
            base.ViewModelType = typeof(MMRCSTR_Setup_Pressu_ViewModel);
            this.InitializeComponent();
        }
    }
}
