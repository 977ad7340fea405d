using System;
using System.Windows;

namespace BelneLia.EDR
{
    internal class EDRVersionInfo
    {
        #region Version Information
        public const string CompanyName = "Fabrikam Engineering, Inc.";
        public const string LegalTrademark = "Fabrikam is a registered trademark of Fabrikam Engineering, Inc.";
        public const string LegalCopyright = "Copyright © Fabrikam Engineering, Inc. 2008-2020";
        public const string ProductName = "Fabrikam Exchanger Design & Rating";
        public const string VisibleVersionName = "V12";
        /// <summary>
        /// These years repeat the span written into LegalCopyright, so keep the two in step.
        /// </summary>
        public const short CopyrightFrom = 2008;
        public const short CopyrightTo = 2020;
        public const string FileVersion = "38.0.0.380";
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";
        public const string InternalVersion = "38.0";


        #endregion
    }
}
