/*
 * A tab page whose constructor names MMRadfrac_Heater_Utilit_ViewModel as its view model type
 * before building the XAML-defined content with InitializeComponent.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Heater_Utilit.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Heater_Utilit")]
    public partial class MMRadfrac_Heater_Utilit : MMTabPage
    {
        public MMRadfrac_Heater_Utilit()
        {
            ViewModelType = typeof (MMRadfrac_Heater_Utilit_ViewModel);
            this.InitializeComponent();
        }
    }
}
