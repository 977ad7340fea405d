/*
 * Code-behind for a WPF tab page of the MMRadfrac form: it sets MMRadfrac_Effici_2ndliq_ViewModel
 * as the page's view model type, then loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Effici_2ndliq.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Effici_2ndliq")]
    public partial class MMRadfrac_Effici_2ndliq : MMTabPage
    {
        public MMRadfrac_Effici_2ndliq()
        {
            this.ViewModelType = typeof(MMRadfrac_Effici_2ndliq_ViewModel);
            InitializeComponent();
        }
    }
}
