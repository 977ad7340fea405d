/*
 * Code-behind for the flash table input page, which sets its view model before building the XAML.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    [ProgId("MMMheatx.MMMHeatx_Input_Flasht")]
    public partial class MMMHeatx_Input_Flasht
    {
        public MMMHeatx_Input_Flasht ()
        {
            ViewModelType = typeof(MMMHeatx_Input_Flasht_ViewModel) ;
            InitializeComponent ();
        }
    }
}
