/*
 * Code-behind for a COM-registered tab page. The constructor records
 * MMRadfrac_PakRat_Option_ViewModel as the page's view-model type, then loads the XAML-defined
 * layout through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// MMRadfrac_PakRat_Option
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_PakRat_Option")]
    public partial class MMRadfrac_PakRat_Option : MMTabPage
    {
        public MMRadfrac_PakRat_Option()
        {
            ViewModelType = typeof(MMRadfrac_PakRat_Option_ViewModel);
            InitializeComponent();
        }
    }
}
