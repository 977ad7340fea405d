/*
 * Declares a tab page with a COM ProgID whose constructor gives the base page its view model type,
 * then builds the XAML components.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_geomet_shell")]
    public partial class MMHeatx_geomet_shell : MMTabPage
    {
        public MMHeatx_geomet_shell()
        {
            base.ViewModelType = typeof(MMHeatx_geomet_shell_ViewModel);
            InitializeComponent();
        }
    }
}
