/*
 * WPF code-behind for the Radfrac result tab, registered for COM under a ProgID. It names its view
 * model type and then loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.WpfControls.Engineering;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Result")]
    public partial class MMRadfrac_Result : MMTabTemplate
    {
        public MMRadfrac_Result()
        {
            // Assigned before InitializeComponent, so it is already set while the XAML content is
            // built.
            ViewModelType = typeof(MMRadfrac_Result_ViewModel);
            InitializeComponent();   
        }
    }
}
