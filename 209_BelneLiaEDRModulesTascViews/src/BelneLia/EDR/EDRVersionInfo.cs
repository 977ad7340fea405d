using System;

namespace BelneLia.EDR
{
    class EDRVersionInfo
    {
        
        public const string CompanyName = "Northwind Thermal Systems, Inc.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Northwind Thermal Systems, Inc.";
        public const string LegalCopyright = "Copyright © Northwind Thermal Systems, Inc. 2008-2020";

        public const string ProductName = "Northwind Exchanger Design & Rating";

        public const string VisibleVersionName = "V12";

        /// <summary>
        /// These two numbers repeat the year range written inside LegalCopyright, so changing one
        /// means changing the other.
        /// </summary>
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;

        public const string FileVersion = "38.0.0.380";

        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";

        #region "Internal Version information for discontinuous build purpose only"
        public const string InternalVersion = "38.0";
        #endregion
    }
}
