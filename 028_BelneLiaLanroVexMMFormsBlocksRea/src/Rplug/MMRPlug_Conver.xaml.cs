using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    /// <summary>
    /// Class for the MMRPlug_Conver tab container.
    /// </summary>
    [ProgId ("MMRplug.MMRPlug_Conver")]
    public partial class MMRPlug_Conver : MMTabTemplate {
        #region Constructor

        /// <summary>
        /// Public constructor.
        /// </summary>
        public MMRPlug_Conver () {
            // Create and attach a ViewModel instance of the appropriate type.
            ViewModelType = typeof (MMRPlug_Conver_ViewModel);
            
            // Initialize any child controls.
            InitializeComponent ();
        }
        #endregion
    }
}
