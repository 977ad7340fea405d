/*
 * Code-behind for a tab page: its constructor records MMPresRelief_Conver_TailPi_ViewModel as the
 * view model type, then builds the page from its XAML through InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief {
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;
    
    
    [ProgId("MMPresRelief.MMPresRelief_Conver_TailPi")]
    public partial class MMPresRelief_Conver_TailPi : MMTabPage {
        
        public MMPresRelief_Conver_TailPi() {
            this.ViewModelType = typeof(MMPresRelief_Conver_TailPi_ViewModel);
            this.InitializeComponent();
        }
    }
}
