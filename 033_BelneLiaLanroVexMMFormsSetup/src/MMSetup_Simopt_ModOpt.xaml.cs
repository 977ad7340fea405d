/*
 * Defines a tab page, registered under a COM ProgId, that names its view model type and then
 * builds its layout.
 */
namespace BelneLia.LanroVex.MMForms.Setup {
    
    
    /// <summary>
    /// oMMSetup_Simopt_ModOpt
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMSetup.MMSetup_Simopt_ModOpt")]
    public partial class MMSetup_Simopt_ModOpt : global::BelneLia.LanroVex.MMControls.MMTabPage {
        
        /// <summary>
        /// MMSetup_Simopt_ModOpt
        /// </summary>
        public MMSetup_Simopt_ModOpt() {
            // Set before InitializeComponent, so the view model type is already known while the
            // page's markup loads.
            this.ViewModelType = typeof(Setup.MMSetup_Simopt_ModOpt_ViewModel);
            this.InitializeComponent();
        }
    }
}
