/*
 * Code-behind for the geometry summary tab page: its constructor records which view model class
 * backs the page and then builds the controls declared in the matching XAML.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    [System.Runtime.InteropServices.ProgId("Radfrac.MMRadfrac_ColumnInternals_GeoSummary")]
    public partial class MMRadfrac_ColumnInternals_GeoSummary : MMTabPage
    {
        #region Public methods

        public MMRadfrac_ColumnInternals_GeoSummary()
        {
            ViewModelType = typeof(MMRadfrac_ColumnInternals_GeoSummary_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
