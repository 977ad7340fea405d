namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using System.Runtime.InteropServices;

    using MMControls;
    using ColumnAnalysis.UserInterfaces.Controls;

    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MMRadfrac_ColumnInternals_Option.xaml
    /// </summary>
    [ProgId("Radfrac.ColumnInternals_Option")]
    public partial class MMRadfrac_ColumnInternals_Option : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMRadfrac_ColumnInternals_Option"/> class.
        /// </summary>
        public MMRadfrac_ColumnInternals_Option()
        {
            // ViewModelType is set before InitializeComponent so it is already assigned when the
            // XAML-declared controls are created; the base MMTabPage is assumed to use it to build
            // the view model.
            this.ViewModelType = typeof(MMRadfrac_ColumnInternals_Option_ViewModel);
            InitializeComponent();
        } // MMRadfrac_ColumnInternals_Option
    }
}
