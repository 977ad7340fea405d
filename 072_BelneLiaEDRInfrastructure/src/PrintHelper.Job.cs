namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// A print job started from a drawing: StartPrint keeps the page settings that the job changes (orientation,
    /// case version and file name in the header) and EndPrint puts them back.
    /// </summary>
    public static partial class PrintHelper
    {
        public static string EDRCaseVersion = string.Empty;
        public static string EDRFileFullPath = string.Empty;

        private static PrintOrientation _savedOrientation;
        private static string _savedCaseVersion;
        private static string _savedFileFullPath;

        public static void StartPrint()
        {
            _savedOrientation = EDRPrintOrientation;
            _savedCaseVersion = EDRCaseVersion;
            _savedFileFullPath = EDRFileFullPath;
        }

        public static void EndPrint()
        {
            EDRPrintOrientation = _savedOrientation;
            EDRCaseVersion = _savedCaseVersion;
            EDRFileFullPath = _savedFileFullPath;
        }
    }
}
