/*
 * Input tab page with a COM ProgId whose constructor assigns its view model type and then loads
 * the XAML layout.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using System.Windows;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interaction logic for MMBatchSep_ColumnInternals_Geometry.xaml
    /// </summary>
    [ProgId("BatchSep.ColumnInternals_Geometry")]
    public partial class MMBatchSep_ColumnInternals_Geometry : MMInputTabPage
    {
        public MMBatchSep_ColumnInternals_Geometry()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content loads.
            this.ViewModelType = typeof(MMBatchSep_ColumnInternals_Geometry_ViewModel);

            InitializeComponent();
        }

        
    }
}
