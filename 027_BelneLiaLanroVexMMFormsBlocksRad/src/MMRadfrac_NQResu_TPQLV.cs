/*
 * A tab page whose constructor records its view model type and then builds the content declared in
 * XAML; the class carries a COM ProgId.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for MMRadfrac_NQResu_TPQLV.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_NQResu_TPQLV")]
    public partial class MMRadfrac_NQResu_TPQLV : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMRadfrac_NQResu_TPQLV() {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup content is built.
            this.ViewModelType = typeof(MMRadfrac_NQResu_TPQLV_ViewModel);
            this.InitializeComponent();
        }
    }
}
