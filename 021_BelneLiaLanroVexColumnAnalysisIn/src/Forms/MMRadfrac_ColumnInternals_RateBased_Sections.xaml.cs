using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_RateBased_Sections.xaml
    /// </summary>
    [ProgId("MMRadfrac.ColumnInternals_RateBased_Sections")]
    public partial class MMRadfrac_ColumnInternals_RateBased_Sections
    {
        public MMRadfrac_ColumnInternals_RateBased_Sections()
        {
            InitializeComponent();
            // Set after InitializeComponent, so nothing run during initialization sees this view
            // model type.
            ViewModelType = typeof (MMRadfrac_ColumnInternals_RateBased_Sections_ViewModel);
        }
    }
}
