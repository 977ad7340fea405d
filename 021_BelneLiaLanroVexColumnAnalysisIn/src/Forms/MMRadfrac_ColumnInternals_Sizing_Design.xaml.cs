/*
 * Code-behind for a tab page exposed to COM under a ProgId, which names its view model type and
 * then loads its XAML markup.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    [ProgId("MMRadfrac.MMRadfrac_ColumnInternals_Sizing_Design")]
    public partial class MMRadfrac_ColumnInternals_Sizing_Design : MMTabPage
    {
        public MMRadfrac_ColumnInternals_Sizing_Design()
        {
            ViewModelType = typeof(MMRadfrac_ColumnInternals_Sizing_Design_ViewModel);
            InitializeComponent();
        }
    }
}
