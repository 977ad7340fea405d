using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using System.Windows;

using BelneLia.LanroVex.Localization;


namespace BelneLia.LanroVex.MMForms.PlotForms
{
    /// <summary>
    /// Interaction logic for MMConSep_TernaryPlot.xaml
    /// </summary>
    [ProgId("PlotForms.MMConSep_TernaryPlot")]
    public partial class MMConSep_TernaryPlot : MMTabPage
    {
        public MMConSep_TernaryPlot()
        {
            // The view-model type is set before InitializeComponent so the base page can build the
            // matching view model while the XAML loads.
            ViewModelType = typeof(MMConSep_TernaryPlot_ViewModel);
            this.InitializeComponent();
            this.Unloaded += MMConSep_TernaryPlot_Unloaded;
        }

        private void MMConSep_TernaryPlot_Unloaded(object sender, RoutedEventArgs e)
        {
            // Every unload releases the view model, so a page that is unloaded and loaded again
            // must be able to cope with Unload having run.
            ViewModel.Unload();
        }

        // This helps to use the correct resource keys for buttons etc (which depend on the current theme)
        private void ContextMenu_Opened(object sender, RoutedEventArgs e)
        {
            (sender as ContextMenu).DataContext = this.DataContext;
        }
    }
}
