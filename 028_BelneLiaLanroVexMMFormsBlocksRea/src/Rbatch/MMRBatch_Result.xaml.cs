using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary>
    // The .xaml.cs file has all the methods and event handlers used for
    // our ViewModel object, MMRBatch_Result_ViewModel, when we created this Template
    //</summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Result")]
    public partial class MMRBatch_Result : MMTabTemplate
    {
        /// <summary>
        /// Pairs this template with MMRBatch_Result_ViewModel. The type is set before
        /// InitializeComponent runs.
        /// </summary>
        public MMRBatch_Result()
        {
            ViewModelType = typeof (MMRBatch_Result_ViewModel);
            InitializeComponent();
        }
    }
}
