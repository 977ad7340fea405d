/*
 * Code-behind for a tab template tied to MMMcompr_Dynam_ViewModel: the constructor records that
 * view model type and then loads the XAML layout, and ViewModel hands back the base view model as
 * that type.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// Interaction logic for MMMcompr_Dynam.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMCompr.MMMcompr_Dynam")]
    public partial class MMMcompr_Dynam : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMMcompr_Dynam()
        {
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMcompr_Dynam_ViewModel);
            this.InitializeComponent();
        }
        public new BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMcompr_Dynam_ViewModel ViewModel
        {
            get
            {
                // An explicit cast: a null base.ViewModel yields null, but an object of any other
                // type throws InvalidCastException.
                return ((BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMcompr_Dynam_ViewModel)(base.ViewModel));
            }
        }
    }
}
