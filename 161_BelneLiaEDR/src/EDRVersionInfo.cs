namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        public const string CompanyName = "Example Software, Inc.";
        public const string LegalTrademark = "Example is a registered trademark of Example Software, Inc.";
        public const string LegalCopyright = "Copyright © Example Software, Inc. 2008-2020";
        public const string ProductName = "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        /// <summary>
        /// These numbers repeat the year span written in LegalCopyright, so change both together.
        /// </summary>
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        public const string registryKeyPath = "Software\\BelneLia\\JALDEVIK\\13.2";
        public const string InternalVersion = "38.0";
    }
}
