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
            // Set before InitializeComponent, so the page's view model is in place while its
            // controls are built and bound.
            ViewModelType = typeof (MMRadfrac_ColumnInternals_RateBased_Sections_ViewModel);
            InitializeComponent();
        }
    }
}
