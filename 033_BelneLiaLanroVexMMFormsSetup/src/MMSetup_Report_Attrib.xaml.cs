using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

/// **********************************************************************
/// File         : MMSetup_Report_Attrib.xaml.cs
/// Contents     : Interaction logic for tab: MMSetup_Report_Attrib
/// **********************************************************************

namespace BelneLia.LanroVex.MMForms.Setup
{
    /// <summary>
    /// Description of tab: MMSetup_Report_Attrib .
    /// </summary>
    [ProgId("MMSetup.MMSetup_Report_Attrib")]
    public partial class MMSetup_Report_Attrib : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of tab MMSetup_Report_Attrib .
        /// </summary>
        public MMSetup_Report_Attrib()
        {
            // Set ahead of InitializeComponent so the page can build this view model when the XAML
            // is loaded, including the cmdClose binding.
            ViewModelType = typeof(MMSetup_Report_Attrib_ViewModel);

            InitializeComponent();
        }

        #endregion
    }
}
