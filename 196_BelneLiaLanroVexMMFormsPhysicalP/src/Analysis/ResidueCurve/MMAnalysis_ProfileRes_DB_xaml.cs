using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    /// <summary>
    ///     Class representing Residue curve map analysis result input form control.
    /// </summary>
    [ProgId("MMAnalysis_Res.MMAnalysis_ProfileRes_DB")]
    public partial class MMAnalysis_ProfileRes_DB : MMTabPage
    {
        /// <summary>
        ///     Constructor of MMAnalysis_ProfileRes_DB usercontrol
        /// </summary>
        public MMAnalysis_ProfileRes_DB()
        {
            // Need to set our specialized ViewModel Type
            ViewModelType = typeof(MMAnalysis_ProfileRes_DB_ViewModel);
            // Builds the results grid and the plot and close buttons from the XAML, after
            // ViewModelType is set.
            InitializeComponent();
        }
    }
}
