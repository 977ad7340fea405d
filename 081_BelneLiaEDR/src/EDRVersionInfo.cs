namespace BelneLia.EDR
{
    class EDRVersionInfo
    {
        public const string CompanyName = "Example Engineering, Inc.";

        public const string LegalTrademark = "ExampleSoft is a registered trademark of Example Engineering, Inc.";

        public const string LegalCopyright = "Copyright © Example Engineering, Inc. 2008-2020";

        public const string ProductName = "Example Exchanger Design & Rating";

        public const string VisibleVersionName = "V12";

        /// <summary>
        /// Must match the year span written out in LegalCopyright.
        /// </summary>
        public const short CopyrightFrom = 2008;

        public const short CopyrightTo = 2020;

        public const string FileVersion = "38.0.0.380";

        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";

        public const string InternalVersion = "38.0";
    }
}
