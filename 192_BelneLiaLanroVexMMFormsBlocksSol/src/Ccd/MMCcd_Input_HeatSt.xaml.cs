/*
 * Code-behind for a COM-visible tab page. Its constructor first names the view model type the page
 * should use, then loads the controls defined in XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Ccd {
    [ProgId("MMCcd.MMCcd_Input_HeatSt")]
    public partial class MMCcd_Input_HeatSt : MMTabPage {


        public MMCcd_Input_HeatSt() {
            base.ViewModelType = typeof(MMCcd_Input_HeatSt_ViewModel);
            this.InitializeComponent();
        }
    }
}
