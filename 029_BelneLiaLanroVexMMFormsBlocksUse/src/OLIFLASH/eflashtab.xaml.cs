/*
 * Tab-template control paired with a view model that declares no properties; it derives from
 * MMTabTemplate rather than MMTabPage and sets that view-model type before loading its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.OLIFLASH
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    public class EflashTab_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public EflashTab_ViewModel ()
        {
        }
    }
    [ProgId("Eflash4.EflashTab")]
    public partial class EflashTab : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public EflashTab()
        {
            ViewModelType = typeof(EflashTab_ViewModel);
            InitializeComponent();
        }
    }
}
