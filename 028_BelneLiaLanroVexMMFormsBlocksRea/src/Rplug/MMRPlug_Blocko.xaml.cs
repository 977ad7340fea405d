using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    ///     Input Tabbed Parameters User Control. Contains a Tab Strip
    ///     with nested Tab Items which control the user interface for
    ///     BLOCKS/RPLUG Input Forms.
    /// </summary>
    [ProgId("MMRplug.MMRPlug_Blocko")]
    public partial class MMRPlug_Blocko 
    {
        #region Public Methods

        /// <summary>
        ///     Initializes the control.
        /// </summary>
        public MMRPlug_Blocko()
        {
            // The view model type must be set before InitializeComponent, so that the template can
            // create the matching view model when the XAML is loaded.
            ViewModelType = typeof(MMRPlug_Blocko_ViewModel);
            InitializeComponent();
        }

        #endregion Public Methods
    }
}
