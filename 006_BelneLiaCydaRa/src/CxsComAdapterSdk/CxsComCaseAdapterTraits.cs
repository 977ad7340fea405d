using System;
using System.Collections.Generic;
using BelneLia.CydaRa.AdapterSdk;


namespace BelneLia.CydaRa.CxsComAdapterSdk
{
    /// <summary>
    /// An abstract class for case adapter traits. This class must be used for port that uses classic COM prog ID to register and connect to
    /// COM server.
    /// </summary>
    public abstract class CxsComCaseAdapterTraits : CxsCaseAdapterTraits
    {
        #region Abstract methods that must be overridden in derived class

        /// <summary>
        /// Abstract method to determine if the minimumVersion provided by caller is satisfied by the latest program id installed on current machine.
        /// </summary>
        /// <param name="minimumVersion"></param>
        /// <param name="LatestProgID"></param>
        /// <returns></returns>
        protected abstract bool IsMinReqSatisfied(string minimumVersion, string LatestProgID);

        /// <summary>
        /// Get the latest installed progID. It is typically implemented to enumerate progId in registry.
        /// </summary>
        /// <param name="adapterSettings">adapter settings supplied by LanroVex</param>
        /// <returns></returns>
        protected abstract string GetLatestInstalledProgID(Dictionary<string, object> adapterSettings); // typically implemented using registry enumeration


        /// <summary>
        /// Get the exact progId provided version.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="adapterSettings">Settings for adapter (if adapter supplies).</param>
        /// <returns></returns>
        protected abstract string ExactVersionProgId(string version,  Dictionary<string,object> adapterSettings);


        /// <summary>
        /// Get an ordinal number for the progId to indicate whether one progId is later than
        /// another. Return 0 if ordinal number is not supported or the progId is invalid.
        /// </summary>
        /// <param name="progId"></param>
        /// <returns></returns>
        protected abstract int ProgIdOrdinal(string progId);
        #endregion

        #region private implementation

        /// <summary>
        /// Provide the ProgId for the case based on version requirements.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="adapterSettings">The adapter settings</param>
        /// <returns></returns>
        protected string VersionSpecificProgId(CxsVersionRequirements version, Dictionary<string, object> adapterSettings)
        {
            // we would use the latest installed prog id unless some specific version is requested
            CxsVersionOption option = CxsVersionOption.AnyVersion;
            string versionString = string.Empty;
            // A requirement with no version string falls back to AnyVersion whatever option it
            // carries, so a null or empty requirement always resolves to the latest installed
            // progId.
            if (version != null && !string.IsNullOrEmpty(version.VersionString)) {
                option = version.VersionOption;
                versionString = version.VersionString;
            }

            string progId = string.Empty;
            switch (option) {
                case CxsVersionOption.AnyVersion:
                    progId = LatestInstalledProgId(string.Empty,adapterSettings);
                    break;

                case CxsVersionOption.ExactVersion:
                    progId = ExactVersionProgId(versionString, adapterSettings);
                    // ExactVersionProgId only builds the name. Without this check an exact version
                    // that is not installed would be returned as if it were usable, not as empty.
                    if (!ComHelpers.IsProgIdInstalled(progId)) {
                        progId = string.Empty;
                    }
                    break;

                case CxsVersionOption.MinimumVersion:
                    // A minimum version is resolved by taking the latest installed progId and then
                    // testing it against the minimum, so an older installed version is never
                    // chosen even if it would qualify.
                    progId = LatestInstalledProgId(versionString, adapterSettings);
                    break;
            }
            return progId;
        }


        /// <summary>
        /// Provide the latest installed progId unless ambiguity, and queries if minVersion (if determinable) is satisfied.
        /// </summary>
        /// <param name="minimumVersion">If set, this is a minimum version that program ID must satisfy.</param>
        /// <param name="adapterSettings">Settings for adapter (if adapter supplies).</param>
        protected string LatestInstalledProgId(string minimumVersion, Dictionary<string, object> adapterSettings)
        {
            // This picks the latest installed progId first. The minimum version below can only
            // reject that choice, never replace it with another one.
            string prog_id = LatestInstalledProgId(adapterSettings);
            //Note - Latest installed (Ordinal) progId supersedes locating any progId by version requirement
            // minimum requirement check is skipped if either the "latest installed progId" or the version we are given the
            // progId for (by "ExactVersionProgId") doesn't provide an ordinal number.
            if (!string.IsNullOrEmpty(minimumVersion)) {
                // A zero ordinal on either side means the two progIds cannot be ranked, so the
                // decision falls to IsMinReqSatisfied instead.
                int latestOrdinal = ProgIdOrdinal(prog_id);
                // This progId is used only for its ordinal. It does not need to be installed.
                string exactImplProgId = ExactVersionProgId(minimumVersion, adapterSettings);
                int exactOrdinal = ProgIdOrdinal(exactImplProgId);
                // When both ordinals are known, that comparison alone decides the result and
                // IsMinReqSatisfied is never called.
                if (latestOrdinal != 0 && exactOrdinal != 0) {
                    // A higher ordinal is a later version. If the progId built for the minimum
                    // version ranks above the latest installed one, nothing installed meets the
                    // minimum.
                    if (exactOrdinal > latestOrdinal) {
                        prog_id = string.Empty; // latest is too old .. none installed
                    }
                }
                else if (!IsMinReqSatisfied(minimumVersion, prog_id)) {
                    prog_id = string.Empty;
                }
            }
            return prog_id;
        }

        /// <summary>
        /// Provide the latest installed progId.
        /// </summary>
        /// <param name="adapterSettings">Settings for adapter (if adapter supplies).</param>
        protected virtual string LatestInstalledProgId(Dictionary<string,object> adapterSettings)
        {
            string progId = GetLatestInstalledProgID(adapterSettings);
            // The derived lookup returning null or empty triggers the fallback. If nothing is
            // found there either, the result stays null or empty.
            if (string.IsNullOrEmpty(progId)) {
                // If necessary we take an expensive step of trying to look up the program 
                // IDs to find the latest installed version.
                IEnumerable<string> versions = SupportedVersions();
                // The loop stops at the first installed version, so the order from
                // SupportedVersions decides which one counts as latest. An override should list
                // newer versions first.
                foreach (string v in versions) {
                    if (IsVersionInstalled(v,adapterSettings)) {
                        progId = ExactVersionProgId(v,adapterSettings);
                        break;
                    }
                }
            }
            return progId;
        }

        /// <summary>
        /// Determines if a specific version is installed.
        /// </summary>
        /// <param name="version">The version in question.</param>
        /// <param name="adapterSettings">Settings for adapter (if adapter supplies).</param>
        protected virtual bool IsVersionInstalled(string version, Dictionary<string,object> adapterSettings)
        {
            // This is true only when the progId built for the version is registered on this
            // machine.
            return ComHelpers.IsProgIdInstalled(ExactVersionProgId(version,adapterSettings));            // Version requirement is of form n.n.n.n  so should be a valid progId.
        }

        /// <summary>
        /// Override to change the list of supported versions and their search order.
        /// </summary>
        protected virtual IEnumerable<string> SupportedVersions() // typically x.y.z.w
        {
            // The order of this list is the search order used by LatestInstalledProgId.
            return CxsStandardVersions.CommonSupportedVersions; // example trait supports these version numbers, in this order
        }
        #endregion
    }
}
