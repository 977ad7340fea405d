using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

/// **********************************************************************
/// File         : MMSetup_Report.xaml.cs
/// Contents     : Interaction logic for tabstrip MMSetup_Report
/// **********************************************************************

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Description of tabstrip MMSetup_Report.
    /// </summary>
    [ProgId("MMSetup.MMSetup_Report")]
    public partial class MMSetup_Report : MMTabTemplate
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of tabstrip MMSetup_Report.
        /// </summary>
        public MMSetup_Report()
        {
            // Set before InitializeComponent so the template can find the view model type when the
            // XAML is loaded.
            ViewModelType = typeof(MMSetup_Report_ViewModel);

            InitializeComponent();
        }

        #endregion
    }
}
