/*
 * Constant product, legal and version strings, visible only inside this assembly because the class
 * is internal. Being const, their values are copied into the code that reads them.
 */
namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        public const string CompanyName = "Example Systems Ltd.";

        public const string LegalTrademark = "BelneLia is a registered trademark of Example Systems Ltd.";

        public const string LegalCopyright = "Copyright © Example Systems Ltd. 2008-2020";

        public const string ProductName = "Exchanger Design & Rating";

        public const string VisibleVersionName = "V12";

        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;

        public const string FileVersion = "38.0.0.380";        
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const string InternalVersion = "38.0";
    }
}
