/*
 * Tab-page code-behind that records its view-model type, then loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    /// <summary>
    /// Interaction logic for MMHeatx_result_zones.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_result_zones")]
    public partial class MMHeatx_result_zones : MMTabPage {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent, so the type is already set while the
        /// XAML loads.
        /// </summary>
        public MMHeatx_result_zones() {
            ViewModelType = typeof(MMHeatx_result_zones_ViewModel);
            InitializeComponent();
        }
    }
}
