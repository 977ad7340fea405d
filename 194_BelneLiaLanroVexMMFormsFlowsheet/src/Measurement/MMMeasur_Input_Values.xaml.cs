/*
 * Code-behind for an input-values tab page: it names its view-model type, then loads its markup,
 * and declares no bindings itself.
 */
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Measurement
{
    [System.Runtime.InteropServices.ProgId("MMMeasur.MMMeasur_Input_Values")]
    public partial class MMMeasur_Input_Values : MMTabPage
    {
        public MMMeasur_Input_Values()
        {
            this.ViewModelType = typeof(MMMeasur_Input_Values_ViewModel);
            this.InitializeComponent();
        }
    }
}
