/*
 * Code-behind for a tab page that names its view model type and builds its XAML content, then
 * tints the inner button of the run-analysis control light green once the page has loaded.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    [System.Runtime.InteropServices.ProgId(@"MMAnalysis_Res.MMAnalysis_Res_In_Resi")]
    public partial class MMAnalysis_Res_In_Resi : MMTabPage
    {
        public MMAnalysis_Res_In_Resi()
        {
            base.ViewModelType = typeof(MMAnalysis_Res_In_Resi_ViewModel);

            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(this.MMAnalysis_Res_In_Resi_Loaded);
        }
        private void MMAnalysis_Res_In_Resi_Loaded(object sender, RoutedEventArgs e)
        {
            // The templated part is looked up after Loaded, when the control's visual tree exists;
            // if no Button named PART_BUTTON is found, the color stays as it is.
            Button refreshButton = Infragistics.Windows.Utilities.GetDescendantFromName(this.cmdRunAnalysis, "PART_BUTTON") as Button;
            if (refreshButton != null)
            {
                refreshButton.Background = Brushes.LightGreen;
            }
        }
    }
}
