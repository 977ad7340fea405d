/*
 * Creates the Radfrac tab page registered under the ProgId MMRadfrac.MMRadfrac_Conver_Diagno and
 * ties it to MMRadfrac_Conver_Diagno_ViewModel through ViewModelType.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac {
    /// <summary>
    /// Interaction logic for MMRadfrac_Conver_Diagno.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_Conver_Diagno")]
    public partial class MMRadfrac_Conver_Diagno : BelneLia.LanroVex.MMControls.MMTabPage {
        
        /// <summary>
        /// MMRadfrac_Conver_Diagno
        /// </summary>
        public MMRadfrac_Conver_Diagno() {
            // The view model type is assigned before InitializeComponent, so it is already set
            // when the XAML-defined content is built.
            this.ViewModelType = typeof(MMRadfrac_Conver_Diagno_ViewModel);
            this.InitializeComponent();
        }
    }
}
