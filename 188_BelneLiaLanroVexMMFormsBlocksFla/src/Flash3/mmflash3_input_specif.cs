/*
 * Code-behind for an input tab page: the constructor names its view-model type, then loads the
 * markup through InitializeComponent.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash3
{
    /// <summary>
    /// Interaction logic for MMFlash3_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFlash3.MMFlash3_Input_Specif")]
    public partial class MMFlash3_Input_Specif : MMTabPage
    {
        public MMFlash3_Input_Specif()
        {
            ViewModelType = typeof(MMFlash3_Input_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
