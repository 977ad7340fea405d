/*
 * Code-behind for the MMRStoic_Result_Select tab page. It ties the page to
 * MMRStoic_Result_Select_ViewModel and registers it for COM under that ProgId.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;



namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic
{
    /// <summary>
    /// Interaction logic for MMRStoic_Result_Select.xaml
    /// </summary>
    [ProgId("MMRstoic.MMRStoic_Result_Select")]
    public partial class MMRStoic_Result_Select : MMTabPage
    {
        public MMRStoic_Result_Select()
        {
            // Set before InitializeComponent, so the view model type is in place while the XAML
            // content is built.
            ViewModelType = typeof(MMRStoic_Result_Select_ViewModel);

            InitializeComponent();
        }
    }
}
