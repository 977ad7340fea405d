/*
 * Compile-time constants that describe the product: its display name, legal notices, visible and
 * internal version strings and a file version. Because they are const, each value is copied into
 * every assembly that references it when that assembly is compiled.
 */
namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        public const string CompanyName = "Northgate Systems, Inc.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Northgate Systems, Inc.";
        public const string LegalCopyright = "Copyright © Northgate Systems, Inc. 2008-2020";
        public const string ProductName = "Northgate Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        public const short CopyrightFrom = 0x7d8;
        public const short CopyrightTo = 0x7e4;
        public const string FileVersion = "38.0.0.380";
        /// <summary>
        /// Relative subkey with no hive prefix, so the code that opens it decides which root key it
        /// sits under.
        /// </summary>
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const string InternalVersion = "38.0";
    }
}
