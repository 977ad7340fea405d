/*
 * Hosts the MMRGibbs_Result_Equil_ViewModel page, assigning ViewModelType before
 * InitializeComponent loads the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rgibbs
{
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMRGibbs.MMRGibbs_Result_Equil")]
    public partial class MMRGibbs_Result_Equil : MMTabPage
    {
        public MMRGibbs_Result_Equil()
        {
            this.ViewModelType = typeof(MMRGibbs_Result_Equil_ViewModel);
            this.InitializeComponent();
        }
    }
}
