namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs {
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// A custom control presented under the content browser, within the Custom Forms tree node.
    /// </summary>
    [ProgId("MMRGibbs.MMRgibbs_Dynam_Vessel")]
    public partial class MMRGibbs_Dynam_Vessel : MMTabPage {
        
        /// <summary>
        /// ViewModelType is set before InitializeComponent so the page knows which view model to
        /// build when its named controls are created and bound.
        /// </summary>
        public MMRGibbs_Dynam_Vessel() {
            this.ViewModelType = typeof(MMRGibbs_Dynam_Vessel_ViewModel);
            this.InitializeComponent();
        }
    }
}
