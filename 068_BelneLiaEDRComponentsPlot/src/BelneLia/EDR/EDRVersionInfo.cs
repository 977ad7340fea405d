namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        public const string CompanyName = @"Contoso Engineering Ltd.";
        public const string LegalTrademark = @"BelneLia is a registered trademark of Contoso Engineering Ltd.";
        public const string LegalCopyright = @"Copyright © Contoso Engineering Ltd. 2008-2020";
        public const string ProductName = @"Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        /// <summary>
        /// Registry location read and written under the current product key.
        /// </summary>
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        public const string InternalVersion = "38.0";
    }
}
