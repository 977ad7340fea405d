/*
 * Hosts the baffle geometry tab page: the constructor sets ViewModelType to
 * MMHeatx_geomet_baffle_ViewModel and then runs InitializeComponent to load the page markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// MMHeatx_geomet_baffle
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMHeatx.MMHeatx_geomet_baffle")]
    public partial class MMHeatx_geomet_baffle : MMTabPage
    {
        public MMHeatx_geomet_baffle()
        {
            this.ViewModelType = typeof(MMHeatx_geomet_baffle_ViewModel);
            this.InitializeComponent();
        }
    }
}
