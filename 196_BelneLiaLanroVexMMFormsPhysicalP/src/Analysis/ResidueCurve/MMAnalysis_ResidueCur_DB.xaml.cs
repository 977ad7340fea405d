/*
 * Code-behind for a tab page whose constructor sets the view model type to
 * MMAnalysis_ResidueCur_DB_ViewModel before InitializeComponent loads the markup.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve {
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMAnalysis_ResidueCur_DB
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMAnalysis_Res.MMAnalysis_ResidueCur_DB")]
    public partial class MMAnalysis_ResidueCur_DB : MMTabPage {
        
        public MMAnalysis_ResidueCur_DB() {
            this.ViewModelType = typeof(MMAnalysis_ResidueCur_DB_ViewModel);
            this.InitializeComponent();
        }
    }
}
