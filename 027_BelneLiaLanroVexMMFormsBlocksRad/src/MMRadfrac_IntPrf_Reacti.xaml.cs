/*
 * Assigns the view model type for a tab page before InitializeComponent builds its markup, tying
 * the page to MMRadfrac_IntPrf_Reacti_ViewModel.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_IntPrf_Reacti")]
    public partial class MMRadfrac_IntPrf_Reacti : MMTabPage
    {
        public MMRadfrac_IntPrf_Reacti()
        {
            this.ViewModelType = typeof(MMRadfrac_IntPrf_Reacti_ViewModel);
            this.InitializeComponent();
        }
    }
}
