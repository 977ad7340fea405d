/*
 * Code-behind for the heat-capacity input tab page, tied to the view model declared with the stage
 * grid.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Controls.Ribbon;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;
    using Microsoft.Practices.ObjectBuilder2;
    using Microsoft.Practices.Unity;
    
    
    /// <summary>
    /// Interaction logic for MMBatchSep_HeatXfer_HeatCapacity.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchSep.MMBatchSep_HeatXfer_HeatCapacity")]
    public partial class MMBatchSep_HeatXfer_HeatCapacity : MMInputTabPage {
        
        public MMBatchSep_HeatXfer_HeatCapacity() {
            // The view-model type is set first, and InitializeComponent then loads the markup with
            // that type already in place.
            this.ViewModelType = typeof(MMBatchSep_HeatXfer_HeatCapacity_ViewModel);
            this.InitializeComponent();
        }
    }
}
