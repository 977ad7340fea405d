/*
 * Declares a COM-registered tab page that names its view model type and then loads its
 * XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr
{
    using global::System.Runtime.InteropServices;
    using global::BelneLia.LanroVex.MMControls;

    [ProgId("MMCompr.MMcompr_subrou_usercu")]
    public partial class MMcompr_subrou_usercu : MMTabPage
    {
        public MMcompr_subrou_usercu()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup is
            // loaded.
            this.ViewModelType = typeof(MMcompr_subrou_usercu_ViewModel);
            this.InitializeComponent();
        }
    }
}
