/*
 * Code-behind for the result summary page, registered under a COM ProgId, that pairs the page with
 * its view model.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRBatch_Result_Summar.xaml
    /// </summary>
    [ProgId("MMRbatch.MMRBatch_Result_Summar")]
    public partial class MMRBatch_Result_Summar
    {
        public MMRBatch_Result_Summar()
        {
            // The view model type is assigned before InitializeComponent runs.
            this.ViewModelType = typeof(MMRBatch_Result_Summar_ViewModel);

            InitializeComponent();
        }
    }
}
