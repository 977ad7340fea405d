/*
 * Code-behind for a pump tab page tied to MMPump_UserSu_UserCu_ViewModel: the constructor records
 * that view model type and then loads the XAML layout, and ViewModel returns the base view model
 * cast to it.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump
{
    /// <summary>
    /// Interaction logic for MMPump_UserSu_UserCu.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMPump.MMPump_UserSu_UserCu")]
    public partial class MMPump_UserSu_UserCu : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMPump_UserSu_UserCu()
        {
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel);
            this.InitializeComponent();
        }
        public new BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel ViewModel
        {
            get
            {
                // Explicit cast: null stays null, while a view model of a different type throws
                // InvalidCastException.
                return ((BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Pump.MMPump_UserSu_UserCu_ViewModel)(base.ViewModel));
            }
        }
    }
}
