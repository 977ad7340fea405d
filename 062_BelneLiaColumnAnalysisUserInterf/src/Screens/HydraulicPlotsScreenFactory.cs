/*
 * Builds the hydraulic plots screen for the shell: the single shared Default instance resolves the
 * screen from the Unity container, then initializes it with the given subject and state.
 */
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Screens
{
    public sealed class HydraulicPlotsScreenFactory : IScreenFactory
    {
        public const string FactoryKey = "HydraulicPlotsScreenFactoryKey";

        public static HydraulicPlotsScreenFactory Default { get; private set; }

        static HydraulicPlotsScreenFactory()
        {
            Default = new HydraulicPlotsScreenFactory();
        }

        /// <summary>
        /// Private, so outside code uses Default rather than making new instances.
        /// </summary>
        private HydraulicPlotsScreenFactory()
        {
        }

        #region IScreenFactory Members

        public ScreenContentControl CreateScreen(IUnityContainer container, ScreenSubject screenSubject,
                                                 ScreenState screenState)
        {
            var result = container.Resolve<HydraulicPlotsScreen>();
            // Runs after Resolve, so the screen gets its subject and state once the container has
            // built it.
            result.InitializeScreen(container, screenSubject, screenState);
            return result;
        }

        public string Key
        {
            // Returns the constant FactoryKey, so callers can match this factory by that string.
            get { return FactoryKey; }
        }

        #endregion
    }
}
