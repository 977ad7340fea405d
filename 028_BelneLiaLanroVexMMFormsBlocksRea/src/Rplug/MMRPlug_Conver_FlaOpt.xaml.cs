using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// Class for the MMRPlug_Conver_FlaOpt tab.
    /// </summary>
    [ProgId ("MMRplug.MMRPlug_Conver_FlaOpt")]
    public partial class MMRPlug_Conver_FlaOpt : MMTabPage {
        #region Constructor

        /// <summary>
        /// Public constructor.
        /// </summary>
        public MMRPlug_Conver_FlaOpt () {
            // Create and attach a ViewModel instance of the appropriate type.
            ViewModelType = typeof (MMRPlug_Conver_FlaOpt_ViewModel);

            // Initialize any child controls.
            InitializeComponent ();
        }
        #endregion
    }
}
