/*
 * Code-behind for the setup tab template, registered under a COM ProgID and paired with
 * MMRPlug_Setup_ViewModel.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug
{
    /// <summary>
    /// Interaction logic for MMRPlug_Setup.xaml
    /// </summary>
    [ProgIdAttribute("MMRplug.MMRPlug_Setup")]
    public partial class MMRPlug_Setup: BelneLia.LanroVex.MMControls.MMTabTemplate

    {
        #region Constructors
        public MMRPlug_Setup()
        {
            // Assigned before InitializeComponent, in the same order as on the catalyst page.
            this.ViewModelType = typeof(MMRPlug_Setup_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
