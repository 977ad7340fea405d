/*
 * Tab page registered under a COM ProgId whose constructor names MMRadfrac_Conver_Advanc_ViewModel
 * as its view model type, then builds its controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRadfrac.MMRadfrac_Conver_Advanc")]
    public partial class MMRadfrac_Conver_Advanc : MMTabPage
    {
        public MMRadfrac_Conver_Advanc()
            : base()
        {
            this.ViewModelType = typeof(MMRadfrac_Conver_Advanc_ViewModel);
            this.InitializeComponent();
        }
    }
}
