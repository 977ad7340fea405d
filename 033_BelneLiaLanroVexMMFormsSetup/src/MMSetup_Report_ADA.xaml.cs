using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

/// **********************************************************************
/// File         : MMSetup_Report_ADA.xaml.cs
/// Contents     : Interaction logic for tab: MMSetup_Report_ADA
/// **********************************************************************

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Description of tab: MMSetup_Report_ADA .
    /// </summary>
    [ProgId("MMSetup.MMSetup_Report_ADA")]
    public partial class MMSetup_Report_ADA : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of tab MMSetup_Report_ADA .
        /// </summary>
        public MMSetup_Report_ADA()
        {
            // Must come before InitializeComponent so the page can create its view model when the
            // XAML is loaded.
            ViewModelType = typeof(MMSetup_Report_ADA_ViewModel);

            InitializeComponent();
        }

        #endregion
    }
}
