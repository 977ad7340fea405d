/*
 * Code-behind for a tab page. It sets MMDataMixt_Inp_Equip_ViewModel as the view model type before
 * building the XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Data.Mixture
{
    [ProgId("MMDataMixt.MMDataMixt_Inp_Equip")]
    public partial class MMDataMixt_Inp_Equip : MMTabPage
    {
        public MMDataMixt_Inp_Equip()
        {
            ViewModelType = typeof(MMDataMixt_Inp_Equip_ViewModel);
            InitializeComponent();
        }
    }
}
