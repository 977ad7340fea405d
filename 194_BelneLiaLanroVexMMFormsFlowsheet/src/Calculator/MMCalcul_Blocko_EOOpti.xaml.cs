using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator {
    [ProgId("MMCalcul.MMCalcul_Blocko_EOOpti")]
    /// <summary>
    /// Interaction logic for MMCalcul_Blocko_EOOpti.xaml
    /// </summary>
    public partial class MMCalcul_Blocko_EOOpti {
        /// <summary>
        /// Sets the view model type before InitializeComponent so the page is built against it; the
        /// view model class itself is defined elsewhere.
        /// </summary>
        public MMCalcul_Blocko_EOOpti() {
            // This is needed to configure the correct ViewModel type for the forms -
            // there is no implicit mapping used with MMEU .NET forms
            ViewModelType = typeof(MMCalcul_Blocko_EOOpti_ViewModel);
            InitializeComponent(); // This call is required by the designer.
        }
    }
}
