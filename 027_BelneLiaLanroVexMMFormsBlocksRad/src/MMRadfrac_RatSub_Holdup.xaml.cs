/*
 * Code-behind for a WPF tab page; it sets the page's view-model type to
 * MMRadfrac_RatSub_Holdup_ViewModel before InitializeComponent loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_RatSub_Holdup")] 
    public partial class MMRadfrac_RatSub_Holdup : MMTabPage
    {
        public MMRadfrac_RatSub_Holdup()
        {
            ViewModelType = typeof(MMRadfrac_RatSub_Holdup_ViewModel);
            InitializeComponent();
        }
    }
}
