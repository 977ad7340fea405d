/*
 * Code-behind for the basic tab, registered under a COM ProgId. It derives from MMTabTemplate
 * rather than MMTabPage and sets MMEOConv_NSLBas_ViewModel as its view model type before loading
 * the XAML.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MMEOConv_NSLBas.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_NSLBas")]
    public partial class MMEOConv_NSLBas : MMTabTemplate
    {
        public MMEOConv_NSLBas()
        {
		    ViewModelType = typeof(MMEOConv_NSLBas_ViewModel);
            this.InitializeComponent();
        }
    }
}
