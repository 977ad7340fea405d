/*
 * Creates the MMRadfrac.MMRadfrac_DecInp control, which derives from MMTabTemplate rather than
 * MMTabPage; its view model declares the four tab items tab0_var to tab3_var.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    /// <summary>
    /// Interaction logic for MMRadfrac_DecInp.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_DecInp")]
    public partial class MMRadfrac_DecInp : BelneLia.LanroVex.MMControls.MMTabTemplate {
        
        /// <summary>
        /// MMRadfrac_DecInp
        /// </summary>
        public MMRadfrac_DecInp() {
            // ViewModelType is set ahead of InitializeComponent, so the type is in place before
            // the XAML content is created.
            this.ViewModelType = typeof(MMRadfrac_DecInp_ViewModel);
            this.InitializeComponent();
        }
    }
}
