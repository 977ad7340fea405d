namespace Belnelia.ExchangerDesign.Infrastructure
{
    /// <summary>
    /// Keys used by the exchanger design plugin 
    /// </summary>
    public static class EDRScreenFactoryKeys
    {
        /// <summary>
        /// These fields are public and not readonly, so any code can reassign a key, and lookups
        /// made after that will use the new value.
        /// </summary>
        public static string EDRFormContentFactoryKey = "EDRFormScreenFactory";
        public static string EDRBrowserFactoryKey = "EDRBrowserScreenFactory";
        public static string SimulatorRunStatusScreenFactory = "SimulatorRunStatusScreenFactory";

      
    }
}
