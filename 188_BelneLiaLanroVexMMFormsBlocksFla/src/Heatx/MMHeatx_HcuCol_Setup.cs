/*
 * Tab page control, exposed through a ProgId, that sets MMHeatx_HcuCol_Setup_ViewModel as its view
 * model type before calling InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_HcuCol_Setup")]
    public partial class MMHeatx_HcuCol_Setup : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMHeatx_HcuCol_Setup()
        {
            this.ViewModelType = typeof(MMHeatx_HcuCol_Setup_ViewModel);

            InitializeComponent();
        }
    }
}
