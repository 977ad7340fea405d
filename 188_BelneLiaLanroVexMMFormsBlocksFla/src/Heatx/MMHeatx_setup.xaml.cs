/*
 * Tab-template code-behind pairing the setup XAML with MMHeatx_setup_ViewModel, whose declarations
 * define its variables and tab items.
 */
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx {
    /// <summary>
    /// Interaction logic for MMHeatx_setup.xaml
    /// </summary>
    [ProgId("MMHeatx.MMHeatx_setup")]
    public partial class MMHeatx_setup : MMTabTemplate {
        /// <summary>
        /// ViewModelType is assigned first, so it is set when InitializeComponent builds the XAML.
        /// </summary>
        public MMHeatx_setup() {
            ViewModelType = typeof(MMHeatx_setup_ViewModel);
            InitializeComponent();
        }
    }
}
