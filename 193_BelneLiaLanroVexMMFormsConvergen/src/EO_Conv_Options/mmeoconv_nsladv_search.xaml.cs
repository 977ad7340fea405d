/*
 * Code-behind for the search tab page, registered under a COM ProgId. Its constructor sets the
 * view model type to MMEOConv_NSLAdv_Search_ViewModel and then loads the XAML through
 * InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MMEOConv_NSLAdv_Search.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_NSLAdv_Search")]
    public partial class MMEOConv_NSLAdv_Search : MMTabPage
    {
        public MMEOConv_NSLAdv_Search()
        {
		    ViewModelType = typeof(MMEOConv_NSLAdv_Search_ViewModel);
            this.InitializeComponent();
        }
    }
}
