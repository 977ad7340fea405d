/*
 * Code-behind for the setup page, registered under a COM ProgId, that names
 * MMRBatch_Setup_ViewModel as its view model before InitializeComponent.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRBatch_Setup.xaml
    /// </summary>
    [ProgId("MMRbatch.MMRBatch_Setup")]
    public partial class MMRBatch_Setup
    {
        public MMRBatch_Setup()
        {
            this.ViewModelType = typeof(MMRBatch_Setup_ViewModel);

            InitializeComponent();
        }
    }
}
