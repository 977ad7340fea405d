/*
 * Hosts a tab page whose view model type is set before InitializeComponent, so it is already
 * assigned while the page's markup loads.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_Detres_Tbther")]
    public partial class MMHeatx_Detres_Tbther : MMTabPage
    {
        #region Constructors and Destructors

        public MMHeatx_Detres_Tbther()
        {
            this.ViewModelType = typeof(MMHeatx_Detres_Tbther_ViewModel);

            this.InitializeComponent();
        }

        #endregion
    }
}
