using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    //<summary>
    // The .xaml.cs file has all the methods and event handlers used for
    // our ViewModel object, MMRBatch_Report_Profil_ViewModel, when we created this TabPage
    //</summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRBatch_Report_Profil")]
    public partial class MMRBatch_Report_Profil : MMTabPage
    {
        /// <summary>
        /// Pairs this page with MMRBatch_Report_Profil_ViewModel. The type is set before
        /// InitializeComponent runs.
        /// </summary>
        public MMRBatch_Report_Profil()
        {
            ViewModelType = typeof (MMRBatch_Report_Profil_ViewModel);
            InitializeComponent();
        }
    }
}
