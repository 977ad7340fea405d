using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary>
    // The .xaml.cs file has all the methods and event handlers used for
    // our ViewModel object, MMRBatch_Report_VProp_ViewModel, when we created this TabPage
    //</summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Report_VProp")]
    public partial class MMRBatch_Report_VProp : MMTabPage
    {
        /// <summary>
        /// Pairs this page with MMRBatch_Report_VProp_ViewModel. The type is set before the XAML is
        /// loaded.
        /// </summary>
        public MMRBatch_Report_VProp()
        {
            ViewModelType = typeof (MMRBatch_Report_VProp_ViewModel);
            InitializeComponent();
        }
    }
}
