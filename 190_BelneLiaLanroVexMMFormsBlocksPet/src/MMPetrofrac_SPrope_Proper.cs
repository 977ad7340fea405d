/*
 * Defines a tab page that pairs itself with MMPetrofrac_SPrope_Proper_ViewModel by setting
 * ViewModelType, then builds its designer-generated controls.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac {
    // This tool-page presents grdProp_Sections to the user.
    [ProgId("MMPetrofrac.MMPetrofrac_SPrope_Proper")]
    public partial class MMPetrofrac_SPrope_Proper : MMTabPage {
        public MMPetrofrac_SPrope_Proper() {
            ViewModelType = typeof(MMPetrofrac_SPrope_Proper_ViewModel);
            this.InitializeComponent();
        }
    }
}
