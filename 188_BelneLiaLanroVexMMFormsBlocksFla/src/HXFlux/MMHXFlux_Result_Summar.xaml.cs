/*
 * Tab page code-behind with a COM ProgId; its constructor sets MMHXFlux_Result_Summar_ViewModel as
 * the view model type, then calls InitializeComponent.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    [ProgId("MMHXFlux.MMHXFlux_Result_Summar")]
    public partial class MMHXFlux_Result_Summar : MMTabPage
    {
        public MMHXFlux_Result_Summar()
        {
            ViewModelType = typeof(MMHXFlux_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
