namespace BelneLia.EDR
{
    /// <summary>
    /// Product, legal and version constants for the suite, kept as compile-time constants so they
    /// can be used in attribute arguments.
    /// </summary>
    internal class EDRVersionInfo
    {
        public const string CompanyName = "Northwind Process Software, Inc.";
        public const string LegalTrademark = "Northwind is a registered trademark of Northwind Process Software, Inc.";
        public const string LegalCopyright = "Copyright © Northwind Process Software, Inc. 2008-2020";
        public const string ProductName = "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        /// <summary>
        /// Registry location for suite settings; its version segment is independent of FileVersion
        /// and InternalVersion.
        /// </summary>
        public const string registryKeyPath = "Software\\BelneLia\\JALDEVIK\\13.2";
        public const string InternalVersion = "38.0";
    }
}
