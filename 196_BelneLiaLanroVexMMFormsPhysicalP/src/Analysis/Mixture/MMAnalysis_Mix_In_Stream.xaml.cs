/*
 * Mixture-in-stream analysis tab page that tells the base page which view model type to use before
 * building its XAML. Once the page is loaded, it colors the run button's inner part light green.
 * It then sets the header of the spec1 expander from the ISCOMP value that the view model reads
 * from its data path.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Mixture
{
    /// <summary>
    /// Interaction logic for MMAnalysis_Mix_In_Stream.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Mix.MMAnalysis_Mix_In_Stream")]
    public partial class MMAnalysis_Mix_In_Stream : MMTabPage
    {
        public MMAnalysis_Mix_In_Stream()
        {
            ViewModelType = typeof(MMAnalysis_Mix_In_Stream_ViewModel);
            InitializeComponent();
            // The button's template part and the view model are looked up on Loaded, once the
            // visual tree has been built.
            this.Loaded += MMAnalysis_Mix_In_Stream_Loaded;
        }

        private void MMAnalysis_Mix_In_Stream_Loaded(object sender, RoutedEventArgs e)
        {
            // The part is found by its template name; if it is not found, the result is null and
            // the color step is skipped.
            Button btn = Infragistics.Windows.Utilities.GetDescendantFromName(cmdRunAnalysis, "PART_BUTTON") as Button;

            // Set the background of the button
            if (btn != null)
            {
                btn.Background = Brushes.LightGreen;
            }
            // The title of the "Systemspec" expander is changed upon the signal of ISCOMP.
            CxvViewModel viewModel = ViewModel;
            if (viewModel != null)
            {
                bool? ISCOMP = ((object)viewModel.ExpandDataPathAndGet("@main.CC Nodes.ISCOMP", "value")).ValueToBoolean();
                // Only an explicit false selects header 1; true, or a null value that could not be
                // read or converted, selects header 4.
                if (ISCOMP != null && (bool)ISCOMP == false)
                {
                    spec1.Header = TormedorResources.MMAPr_Anal_Gen_In_System_MMExpander_1;
                }
                else
                {
                    spec1.Header = TormedorResources.MMAPr_Anal_Gen_In_System_MMExpander_4;
                }
            }
        }
    }
}
