/*
 * Code-behind for a tab page that sets its view model type, loads its XAML and, once loaded,
 * colours the inner button of cmdRunAnalysis light green.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_PTEnvelope
{
    /// <summary>
    /// Interaction logic for MMAPr_Anal_PTEn_In_Syst.xaml
    /// </summary>
    [ProgId("MMAPr_Anal_PTEn.MMAPr_Anal_PTEn_In_Syst")]
    public partial class MMAPr_Anal_PTEn_In_Syst : MMControls.MMTabPage
    {
        public MMAPr_Anal_PTEn_In_Syst()
            : base()
        {
            this.ViewModelType = typeof(MMAPr_Anal_PTEn_In_Syst_ViewModel);
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(MMAPr_Anal_PTEn_In_Syst_Loaded);
        }

        /// <summary>
        /// Runs on Loaded because the templated PART_BUTTON child is looked up in the visual tree.
        /// The as cast yields null when no matching Button exists, and then the tint is skipped.
        /// </summary>
        private void MMAPr_Anal_PTEn_In_Syst_Loaded(object sender, RoutedEventArgs e)
        {
            Button but = Infragistics.Windows.Utilities.GetDescendantFromName(this.cmdRunAnalysis, "PART_BUTTON") as Button;
            if (but != null)
            {
                but.Background = Brushes.LightGreen;
            }
        }
    }
}
