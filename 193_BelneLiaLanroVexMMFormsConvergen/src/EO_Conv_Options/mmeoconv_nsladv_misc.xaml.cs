/*
 * Code-behind for a tab page registered under a COM ProgId. Its constructor sets the view model
 * type to MMEOConv_NSLAdv_Misc_ViewModel and then loads the XAML through InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MMEOConv_NSLAdv_Misc.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_NSLAdv_Misc")]
    public partial class MMEOConv_NSLAdv_Misc : MMTabPage
    {
        public MMEOConv_NSLAdv_Misc()
        {
		    ViewModelType = typeof(MMEOConv_NSLAdv_Misc_ViewModel);
            this.InitializeComponent();
        }
    }
}
