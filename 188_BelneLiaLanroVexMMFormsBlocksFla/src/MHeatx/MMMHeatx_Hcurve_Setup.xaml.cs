// Ignore Spelling: Hcurve Presprofile Presdrop Optrg

using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    [ProgId("MMMheatx.MMMHeatx_Hcurve_Setup")]
    public partial class MMMHeatx_Hcurve_Setup : MMTabPage
    {
        /// <summary>
        /// Assigns ViewModelType before InitializeComponent, the same order every page constructor
        /// here uses.
        /// </summary>
        public MMMHeatx_Hcurve_Setup ()
        {
            ViewModelType = typeof(MMMHeatx_Hcurve_Setup_ViewModel) ;
            InitializeComponent ();
        }
    }
}
