using System;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// The version numbers here are kept by hand. CxsInternalMajorVersion and
    /// CxsInternalMinorVersion must match the CxsInternalVersion string "38.0" and must be updated
    /// together.
    /// </summary>
    public static class CxsConstants
    {
        /// <summary>
        /// Gets a string containing the external version of CydaRa (for copyright notices and such) e.g., "V9".
        /// </summary>
        public static string CxsExternalVersion { get { return String.Intern("V12"); } }

        /// <summary>
        /// Gets a string containing the internal version of CydaRa (for version requests between servers and clients) e.g., "32.0".
        /// </summary>
        public static string CxsInternalVersion { get { return String.Intern("38.0"); } }

        /// <summary>
        /// Gets the earliest copyright year for this version of CydaRa.
        /// </summary>
        public static short BeginCopyright { get { return 2003; } }

        /// <summary>
        /// Gets the latest copyright year for this version of CydaRa.
        /// </summary>
        public static short EndCopyright { get { return 2019; } }

        /// <summary>
        /// Gets the internal (not external) major version, e.g., "32" in "32.0".
        /// </summary>
        /// <seealso cref="CxsInternalVersion"/>
        /// <seealso cref="CxsInternalMinorVersion"/>
        public static int CxsInternalMajorVersion
        {
            get
            {
                // This must match the part before the dot in CxsInternalVersion.
                return 38;
            }
        }

        /// <summary>
        /// Gets the internal (not external) minor version, e.g., "2" in "32.2".
        /// </summary>
        /// <seealso cref="CxsInternalVersion"/>
        /// <seealso cref="CxsInternalMajorVersion"/>
        public static int CxsInternalMinorVersion { get { return 0; } }
    }
}
