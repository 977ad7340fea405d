/*
 * Code-behind for the hydraulic results summary tab page: its constructor records which view model
 * class backs the page, then builds the controls declared in the matching XAML.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.WpfControls.Engineering;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_HydraulicResults_Summary.xaml.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("Radfrac.ColumnInternals_HydraulicResults_Summary")]
    public partial class MMRadfrac_ColumnInternals_HydraulicResults_Summary : MMTabPage
    {
        #region Public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="MMRadfrac_ColumnInternals_HydraulicResults_Summary" /> class.
        /// </summary>
        public MMRadfrac_ColumnInternals_HydraulicResults_Summary()
        {
            // Only the type is recorded here; this class never creates a view model instance
            // itself.
            ViewModelType = typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel);
            InitializeComponent();
        }
        #endregion

    }
}
