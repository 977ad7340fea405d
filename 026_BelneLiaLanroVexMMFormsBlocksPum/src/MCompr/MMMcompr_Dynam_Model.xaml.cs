/*
 * Code-behind for a tab page tied to MMMcompr_Dynam_Model_ViewModel: the constructor records that
 * view model type before loading the XAML layout, and the ViewModel property hides the base one to
 * return it typed.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// Interaction logic for MMMcompr_Dynam_Model.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMCompr.MMMcompr_Dynam_Model")]
    public partial class MMMcompr_Dynam_Model : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMMcompr_Dynam_Model()
        {
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMcompr_Dynam_Model_ViewModel);
            this.InitializeComponent();
        }
        public new BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMcompr_Dynam_Model_ViewModel ViewModel
        {
            get
            {
                // Explicit cast, so a null base value comes back as null while a view model of
                // another type throws InvalidCastException.
                return ((BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr.MMMcompr_Dynam_Model_ViewModel)(base.ViewModel));
            }
        }
    }
}
