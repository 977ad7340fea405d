namespace BelneLia.ActivationDashboard.EdrActivation
{
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Unity;

    /// <summary>
    /// Exchanger Activation View Factory
    /// </summary>
    public class ActivationFormFactory : IScreenFactory
    {
        #region Public fields

        /// <summary>
        /// Screen factory
        /// </summary>
        public static readonly ActivationFormFactory Default = new ActivationFormFactory();

        /// <summary>
        /// The factory key for screen factory
        /// </summary>
        public const string FactoryKey =
            "BelneLia.ActivationDashboard.EdrActivation.ActivationFormFactory.Key";

        /// <summary>
        /// Gets the key.
        /// </summary>
        /// <value>The key.</value>
        public string Key
        {
            // The key is a constant, so every caller sees the same value for the single Default
            // instance.
            get { return FactoryKey; }
        }
        #endregion Public fields

        #region Contructor

        /// <summary>
        /// Prevents a default instance of the <see cref="ActivationFormFactory"/> class from being created.
        /// Use the Default instance instead.
        /// </summary>
        private ActivationFormFactory()
        {
        }

        #endregion Contructor

        #region Public methods

        /// <summary>
        /// Creates the activation screen.
        /// </summary>
        /// <param name="container">The parent container for this screen.</param>
        /// <param name="screenSubject">The screen's subject.</param>
        /// <param name="screenState">The saved screen state.</param>
        /// <returns>
        /// The initialized screen.
        /// </returns>
        public ScreenContentControl CreateScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // The view is taken from the container passed in by the shell, not created directly,
            // so its constructor dependencies come from that container and its registrations
            // decide whether each call gets a new instance.
            ActivationForm screen = container.Resolve<ActivationForm>();

            // Resolution alone leaves the screen without its subject and saved state; this call
            // supplies them before the shell receives the screen.
            screen.InitializeScreen(container, screenSubject, screenState);

            return screen;
        }

        #endregion Public methods
    }
}
