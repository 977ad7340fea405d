/*
 * Tab page exposed to COM under a ProgId; its constructor records
 * MMRadfrac_Conver_Algori_ViewModel as its view model type before building its controls.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRadfrac.MMRadfrac_Conver_Algori")]
    public partial class MMRadfrac_Conver_Algori : MMTabPage
    {
        public MMRadfrac_Conver_Algori()
            : base()
        {
            this.ViewModelType = typeof(MMRadfrac_Conver_Algori_ViewModel);
            this.InitializeComponent();
        }
    }
}
