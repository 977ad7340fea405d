/*
 * Code-behind for a tab page that, on construction, names MMHeatx_setup_filmc_ViewModel as its
 * view-model type before loading its markup through InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_setup_filmc")]
    public partial class MMHeatx_setup_filmc : MMTabPage
    {
        #region MMHeatx_setup_filmc Constructor
        public MMHeatx_setup_filmc()
        {
            this.ViewModelType = typeof(MMHeatx_setup_filmc_ViewModel);
            this.InitializeComponent();
        }

        #endregion        
    }
}
