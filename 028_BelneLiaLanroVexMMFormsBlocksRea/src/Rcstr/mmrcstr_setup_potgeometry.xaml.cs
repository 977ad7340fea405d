/*
 * Code-behind for a tab page: the constructor sets ViewModelType to
 * MMRCSTR_Setup_PotGeometry_ViewModel before InitializeComponent builds the markup-defined
 * controls.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rcstr
{
    [System.Runtime.InteropServices.ProgId("MMRCSTR.MMRCSTR_Setup_PotGeometry")]
    public partial class MMRCSTR_Setup_PotGeometry : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMRCSTR_Setup_PotGeometry()
        {
            this.ViewModelType = typeof(MMRCSTR_Setup_PotGeometry_ViewModel);
            InitializeComponent();
        }
    }
}
