using System.Runtime.InteropServices;

using System.Windows;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    /// <summary>
    /// MMPCProp_Spec_Spec
    /// </summary>
    /// 
    [ProgId("MMADASet.MMPCProp_Spec_Spec")]
    public partial class MMPCProp_Spec_Spec : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MMPCProp_Spec_Spec class.
        /// </summary>
        /// 
        public MMPCProp_Spec_Spec()
        {
            // The view-model type is set before InitializeComponent so the page can build its view
            // model when the XAML loads.
            ViewModelType = typeof(MMPCProp_Spec_Spec_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
