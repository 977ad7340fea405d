/*
 * Declares a tab page, exposed to COM under a ProgId, whose constructor records which view model
 * type it uses and then builds its controls from the XAML markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMDialogs;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_RateBased_Conver.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_ColumnInternals_RateBased_Conver")]
    public partial class MMRadfrac_ColumnInternals_RateBased_Conver: MMTabPage
    {
        public MMRadfrac_ColumnInternals_RateBased_Conver()
        {
            // ViewModelType is set before InitializeComponent, so the type is already in place
            // while the markup loads.
            ViewModelType = typeof(MMRadfrac_ColumnInternals_RateBased_Conver_ViewModel);
            InitializeComponent();
        }
    }

}
