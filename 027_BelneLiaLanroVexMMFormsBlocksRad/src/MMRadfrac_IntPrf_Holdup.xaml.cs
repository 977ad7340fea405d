/*
 * Tab page for the holdup profile. The constructor sets MMRadfrac_IntPrf_Holdup_ViewModel as the
 * page's view model type and then loads the XAML layout. The ProgId lets COM clients create the
 * page by that name.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_IntPrf_Holdup.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_IntPrf_Holdup")]
    public partial class MMRadfrac_IntPrf_Holdup : MMTabPage
    {
        public MMRadfrac_IntPrf_Holdup()
        {
            this.ViewModelType = typeof(MMRadfrac_IntPrf_Holdup_ViewModel);
            InitializeComponent();
        }
    }
}
