/*
 * Code-behind for a tab page exposed to COM under the ProgId shown. Its constructor sets the view
 * model type before InitializeComponent builds the XAML content, so the type is already set while
 * the page is built.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Interaction logic for MMHeatx_option_report.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_option_report")]
    public partial class MMHeatx_option_report : MMTabPage
    {
        public MMHeatx_option_report()
        {
            ViewModelType = typeof(MMHeatx_option_report_ViewModel) ;
            InitializeComponent() ;
        }
    }
}
