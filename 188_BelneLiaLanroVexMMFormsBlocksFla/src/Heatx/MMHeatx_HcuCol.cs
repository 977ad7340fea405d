/*
 * Tab template control, exposed through a ProgId, that records MMHeatx_HcuCol_ViewModel as its
 * view model type and then calls InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_HcuCol")]
    public partial class MMHeatx_HcuCol : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMHeatx_HcuCol()
        {
            this.ViewModelType = typeof(MMHeatx_HcuCol_ViewModel);

            InitializeComponent();
        }
    }
}
