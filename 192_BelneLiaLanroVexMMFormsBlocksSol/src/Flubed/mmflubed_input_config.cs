/*
 * A tab page whose constructor sets MMflubed_Input_Config_ViewModel as its view model type, then
 * calls InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    [System.Runtime.InteropServices.ProgId("MMFlubed.MMflubed_Input_Config")]
    public partial class MMflubed_Input_Config:MMTabPage
    {
        public MMflubed_Input_Config()
        {
            ViewModelType=typeof (MMflubed_Input_Config_ViewModel);
            InitializeComponent();
        }
    }
}
