/*
 * Factory keys passed as ScreenFactoryKey in show-screen requests and navigator nodes. They are
 * static fields, not constants, so any code can reassign them at run time.
 */
using BelneLia.Visualisation.CommonShell;
namespace BelneLia.EDR.Infrastructure
{
    public static class EDRScreenFactoryKeys
    {
        public static string MessageScreenFactory = "MessageScreenFactory";
        public static string StartPageScreenFactory = "StartPageScreenFactory";
        public static string BrowserScreenFactory = "BrowserScreenFactory";
        public static string NavigationScreenFactory = "NavigationScreenFactory";
        /// <summary>
        /// The only key whose text differs from its field name.
        /// </summary>
        public static string FormScreenFactory = "EDRFormScreenFactory";
        public static string NewsPageScreenFactory = "NewsPageScreenFactory";
        public static string RunStatusScreenFactory = "RunStatusScreenFactory";
        public static string SimulatorRunStatusScreenFactory = "SimulatorRunStatusScreenFactory";
    }
}
