/*
 * Code-behind for a tab page whose view model is MMHXFlux_Input_ImmBundle_ViewModel; the
 * constructor records that type, then builds the controls defined in the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Interaction logic for MMHXFlux_Input_ImmBundle.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMHXFlux.MMHXFlux_Input_ImmBundle")]
    public partial class MMHXFlux_Input_ImmBundle : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMHXFlux_Input_ImmBundle() {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // when the XAML content is created.
            this.ViewModelType = typeof(MMHXFlux_Input_ImmBundle_ViewModel);
            this.InitializeComponent();
        }
    }
}
