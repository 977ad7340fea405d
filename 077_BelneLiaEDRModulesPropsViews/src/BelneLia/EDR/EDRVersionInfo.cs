/*
 * Groups compile-time constants for company, legal, product and version text plus a registry key
 * path; as const values, they are copied into referencing assemblies at compile time.
 */
namespace BelneLia.EDR
{
    class EDRVersionInfo
    {
        public const string CompanyName = "Northwind Labs Ltd.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Northwind Labs Ltd.";

        public const string LegalCopyright = "Copyright © Northwind Labs Ltd. 2008-2020";
        public const string ProductName = "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";

        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";

        /// <summary>
        /// Verbatim string, so each backslash stays a literal key separator.
        /// </summary>
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const string InternalVersion = "38.0";
        
    }
}
