/*
 * Code-behind for a tab page that names MMRadfrac_TraRat_Specif_ViewModel as its view model type,
 * then loads its XAML-defined layout, and is registered under a COM ProgId.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Interaction logic for MMRadfrac_TraRat_Specif.xaml
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_TraRat_Specif")]
    public partial class MMRadfrac_TraRat_Specif : MMTabPage
    {
        public MMRadfrac_TraRat_Specif()
        {
            this.ViewModelType = typeof(MMRadfrac_TraRat_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
