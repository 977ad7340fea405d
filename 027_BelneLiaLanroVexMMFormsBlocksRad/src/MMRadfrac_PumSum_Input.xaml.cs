/*
 * Code-behind for a tab page that ties itself to MMRadfrac_PumSum_Input_ViewModel and then builds
 * its XAML content.
 */
#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;


    /// MMRadfrac_PumSum_Input
    [ProgId("MMRadfrac.MMRadfrac_PumSum_Input")]
    public partial class MMRadfrac_PumSum_Input : MMTabPage
    {
        public MMRadfrac_PumSum_Input()
        {
            // The view model type is assigned first, before InitializeComponent builds the markup.
            this.ViewModelType = typeof(MMRadfrac_PumSum_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}
