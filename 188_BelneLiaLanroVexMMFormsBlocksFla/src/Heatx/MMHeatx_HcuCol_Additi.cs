/*
 * Tab page control, exposed through a ProgId, that sets MMHeatx_HcuCol_Additi_ViewModel as its
 * view model type before calling InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_HcuCol_Additi")]
    public partial class MMHeatx_HcuCol_Additi : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMHeatx_HcuCol_Additi()
        {
            this.ViewModelType = typeof(MMHeatx_HcuCol_Additi_ViewModel);

            InitializeComponent();
        }
    }
}
