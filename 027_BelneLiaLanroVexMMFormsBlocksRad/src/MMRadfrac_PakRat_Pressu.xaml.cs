/*
 * Code-behind for a COM-registered tab page. The constructor records
 * MMRadfrac_PakRat_Pressu_ViewModel as the page's view-model type, then loads the XAML-defined
 * layout through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// MMRadfrac_PakRat_Pressu
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_PakRat_Pressu")]
    public partial class MMRadfrac_PakRat_Pressu : MMTabPage
    {
        public MMRadfrac_PakRat_Pressu()
        {
            ViewModelType = typeof(MMRadfrac_PakRat_Pressu_ViewModel);
            InitializeComponent();
        }
    }
}
