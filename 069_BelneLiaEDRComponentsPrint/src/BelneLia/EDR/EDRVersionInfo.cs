namespace BelneLia.EDR
{
    /// <summary>
    /// Product and version constants shared across the application assemblies.
    /// </summary>
    internal class EDRVersionInfo
    {
        /// <summary>
        ///     The copyright company name
        /// </summary>
        public const string CompanyName = "Example Company Ltd.";

        /// <summary>
        ///     The legal trademark for the assembly
        /// </summary>
        public const string LegalTrademark = "BelneLia is a registered trademark of Example Company Ltd.";

        /// <summary>
        ///     The legal copyright for the assembly
        /// </summary>
        public const string LegalCopyright = "Copyright © Example Company Ltd. 2008-2020";

        /// <summary>
        ///     The assembly product name
        /// </summary>
        public const string ProductName = "Exchanger Design & Rating";

        /// <summary>
        ///     The visible version name
        /// </summary>
        public const string VisibleVersionName = "V12";

        /// <summary>
        ///     The copyright from year (as number only, i.e. 2007)
        /// </summary>
        public const short CopyrightFrom = 2008;

        /// <summary>
        ///     The copyright to year (as number only, i.e. 2008)
        /// </summary>
        public const short CopyrightTo = 2020;

        /// <summary>
        /// The file version is set independently of the visible version name and the registry key
        /// path.
        /// </summary>
        public const string FileVersion = "38.0.0.380";
        public const string registryKeyPath = @"Software\BelneLia\JALDEVIK\13.2";

        public const string InternalVersion = "38.0";
    }
}
