namespace BelneLia.LanroVex.MMForms.Components.PetroleumCharacterization
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// Interaction logic for MMADAset_Analys_Assay.xaml
    /// </summary>
	[ProgId("MMADASet.MMADAset_Analys_Assay")]
    public partial class MMADAset_Analys_Assay : MMTabPage
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MMADAset_Analys_Assay"/> class.
        /// </summary>
        public MMADAset_Analys_Assay()
        {
			// ViewModelType must be assigned before InitializeComponent, so the bindings created
			// by the XAML can resolve against this view model type.
			ViewModelType = typeof(MMADAset_Analys_Assay_ViewModel);
            this.InitializeComponent();
        }

        #endregion

    }
}
