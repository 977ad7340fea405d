/*
 * Code-behind for a tab template whose layout comes from its XAML. The constructor names
 * MMRadfrac_Proper_ViewModel as the view model type, and the ProgId attribute registers the class
 * with COM under that identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.WpfControls.Engineering;
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_Proper.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Proper")]
    public partial class MMRadfrac_Proper : MMTabTemplate
    {
        public MMRadfrac_Proper()
        {
            ViewModelType = typeof(MMRadfrac_Proper_ViewModel);
            this.InitializeComponent();
        }
    }
}
