/*
 * Code-behind for a tab page. The constructor names MMEOConv_DMOBas_Search_ViewModel as the page's
 * view-model type and then loads the XAML-defined content. The ProgId attribute gives the class a
 * COM identifier.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Windows;
    using System.Windows.Controls;
    
    using BelneLia.LanroVex.MMControls;
    
    /// <summary>
    /// Interaction logic for MMEOConv_DMOBas_Search.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMEOConv.MMEOConv_DMOBas_Search")]
    public partial class MMEOConv_DMOBas_Search : MMTabPage
    {
        public MMEOConv_DMOBas_Search()
        {
            this.ViewModelType = typeof(MMEOConv_DMOBas_Search_ViewModel);
            this.InitializeComponent();
        }
    }
}
