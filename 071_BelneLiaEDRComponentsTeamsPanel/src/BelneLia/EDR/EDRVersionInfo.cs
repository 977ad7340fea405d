using System;

namespace BelneLia.EDR
{
    class EDRVersionInfo
    {
        public const string CompanyName = "Northwind Systems, Inc.";
        public const string LegalTrademark = "BelneLia is a registered trademark of Northwind Systems, Inc.";
        public const string LegalCopyright = "Copyright © Northwind Systems, Inc. 2008-2020";
        public const string ProductName = "Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        public const Int16 CopyrightFrom = 2008;
        public const Int16 CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        /// <summary>
        /// Registry path under the current key tree; its last segment differs from
        /// VisibleVersionName and FileVersion, so do not derive one from the other.
        /// </summary>
        public const string registryKeyPath = "Software\\BelneLia\\JALDEVIK\\13.2";

        public const string InternalVersion = "38.0";
    }
}
