namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        public const string CompanyName = "Sample Vendor, Inc.";

        public const string LegalTrademark = "BelneLia is a registered trademark of Sample Vendor, Inc.";

        public const string LegalCopyright = "Copyright © Sample Vendor, Inc. 2008-2020";

        public const string ProductName = "Exchanger Design & Rating";

        public const string VisibleVersionName = "V12";

        public const short CopyrightFrom = 2008;

        public const short CopyrightTo = 2020;

        public const string FileVersion = "38.0.0.380";

        /// <summary>
        /// Per-user registry key path, under the same JALDEVIK root that the cost settings use.
        /// </summary>
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";

        /// <summary>
        /// Matches the first two parts of FileVersion.
        /// </summary>
        public const string InternalVersion = "38.0";
    }    
}
