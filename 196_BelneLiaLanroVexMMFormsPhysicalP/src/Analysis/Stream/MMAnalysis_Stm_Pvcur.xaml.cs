/*
 * Hosts the stream pressure curve page. Once the page has loaded, it colours the inner button of
 * the run analysis control light green.
 */
using Infragistics.Windows;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Stream
{
    /// <summary>
    /// Interaction logic for MMAnalysis_Stm.MMAnalysis_Stm_Pvcur.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMAnalysis_Stm.MMAnalysis_Stm_Pvcur")]
    public partial class MMAnalysis_Stm_Pvcur : MMTabPage
    {
        public MMAnalysis_Stm_Pvcur()
        {
            ViewModelType = typeof(MMAnalysis_Stm_Pvcur_ViewModel);
            InitializeComponent();
            
            // The template part is looked up in Loaded because the control's visual tree is not
            // built yet when the constructor runs.
            this.Loaded += new RoutedEventHandler(MMAnalysis_Stm_Pvcur_Loaded);
        }


        private void MMAnalysis_Stm_Pvcur_Loaded(object sender, RoutedEventArgs e)
        {
            Button button = Utilities.GetDescendantFromName(CmdRunAnalysis, "PART_BUTTON") as Button;
            // If no descendant named PART_BUTTON is found, or it is not a Button, the colour is
            // left unchanged.
            if (button != null)
            {
                button.Background = Brushes.LightGreen;
            }
        }
    }
}
