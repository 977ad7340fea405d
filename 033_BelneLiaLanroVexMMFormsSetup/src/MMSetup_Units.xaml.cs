namespace BelneLia.LanroVex.MMForms.Setup
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.WpfControls.Engineering;

    using Microsoft.Practices.Unity;

    /// <summary> Interaction logic for MMSetup_Units.xaml. </summary>
    [System.Runtime.InteropServices.ProgId("MMSetup.MMSetup_Units")]
    public partial class MMSetup_Units : MMTabTemplate
    {
        /// <summary> Initializes a new instance of the MMSetup_Units class. </summary>
        public MMSetup_Units()
        {
            // The view model type is set before InitializeComponent so that it is already known
            // when the XAML content is built and bound.
            this.ViewModelType = typeof(MMSetup_Units_ViewModel);
            this.InitializeComponent();
        }
    }
}
