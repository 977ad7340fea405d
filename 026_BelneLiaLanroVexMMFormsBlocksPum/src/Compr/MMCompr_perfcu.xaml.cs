/*
 * A WPF tab page, exposed to COM by ProgId, that sets its view model type on the MMTabTemplate
 * base and then loads its XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr {
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using System.Windows.Controls;

    [System.Runtime.InteropServices.ProgId("MMCompr.MMcompr_perfcu")]
    public partial class MMcompr_perfcu : MMTabTemplate {
        public MMcompr_perfcu() : base() {
            this.ViewModelType = typeof(MMcompr_perfcu_ViewModel);
            this.InitializeComponent();
        }
    }
}
