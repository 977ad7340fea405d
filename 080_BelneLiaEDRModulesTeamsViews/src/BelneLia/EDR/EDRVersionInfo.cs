/*
 * Gathers fixed product, legal and version text as compile-time constants for other code to read;
 * the class holds no state and does nothing else.
 */
namespace BelneLia.EDR
{
    class EDRVersionInfo
    {

        #region versions info
        public const string CompanyName = "Fabrikam Process Systems, Inc.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Fabrikam Process Systems, Inc.";
        public const string LegalCopyright = "Copyright © Fabrikam Process Systems, Inc. 2008-2020";
        public const string ProductName = "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        /// <summary>
        /// These two year bounds repeat the range spelled out in LegalCopyright, so a change to one
        /// must be made to the other as well.
        /// </summary>
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";

        /// <summary>
        /// internal version (used for example when parsing *.E3M files, CDEdit, ...)
        /// </summary>
        public const string InternalVersion = "38.0";
        #endregion versions info
    }
}
