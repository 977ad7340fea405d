#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// MMDesignSpe_Input.
    /// </summary>
    [ProgId("MMDesignSpec.MMDesignSpe_Input")]
    public partial class MMDesignSpe_Input
    {
        #region Constructors
        /// <summary>
        /// Initialize a new instance of the MMDesignSpe_Input class.
        /// </summary>
        public MMDesignSpe_Input()
        {
            // Must be assigned before InitializeComponent so that the template creates this view
            // model type when the XAML is loaded.
            ViewModelType = typeof(MMDesignSpe_Input_ViewModel);
            InitializeComponent();
       }
        #endregion
    }
}
