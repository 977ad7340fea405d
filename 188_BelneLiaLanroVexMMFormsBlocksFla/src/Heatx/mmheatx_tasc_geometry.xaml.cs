/*
 * Tab page whose constructor sets MMHeatx_Tasc_Geometry_ViewModel as its view model type, then
 * builds its XAML content.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_Tasc_Geometry")]
    public partial class MMHeatx_Tasc_Geometry : MMTabPage
    {
        public MMHeatx_Tasc_Geometry()
            : base()
        {
            this.ViewModelType = typeof(MMHeatx_Tasc_Geometry_ViewModel);
            this.InitializeComponent();
        }
    }
}
