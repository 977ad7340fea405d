using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Solubility
{
    /// <summary>
    ///     Class representing Solubility analysis check box input form control.
    /// </summary>
    [ProgId("MMAnalysis_Solubility.MMAnalysis_Solubility_Tabulate")]
    public partial class MMAnalysis_Solubility_Tabulate : MMTabPage
    {
        /// <summary>
        ///     Constructor of MMAnalysis_Solubility_Tabulate usercontrol
        /// </summary>
        public MMAnalysis_Solubility_Tabulate()
        {
            // Need to set our specialized ViewModel Type
            ViewModelType = typeof(MMAnalysis_Solubility_Tabulate_ViewModel);
            // Builds the property-set picker and table-settings button from the XAML;
            // ViewModelType is already set when this runs.
            InitializeComponent();
        }
    }
}
