/*
 * Builds the tab page, naming its view model type before loading the markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    public partial class MMMCompr_Perfcu
    {
        public MMMCompr_Perfcu()
        {
            base.ViewModelType = typeof(MMMCompr_Perfcu_ViewModel);
            InitializeComponent();
        }
    }
}
