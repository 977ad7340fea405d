/*
 * Tab page whose constructor names Eflash_ViewModel as its view-model type before loading its
 * markup; ProgId gives it the COM identifier "Eflash4.Eflash".
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.OLIFLASH
{
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    [ProgId("Eflash4.Eflash")]
    public partial class Eflash : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public Eflash()
        {
            ViewModelType = typeof(Eflash_ViewModel);
            InitializeComponent();
        }
    }
}
