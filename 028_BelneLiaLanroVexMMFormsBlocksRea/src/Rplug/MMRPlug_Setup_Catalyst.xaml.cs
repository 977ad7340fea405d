/*
 * Code-behind for the catalyst tab page, registered under a COM ProgID, that pairs the page with
 * its view model.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Interaction logic for MMRPLUG_Setup_Catalyst.xaml
    /// </summary>
    [ProgIdAttribute("MMRplug.MMRPlug_Setup_catalyst")]
    public partial class MMRPLUG_Setup_Catalyst : BelneLia.LanroVex.MMControls.MMTabPage

    {
        #region Constructors
        public MMRPLUG_Setup_Catalyst()
        {
            // The view model type is assigned before InitializeComponent loads the page markup.
            this.ViewModelType = typeof(MMRPLUG_Setup_Catalyst_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
