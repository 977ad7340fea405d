/*
 * Constants for the localization source name, the fixed multi-tenancy switch, the application data
 * and import folders, and the connection string name.
 */
namespace BelneLia.MultiCase.Core
{
    public static class MultiCaseConst
    {
        public const string LocalizationSourceName = "AspenMultiCase";

        public const bool MultiTenancyEnabled = false;
        
        public const string ApplicationDataRoot = "C:\\Temp\\MultiCase";
        public const string ApplicationImportFolder = "Import";

        public const string ConnectionStringName = "MultiCaseDb";
    }
}
