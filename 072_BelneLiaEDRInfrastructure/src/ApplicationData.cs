namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// ApplicationData: a internal class to store application data
    /// </summary>
    public static class ApplicationData
    {
        /// <summary>
        /// File Opened flag, used by UI to control enable/disable file operations
        /// </summary>
        public static bool IsFileOpened { get; set; }

        /// <summary>
        /// Flag indicate the application is in "Help" context, usually in a modal dialog, UOM edit, file open/save window, property single value edit...
        /// </summary>
        public static bool IsInHelp { get; set; }

        /// <summary>
        /// Flag indicate the application is in "Global Operation" context, M.E use unit system, equipment extension changed...
        /// </summary>
        public static bool IsInGlobalOperation { get; set; }
    }
}
