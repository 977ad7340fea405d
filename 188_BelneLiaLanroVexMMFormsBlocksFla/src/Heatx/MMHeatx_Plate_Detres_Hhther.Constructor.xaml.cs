/*
 * Builds the tab page registered under the shown ProgId, assigning its view-model type before
 * InitializeComponent loads the markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;

    [ProgId("MMHeatx.MMHeatx_plate_Detres_Hhther")]
    public partial class MMHeatx_Plate_Detres_Hhther : MMTabPage
    {
        public MMHeatx_Plate_Detres_Hhther()
        {
            this.ViewModelType = typeof(MMHeatx_Plate_Detres_Hhther_ViewModel);
            this.InitializeComponent();
        }
    }
}
