/*
 * Code-behind for a tab page whose constructor names MMHeatx_Blocko_Simula_ViewModel as its view
 * model and then loads its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.Properties;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using System.Resources;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Interaction logic for "MMHeatx_Blocko_Simula.xaml"
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_Blocko_Simula")]
    public partial class MMHeatx_Blocko_Simula : MMTabPage
    {
        public MMHeatx_Blocko_Simula()
        {
            // Assigned before InitializeComponent runs, so the type is already set while the XAML
            // content is being built.
            this.ViewModelType = typeof(MMHeatx_Blocko_Simula_ViewModel);
            InitializeComponent();
        }
    }
}
