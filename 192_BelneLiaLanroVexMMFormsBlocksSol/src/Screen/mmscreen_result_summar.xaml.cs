using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Utility;
using BelneLia.Engineering.GridControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    /// <summary>
    /// Interaction logic for MMScreen_Result_Summar.xaml
    /// </summary>
    [ProgId("MMScreen.MMScreen_Result_Summar")]
    public partial class MMScreen_Result_Summar : MMTabPage
    {
        /// <summary>
        /// Constructor where the xaml initialized and the the view model type is set
        /// </summary>
        public MMScreen_Result_Summar()
        {
            // The view model type is set before the XAML is loaded so that controls created by
            // InitializeComponent find it already in place.
            this.ViewModelType = typeof(MMScreen_Result_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
