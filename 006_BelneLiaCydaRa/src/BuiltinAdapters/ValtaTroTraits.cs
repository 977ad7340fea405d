/*
 * Supplies the traits for ValtaTro cases (".hch" files) and builds case adapters over COM. For a
 * case on disk, it creates the application from a version-specific ProgID, reads its
 * ConceptualDesignCaseStudies collection, calls Open with the path, and hands the opened case to a
 * ValtaTroAdapterV22, which must attach successfully. For a case that is already running, it first
 * checks any version requirement by inferring the case's ProgID and comparing exact ProgIDs or
 * ordinals. The remaining overrides return metadata: attribute names, common attribute values,
 * read-only attributes, the file-open filter and supported versions. Every listed version maps to
 * the same ProgID, "HXNet.Application.1.0".
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Reflection;
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    #region ValtaTroTraits

    internal sealed class ValtaTroTraits : CxsComCaseAdapterTraits
    {
        public override string ApplicationName { get { return "ValtaTro"; } }

        public override bool IsValidExtension(string extension)
        {
            // The comparison ignores case, so ".HCH" matches, but "hch" without the dot does not,
            // and a null extension compares unequal and gives false.
            return (string.Compare(extension, ".hch", StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Only the V22 implementation is tried; if it cannot attach, it is disposed here and null
        /// is returned, leaving each caller to decide whether null becomes an exception.
        /// </summary>
        private CxsComCaseAdapter SelectAdapterForCase(object appDispatch, string casePath)
        {
            
            var V22Adapter = new ValtaTroAdapterV22(this);
            if (V22Adapter.AttachToCase(appDispatch, casePath))
            {
                return V22Adapter;
            }
            else
            {
                V22Adapter.Dispose();
            }

            return null;
        }

        public override ICxsCaseAdapter CreateAdapterForCase(string casePath, CxsVersionRequirements versionRequirements,
            Dictionary<string, object> adapterSettings)
        {
            // An empty path is rejected with the same ArgumentNullException as a null one.
            if (string.IsNullOrEmpty(casePath))
            {
                throw new ArgumentNullException("casePath");
            }
            if (versionRequirements == null)
            {
                throw new ArgumentNullException("versionRequirements");
            }

            // An empty result means no installed version met the requirements, so no COM object is
            // created in that case.
            var progId = VersionSpecificProgId(versionRequirements, adapterSettings);
            if (string.IsNullOrEmpty(progId))
            {
                throw new CxsVersionMismatchException("No installed version matched the version requirements");
            }
            else
            {
                // These are declared outside the try so the finally block can release whichever
                // COM objects were obtained before a failure.
                CxsComCaseAdapter adapter = null;
                object appDispatch = null;
                object simulationCasesDispatch = null;
                object casePointer = null;
                try
                {
                    // create the application
                    appDispatch = ComHelpers.CreateObjectFromProgid(progId, false);

                    // get the collection of cases
                    BindingFlags bindFlags = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public |
                                             BindingFlags.GetProperty;
                    // A failure inside InvokeMember is rethrown as a CxsException that keeps the
                    // original error as its inner exception.
                    try
                    {
                        simulationCasesDispatch = appDispatch.GetType().InvokeMember("ConceptualDesignCaseStudies",
                            bindFlags, null, appDispatch, null, CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        throw new CxsException("Unable to access ConceptualDesignCaseStudies property", ex);
                    }

                    if (simulationCasesDispatch == null)
                    {
                        throw new CxsException("Unable to access simulation cases property");
                    }

                    // open a particular case
                    try
                    {
                        // OptionalParamBinding lets Open be invoked with just the path even if the
                        // COM method declares further optional parameters.
                        bindFlags = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public |
                                    BindingFlags.NonPublic | BindingFlags.InvokeMethod |
                                    BindingFlags.OptionalParamBinding;
                        var parameters = new object[] { casePath };
                        casePointer = simulationCasesDispatch.GetType()
                                        .InvokeMember("Open", bindFlags, null, simulationCasesDispatch, parameters,
                                            CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex)
                    {
                        throw new CxsException("Error opening case", ex);
                    }

                    if (casePointer == null)
                    {
                        throw new CxsException("Failed to open case");
                    }

                    // decide which implementation to use for the opened case
                    adapter = this.SelectAdapterForCase(casePointer, casePath);
                    // Null here means the V22 adapter failed to attach and has already been
                    // disposed.
                    if (adapter == null)
                    {
                        throw new CxsException("Could not construct adapter for case");
                    }
                }
                finally
                {
                    // This runs on success and on every exception, and only after
                    // SelectAdapterForCase has returned, so the adapter has already attached
                    // before these references are released.
                    if (simulationCasesDispatch != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(simulationCasesDispatch);
                        simulationCasesDispatch = null;
                    }

                    if (appDispatch != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(appDispatch);
                        appDispatch = null;
                    }

                    if (casePointer != null)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(casePointer);
                        casePointer = null;
                    }
                }

                // Reaching this line means every check passed, so the adapter is non-null; any
                // failure above has already thrown.
                return adapter;
            }
        }

        public override ICxsCaseAdapter CreateAdapterForRunningCase(object runningCase, string casePath,
            CxsVersionRequirements versionRequirements, Dictionary<string, object> adapterSettings)
        {
            // Before we create the binding for the running application, check the version (if provided)
            if (versionRequirements != null)
            {
                // A null requirement or AnyVersion skips all checks and goes straight to
                // attaching.
                if (versionRequirements.VersionOption != CxsVersionOption.AnyVersion)
                {
                    // An empty string comes back when the case is null or matches neither known
                    // ProgID.
                    string runningCaseProgId = InferProgId(runningCase);

                    if (versionRequirements.VersionOption == CxsVersionOption.ExactVersion)
                    {
                        // Because ExactVersionProgId maps every listed version to ".1.0", a
                        // request for "V9.0" compares against "HXNet.Application.1.0". In that
                        // case, a case identified as ".NewInstance.1.0" or an unidentified case
                        // fails.
                        string requestedProgId = ExactVersionProgId(versionRequirements.VersionString,
                            adapterSettings);
                        if (runningCaseProgId != requestedProgId)
                            throw new CxsVersionMismatchException(String.Format(CultureInfo.InvariantCulture,
                                "Running case does not match specific version requirement"));
                    }
                    else // minimum version
                    {
                        string minProgId = ExactVersionProgId(versionRequirements.VersionString,
                            adapterSettings);
                        // Both known ProgIDs have ordinal 1 and all others 0. A minimum of "V9.0"
                        // (ordinal 1) rejects an unidentified case (ordinal 0), while an unlisted
                        // minimum such as "V7.0" maps to an ordinal-0 ProgID, so every case
                        // passes.
                        if (ProgIdOrdinal(runningCaseProgId) < ProgIdOrdinal(minProgId))
                            throw new CxsVersionMismatchException(String.Format(CultureInfo.InvariantCulture,
                                "Running case does not match minimum version requirement"));
                    }
                }
            }

            // Unlike CreateAdapterForCase, a failed attach here yields null rather than an
            // exception.
            return this.SelectAdapterForCase(runningCase, casePath);
        }

        public override string[] GetStandardAttributes()
        {
            // A new array is built on each call, so a caller can change it without affecting later
            // calls.
            return new[]
            {
                "id",
                "value",
                "dimension",
                "uom",
                "can_enter",
                "option_list",
                "uom_options",
                "browser_name",
                "type",
                "container",
                "container_type",
                "container_category",
                "display_name",
                "isleaf",
                "has_children",
                "path",
                "upper_limit",
                "lower_limit",
                "description",
                "status",
                "is_container",
                "no_containers_below",
                "is_hierarchy"
            };
        }

        public override string[] GetCommonValuesForAttribute(string attribute)
        {
            // These attributes are treated as flags with the values "0" and "1"; names are matched
            // case-sensitively by ==.
            if (attribute == "is_hierarchy" || attribute == "attachments" || attribute == "skip_attachments" ||
                attribute == "skip_correlations")
            {
                return new[] { "0", "1" };
            }
            else if (attribute == "status")
            {
                return new[]
                {
                    "Calculated",
                    "Not calculated",
                    "Fixed",
                    "Default",
                    "Missing",
                    "Specified",
                    "OK",
                    "Incomplete",
                    "Warning",
                    "Error",
                    "Under-Specified",
                    "Not Solved"
                };
            }
            else
            {
                // Attributes not handled here, including all other names, fall through to the base
                // implementation.
                return base.GetCommonValuesForAttribute(attribute);
            }
        }

        public override bool IsAttributeReadOnly(string attribute)
        {
            // These attributes are always read-only here; for any other name, the base class
            // decides.
            if (attribute == "upper_limit" || 
                attribute == "lower_limit" || 
                attribute == "description" ||
                attribute == "status" ||
                attribute == "is_hierarchy")
            {
                return true;
            }
            return base.IsAttributeReadOnly(attribute);
        }

        public override CxsAppInfo ConstructAppInfo(CxsAppInfoOptions options, Dictionary<string, object> adapterSettings)
        {
            // supported extensions
            string[] extensions = { ".hch" };
            // all versions we think are supported, in preference order, as long as they are actually installed
            IEnumerable<string> versions = SupportedVersions();

            // build the FileOpen filter
            string filters = this.ApplicationName + " Files";
            // The first extension is separated from the label by "|" and later ones by ";". With
            // ".hch" alone this gives "ValtaTro Files|*.hch".
            for (int i = 0; i < extensions.Length; i++)
            {
                filters += (i == 0) ? "|" : ";";
                filters += "*" + extensions[i];
            }

            // build the list of supported versions for this machine, if requested
            string[] installedVersions = null;
            // installedVersions stays null when options is null or the check is off. When the
            // check is on, it keeps only installed versions, in SupportedVersions order.
            if (options != null && options.CheckInstalledVersions)
            {
                var installedList = new List<string>();
                foreach (var v in versions)
                {
                    if (this.IsVersionInstalled(v, adapterSettings))
                    {
                        installedList.Add(v);
                    }
                }
                installedVersions = installedList.ToArray();
            }

            // construct and return the AppInfo object
            return new CxsAppInfo(this.ApplicationName, extensions, filters, installedVersions);
        }

        // we don't expose simulation or connection container categories or types

        protected override string[] GetCommonValuesForContainerCategory()
        {
            // Returning empty arrays means no container categories or types are offered as common
            // values.
            return new string[] { };
        }
        protected override string[] GetCommonValuesForContainerType()
        {
            return new string[] { };
        }
        /// <summary>
        /// Every ProgID this class builds or recognises starts from this prefix.
        /// </summary>
        static string BaseProgId { get { return "HXNet.Application"; } }

        protected override IEnumerable<string> SupportedVersions()
        {
            // The list runs from newest to oldest, and ConstructAppInfo preserves this order when
            // it filters installed versions.
            return new List<string> { "V12.0", "V11.0", "V10.0", "V9.0", "V8.8", "V8.6", "V8.4", "V8.3", "V8.2", "V8.0" };
        }
        /// <summary>
        /// Gives 1 for either recognised ProgID, ignoring case, and 0 for anything else, including
        /// an empty string, so only these two ranks exist.
        /// </summary>
        protected override int ProgIdOrdinal(string progId)
        {
            int ret = 0;
            if (String.Compare(progId, BaseProgId + ".1.0", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            else if (String.Compare(progId, BaseProgId + ".NewInstance.1.0", StringComparison.OrdinalIgnoreCase) == 0)
            {
                ret = 1;
            }
            return ret;
        }
        /// <summary>
        /// Version matching is ordinal and case-sensitive, so "v9.0" is not in the list and
        /// produces "HXNet.Application.v9.0".
        /// </summary>
        protected override string ExactVersionProgId(string version, Dictionary<string, object> adapterSettings)
        {
            string ret = String.Empty;
            string baseProgId = BaseProgId;

            if (String.Compare(version, "V8.0", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V8.2", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V8.3", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V8.4", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V8.6", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V8.8", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V9.0", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V10.0", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V11.0", StringComparison.Ordinal) == 0  ||
                String.Compare(version, "V12.0", StringComparison.Ordinal) == 0) 
            {
                // All ten listed versions share this ProgID, so they cannot be told apart by it.
                ret = baseProgId + ".1.0";
            }
            else
            {
                // An unlisted version is appended directly, so "V7.0" gives
                // "HXNet.Application.V7.0", which has ordinal 0 and never equals an inferred
                // ProgID.
                ret = BaseProgId + "." + version;
            }
            return ret;
        }
        protected override string GetLatestInstalledProgID(Dictionary<string, object> adapterSettings)
        {
            // Always returns an empty string, whatever the settings.
            return String.Empty;
        }
        protected override bool IsMinReqSatisfied(string minimumVersion, string LatestProgID)
        {
            // Always reports the minimum as satisfied, whatever the arguments.
            return true;
        }
        /// <summary>
        /// Identifies a running case by testing its IPersist identity against the plain ".1.0"
        /// ProgID first, then the ".NewInstance.1.0" form. It returns the first match, or an empty
        /// string if the case is null or neither matches.
        /// </summary>
        private static string InferProgId(object runningCase)
        {
            if (runningCase == null)
            {
                return String.Empty;
            }
            string ret = BaseProgId + ".1.0";
            
            if (ComHelpers.IPersistMatchesProgId(runningCase, ret))
            {
                return ret;
            }
            ret = BaseProgId + ".NewInstance.1.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, ret))
            {
                return ret;
            }
            return String.Empty;
        }
    }

    #endregion
}
