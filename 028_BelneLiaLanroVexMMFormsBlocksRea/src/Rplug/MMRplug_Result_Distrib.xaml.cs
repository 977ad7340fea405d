/*
 * Code-behind for a tab page that pairs its markup with MMRplug_Result_Distrib_ViewModel and is
 * registered under a COM ProgId.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using BelneLia.CydaRa;

using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// Interaction logic for MMRplug_Result_Distrib.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRplug.MMRPlug_Result_Distrib")]
    public partial class MMRplug_Result_Distrib : BelneLia.LanroVex.MMControls.MMTabPage {
        public MMRplug_Result_Distrib() {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // markup loads.
            this.ViewModelType = typeof(MMRplug_Result_Distrib_ViewModel);
            this.InitializeComponent();
        }
    }
}
