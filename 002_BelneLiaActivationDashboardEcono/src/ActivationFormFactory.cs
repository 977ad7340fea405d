namespace BelneLia.ActivationDashboard.EconomicAnalysis
{
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Economic analysis activation view factory
    /// </summary>
    public class ActivationFormFactory : IScreenFactory
    {
        /// <summary>
        /// Screen factory
        /// </summary>
        public static readonly ActivationFormFactory Default = new ActivationFormFactory();

        /// <summary>
        /// The factory key for screen factory
        /// </summary>
        public const string FactoryKey =
            "BelneLia.ActivationDashboard.EconomicAnalysis.ActivationFormFactory.Key";

        public string Key
        {
            get { return FactoryKey; }
        }

        private ActivationFormFactory()
        {
        }

        /// <summary>
        /// Creates the activation screen from the container and hands it its subject and state.
        /// </summary>
        public ScreenContentControl CreateScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            ActivationForm screen = container.Resolve<ActivationForm>();
            screen.InitializeScreen(container, screenSubject, screenState);
            return screen;
        }
    }
}
