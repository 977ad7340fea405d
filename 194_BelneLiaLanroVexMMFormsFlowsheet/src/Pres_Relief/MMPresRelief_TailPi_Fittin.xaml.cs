/*
 * Tab page whose constructor records MMPresRelief_TailPi_Fittin_ViewModel as its view model type,
 * then loads the page's markup components.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    [ProgId("MMPresRelief.MMPresRelief_TailPi_Fittin")]
    public partial class MMPresRelief_TailPi_Fittin : MMTabPage
    {
        public MMPresRelief_TailPi_Fittin()
        {
            base.ViewModelType = typeof(MMPresRelief_TailPi_Fittin_ViewModel);
            this.InitializeComponent();
        }
    }
}
