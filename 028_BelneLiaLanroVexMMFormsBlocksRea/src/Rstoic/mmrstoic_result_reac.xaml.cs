/*
 * Code-behind for the MMRStoic_Result_Reac tab page. It ties the page to
 * MMRStoic_Result_Reac_ViewModel and registers it for COM under that ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// Interaction logic for MMRStoic_Result_Reac.xaml
    /// </summary>
    [ProgId("MMRstoic.MMRStoic_Result_Reac")]
    public partial class MMRStoic_Result_Reac : MMTabPage
    {
        public MMRStoic_Result_Reac()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // XAML content is built.
            ViewModelType = typeof(MMRStoic_Result_Reac_ViewModel);
            InitializeComponent();
        }
    }
}
