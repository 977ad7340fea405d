/*
 * Code-behind for an input tab page: the constructor names the page's view-model type and then
 * loads its markup.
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
    /// Interaction logic for MMBatchSep_HeatXfer_ExtExchHeating.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchSep.MMBatchSep_HeatXfer_ExtExchHeating")]
    public partial class MMBatchSep_HeatXfer_ExtExchHeating : MMInputTabPage {
        
        public MMBatchSep_HeatXfer_ExtExchHeating() {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the markup is loaded.
            this.ViewModelType = typeof(MMBatchSep_HeatXfer_ExtExchHeating_ViewModel);
            this.InitializeComponent();
        }
    }
}
