using BelneLia.LanroVex.MMControls;
using BelneLia.ColumnAnalysis.UserInterfaces;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_HydraulicResults.xaml.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("Radfrac.ColumnInternals_HydraulicResults")]
    public partial class MMRadfrac_ColumnInternals_HydraulicResults : MMTabTemplate
    {
        #region Public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="MMRadfrac_ColumnInternals_HydraulicResults" /> class.
        /// </summary>
        public MMRadfrac_ColumnInternals_HydraulicResults()
        {
            // Template page whose single tab item, tab0, gets its content from this view model,
            // which keeps 'main1' on the results' parent object.
            ViewModelType = typeof(MMRadfrac_ColumnInternals_HydraulicResults_ViewModel);
            // ViewModelType must be set before InitializeComponent, the same order used by the
            // other tab pages in this tool.
            InitializeComponent();
        }
        #endregion
    }
}
