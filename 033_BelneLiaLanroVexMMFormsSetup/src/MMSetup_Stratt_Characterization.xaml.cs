/*
 * Defines the tab page for stream characterization. It is registered under a COM ProgId and pairs
 * its layout with the characterization view model.
 */
namespace BelneLia.LanroVex.MMForms.Setup {
    
    
    /// <summary>
    /// oMMSetup_Stratt_Characterization
    /// </summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("MMSetup_Stratt_Characterization")]
    public partial class MMSetup_Stratt_Characterization : global::BelneLia.LanroVex.MMControls.MMTabPage {
        
        /// <summary>
        /// MMSetup_Stratt_Characterization
        /// </summary>
        public MMSetup_Stratt_Characterization() {
            // Links this page to the view model that binds its type list, PSD check box, SCLASS
            // list and moisture component picker.
            this.ViewModelType = typeof(Setup.MMSetup_Stratt_Characterization_ViewModel);
            this.InitializeComponent();
        }
    }
}
