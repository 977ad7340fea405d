namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        /// <summary>
        /// required for RegEdit and aboutbox
        /// </summary>

        public const string CompanyName = "Contoso Engineering Ltd.";

        public const string LegalTrademark = "BelneLia is a registered trademark of Contoso Engineering Ltd.";

        public const string LegalCopyright = "Copyright © Contoso Engineering Ltd. 2008-2020";

        public const string ProductName = "Contoso Exchanger Design & Rating";

        public const string VisibleVersionName = "V12";


        /// <summary>
        /// For copyright also
        /// </summary>
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        /// <summary>
        /// general product File Version, must be with 4 fields
        /// </summary>
        public const string FileVersion = "38.0.0.380";
        /// <summary>
        /// JALDEVIK Operation Registry Key Name
        /// </summary>
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const string InternalVersion = "38.0";
    }
}
