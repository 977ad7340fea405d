/*
 * Code-behind for the PolyAttr results tab page, pairing its markup with
 * MMRPlug_Result_PolyAttr_ViewModel under a COM ProgId.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using BelneLia.CydaRa;

using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// Interaction logic for MMRPlug_Result_PolyAttr.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMRplug.MMRPlug_Result_PolyAttr")]
    public partial class MMRPlug_Result_PolyAttr : BelneLia.LanroVex.MMControls.MMTabPage {
        public MMRPlug_Result_PolyAttr() {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // markup loads.
            this.ViewModelType = typeof(MMRPlug_Result_PolyAttr_ViewModel);
            this.InitializeComponent();
        }
    }
}
