/*
 * A XAML screen for the common shell: the constructor builds the markup, and InitializeScreen
 * hands the container, subject and state to the base screen unchanged.
 */
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows.DockManager;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EconomicAnalysis
{
    /// <summary>
    /// Interaction logic for ActivationForm.xaml
    /// </summary>
    public partial class ActivationForm : ScreenContentControl
    {
        public ActivationForm()
        {
            // Loads the XAML-defined controls; elements named in the markup are unavailable until
            // this runs.
            InitializeComponent();
        }
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            base.InitializeScreen(container, screenSubject, screenState);
        }

    }
}
