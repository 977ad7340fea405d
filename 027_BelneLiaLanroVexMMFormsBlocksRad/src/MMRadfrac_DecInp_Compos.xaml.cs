/*
 * Creates the tab page registered as MMRadfrac.MMRadfrac_DecInp_Compos, whose view model supplies
 * the rows of the grdVap1st grid.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    /// <summary>
    /// Interaction logic for MMRadfrac_DecInp_Compos.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_DecInp_Compos")]
    public partial class MMRadfrac_DecInp_Compos : BelneLia.LanroVex.MMControls.MMTabPage {
        
        /// <summary>
        /// MMRadfrac_DecInp_Compos
        /// </summary>
        public MMRadfrac_DecInp_Compos() {
            // The type is assigned first, so MMRadfrac_DecInp_Compos_ViewModel is already known
            // when InitializeComponent builds the XAML content.
            this.ViewModelType = typeof(MMRadfrac_DecInp_Compos_ViewModel);
            this.InitializeComponent();
        }
    }
}
