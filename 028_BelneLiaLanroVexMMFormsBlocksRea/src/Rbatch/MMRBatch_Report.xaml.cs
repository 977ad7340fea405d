using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary>
    // The .xaml.cs file has all the methods and event handlers used for
    // our ViewModel object, MMRBatch_Report_ViewModel, when we created this Template
    //</summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Report")]
    public partial class MMRBatch_Report : MMTabTemplate
    {
        /// <summary>
        /// The view model type is set before InitializeComponent so the template knows which view
        /// model to build for it.
        /// </summary>
        public MMRBatch_Report()
        {
            ViewModelType = typeof (MMRBatch_Report_ViewModel);
            InitializeComponent();
        }
    }
}
