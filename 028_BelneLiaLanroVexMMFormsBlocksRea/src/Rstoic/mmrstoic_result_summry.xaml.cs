/*
 * Code-behind for the MMRStoic_Result_Summry tab page. It ties the page to
 * MMRStoic_Result_Summry_ViewModel and makes the class available to COM under that ProgId.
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
    /// Interaction logic for MMRStoic_Result_Summry.xaml
    /// </summary>
    [ProgId("MMRstoic.MMRStoic_Result_Summry")]
    public partial class MMRStoic_Result_Summry : MMTabPage
    {
        /// <summary>
        /// Parameterless constructor requiredby WPF
        /// </summary>
        public MMRStoic_Result_Summry()
        {
            // Set before InitializeComponent runs, so the view model type is already known while
            // the XAML-defined content is created.
            ViewModelType = typeof(MMRStoic_Result_Summry_ViewModel);

            InitializeComponent();
        }
    }
}
