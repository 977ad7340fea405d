using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Utility;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    /// <summary>
    /// Interaction logic for MMScreen_Input_SepStr.xaml
    /// </summary>
    [ProgId("MMScreen.MMScreen_Input_SepStr")]
    public partial class MMScreen_Input_SepStr : MMTabPage
    {
        /// <summary>
        /// Constructor where the xaml initialized and the the view model type is set
        /// </summary>
        public MMScreen_Input_SepStr()
        {
            // As on the summary page, the view model type is assigned first, ahead of the XAML
            // controls being built.
            this.ViewModelType = typeof(MMScreen_Input_SepStr_ViewModel);
            this.InitializeComponent();
        }
    }
}
