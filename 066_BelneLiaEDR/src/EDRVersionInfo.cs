namespace BelneLia.EDR
{
    class EDRVersionInfo
    {
        public const string CompanyName = "Contoso Ltd.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Contoso Ltd.";
        public const string LegalCopyright = "Copyright © Contoso Ltd. 2008-2020";
        public const string ProductName = "Aspen Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        /// <summary>
        /// Must equal the version folder name exactly, because ConfigHelper looks for a directory
        /// with this name under each program folder.
        /// </summary>
        public const string FileVersion = "38.0.0.380";
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const string InternalVersion = "38.0";
    }
}
