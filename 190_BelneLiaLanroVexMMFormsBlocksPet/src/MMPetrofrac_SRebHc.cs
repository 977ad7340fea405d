/*
 * Tab template that pairs itself with MMPetrofrac_SRebHc_ViewModel before building its
 * designer-generated controls.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    [ProgId("MMPetrofrac.MMPetrofrac_SRebHc")]
    public partial class MMPetrofrac_SRebHc : MMTabTemplate {
        public MMPetrofrac_SRebHc() {
            ViewModelType = typeof(MMPetrofrac_SRebHc_ViewModel);
            this.InitializeComponent();
        }
    }
}
