/*
 * Code-behind for a tab page. The constructor names MMEOConv_LSSAdv_Alg2_ViewModel as the page's
 * view model type and then loads the XAML layout. The class also carries a COM ProgId.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.EO_Conv_Options
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Interaction logic for MMEOConv_LSSAdv_Alg2.xaml
    /// </summary>
    [ProgId("MMEOConv.MMEOConv_LSSAdv_Alg2")]
    public partial class MMEOConv_LSSAdv_Alg2 : MMTabPage
    {
        #region Constructors ...

        public MMEOConv_LSSAdv_Alg2()
        {
            this.ViewModelType = typeof(MMEOConv_LSSAdv_Alg2_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
