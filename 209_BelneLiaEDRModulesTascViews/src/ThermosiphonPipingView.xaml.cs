using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for ThermosiphonPipingView.xaml.
    /// </summary>
    public partial class ThermosiphonPipingView : BelneLia.EDR.Infrastructure.CommonControls.EDRTabPage
    {
        /// <summary>
        /// Thermosiphon piping View.
        /// </summary>
        public ThermosiphonPipingView()
        {
            // This view has no code-behind logic; its content is defined in XAML.
            InitializeComponent();
        }
    }
}
