/*
 * Tab page code-behind registered under a COM ProgId; its constructor names
 * MMHXFlux_Result_Radiant_ViewModel as the view model, then builds the XAML content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
    [ProgId("MMHXFlux.MMHXFlux_Result_Radiant")]
    public partial class MMHXFlux_Result_Radiant : MMTabPage
    {
        public MMHXFlux_Result_Radiant()
        {
            ViewModelType = typeof(MMHXFlux_Result_Radiant_ViewModel);
            InitializeComponent();
        }
    }
}
