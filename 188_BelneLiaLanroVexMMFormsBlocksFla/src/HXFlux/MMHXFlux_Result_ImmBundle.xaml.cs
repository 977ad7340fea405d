/*
 * Tab page code-behind, exposed to COM under its ProgId, whose constructor sets its view model
 * type before building the XAML-defined content.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
	[ProgId("MMHXFlux.MMHXFlux_Result_ImmBundle")]
    public partial class MMHXFlux_Result_ImmBundle : MMTabPage
    {
        public MMHXFlux_Result_ImmBundle()
        {
            ViewModelType = typeof(MMHXFlux_Result_ImmBundle_ViewModel);
            InitializeComponent();
        }
    }
}
