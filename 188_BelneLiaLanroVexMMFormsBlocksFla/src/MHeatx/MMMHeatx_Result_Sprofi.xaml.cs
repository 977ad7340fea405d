/*
 * Tab page whose constructor names MMMHeatx_Result_Sprofi_ViewModel as its view model type, then
 * loads its markup through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    [System.Runtime.InteropServices.ProgId("MMMheatx.MMMHeatx_Result_Sprofi")]
    public partial class MMMHeatx_Result_Sprofi : MMTabPage
    {
        public MMMHeatx_Result_Sprofi()
        {
            ViewModelType = typeof(MMMHeatx_Result_Sprofi_ViewModel);
            InitializeComponent();
        }
    }
}
