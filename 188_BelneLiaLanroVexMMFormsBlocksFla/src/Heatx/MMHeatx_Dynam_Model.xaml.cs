/*
 * Code-behind for the dynamic model tab page: the constructor sets MMHeatx_Dynam_Model_ViewModel
 * as the page's ViewModelType before InitializeComponent loads the page's markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    [ProgId("MMHeatx.MMHeatx_Dynam_Model")]
    public partial class MMHeatx_Dynam_Model : MMTabPage
    {
        public MMHeatx_Dynam_Model()
        {
            ViewModelType = typeof(MMHeatx_Dynam_Model_ViewModel);
            InitializeComponent();
        }
    }
}//end of namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
