/*
 * A tab page that takes its data bindings from the view model type it names in its constructor.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Fabfl {
    /// <summary>
    /// Interaction logic for MMfabfl_Input_OprOpt.xaml
    /// </summary>
	[ProgId("MMFabfl.MMfabfl_Input_OprOpt")]
    public partial class MMfabfl_Input_OprOpt : MMTabPage {
               
        /// <summary>
        /// The type is assigned ahead of InitializeComponent so that it is already set when the
        /// markup loads.
        /// </summary>
        public MMfabfl_Input_OprOpt() {
									ViewModelType = typeof(MMfabfl_Input_OprOpt_ViewModel);
            this.InitializeComponent();
        }
    }
}
