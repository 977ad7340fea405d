namespace BelneLia.EDR
{
    /// <summary>
    /// Constants only; the registry key path and the internal and file versions are separate
    /// values, so changing one does not update the others.
    /// </summary>
    internal class EDRVersionInfo
    {
        public const string CompanyName = "Example Engineering Software, Inc.";
        public const string LegalTrademark = "Example Engineering Software is a registered trademark of Example Engineering Software, Inc.";
        public const string LegalCopyright = "Copyright © Example Engineering Software, Inc. 2008-2020";
        public const string ProductName = "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        public const string registryKeyPath = "Software\\BelneLia\\JALDEVIK\\13.2";
        public const string InternalVersion = "38.0";
    }
}
