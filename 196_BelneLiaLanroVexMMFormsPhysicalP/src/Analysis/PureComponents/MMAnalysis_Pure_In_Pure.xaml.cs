/*
 * Shows a tab page with its view-model type set, builds its XAML content, and once loaded tints
 * the inner button of the run-analysis control light green.
 */
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Media;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
    [ProgId("MMAnalysis_Pure.MMAnalysis_Pure_In_Pure")]

    /// <summary>
    /// Interaction logic for MMAnalysis_Pure_In_Pure.xaml
    /// </summary>
    public partial class MMAnalysis_Pure_In_Pure : MMTabPage
    {
        public MMAnalysis_Pure_In_Pure()
        {
            ViewModelType = typeof(MMAnalysis_Pure_In_Pure_ViewModel);
            InitializeComponent();
            // The colouring waits for Loaded, after the control's visual tree exists.
            this.Loaded += MMAnalysis_Pure_In_Pure_Loaded;
        }

        private void MMAnalysis_Pure_In_Pure_Loaded(object sender, RoutedEventArgs e)
        {
            // The cast gives null when no Button named PART_BUTTON is found, leaving the default
            // colour.
            var button = Infragistics.Windows.Utilities.GetDescendantFromName(cmdRunAnalysis, "PART_BUTTON") as Button;
            if (button != null)
            {
                button.Background = Brushes.LightGreen;
            }
        }
    }
}
