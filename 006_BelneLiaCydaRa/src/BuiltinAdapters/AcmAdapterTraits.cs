/*
 * Opens modeler cases through COM late binding and picks a version-specific case adapter for them.
 * CreateAdapterForCase gets a ProgID from the version requirements and creates the application
 * object, creating it again if it reports Visible or the read fails. It then opens the document by
 * name and hands the case to SelectAdapterForCase, which tries the V22 adapter and then the V20
 * one. CreateAdapterForRunningCase instead infers the running case's ProgID and checks it through
 * ExactVersionProgId and ProgIdOrdinal, three hand-kept tables that registry lookups extend. Each
 * concrete subclass supplies a name, a ProgID prefix and two extensions, and all but
 * AcmAdapterTraits turn off the latest-installed lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.IO;
using System.Linq;

using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;

namespace BelneLia.CydaRa.BuiltinAdapters
{
/// <summary>
/// Shared base for the modeler traits. The fixed tables below build ProgIDs as BaseProgId, a space
/// and a four-digit suffix, while the registry lookups use a fixed prefix of their own.
/// </summary>
public abstract class AspenModelerAdapterTraits : CxsComCaseAdapterTraits
{
    /// <summary>
    /// Prefix for every tabled ProgID. ProgIdOrdinal, InferProgId and ExactVersionProgId must
    /// append the same suffixes to it, or the exact and minimum checks stop agreeing.
    /// </summary>
    protected abstract string BaseProgId { get; }
    /// <summary>
    /// Order matters, because ConstructAppInfo joins the extensions into the filter in array order.
    /// Each entry needs its leading dot.
    /// </summary>
    protected abstract string[] FileExtensions();

    /// <summary>
    /// Tries V22 first and then V20, keeping the first adapter whose AttachToCase returns true. An
    /// adapter that refuses is disposed before the next try. If both refuse, the result is null, so
    /// callers must handle null.
    /// </summary>
    protected virtual CxsComCaseAdapter SelectAdapterForCase(object runningCase, string casePath)
    {
        // See if the case is an Aspen Modeler 2.2 case
        AspenModelerAdapterV22 adapterV22 = new AspenModelerAdapterV22(this);
        if (adapterV22.AttachToCase(runningCase, casePath))
            return adapterV22;
        // Disposed at once so a refused V22 adapter does not linger while V20 is tried.
        adapterV22.Dispose();

        // See if the case is an Aspen Modeler 2.0 case
        AspenModelerAdapterV20 adapterV20 = new AspenModelerAdapterV20(this);
        if (adapterV20.AttachToCase(runningCase, casePath))
            return adapterV20;
        adapterV20.Dispose();

        // hmm, shouldn't happen because we've gone through the version requirements already
        return null;
    }
    


    ////////////////////////////////////////////////////////////
    // Overrides of methods from CxsCaseAdapterTraits
    ////////////////////////////////////////////////////////////

    public override ICxsCaseAdapter CreateAdapterForCase(
        string fullCasePath,
        CxsVersionRequirements versionRequirements,
        Dictionary<string, object> adapterSettings)
    {
        // An empty path is rejected the same way as null, both as ArgumentNullException.
        if (string.IsNullOrEmpty(fullCasePath))
            throw new ArgumentNullException("fullCasePath");
        if (versionRequirements == null)
            throw new ArgumentNullException("versionRequirements");

        // Declared outside the try so the finally block can release whatever COM objects were
        // obtained before a failure.
        CxsComCaseAdapter newAdapter = null;
        object comObject = null;
        object runningCase = null;

        try
        {
            // An empty ProgID means no candidate was found. It is reported as a version mismatch
            // before any COM object is created.
            string versionSpecificProgId =
                this.VersionSpecificProgId(versionRequirements, adapterSettings);
            if (string.IsNullOrEmpty(versionSpecificProgId))
                throw new CxsVersionMismatchException(
                    "No installed version matched the version requirements");

            comObject = ComHelpers.CreateObjectFromProgid(versionSpecificProgId, false);

            // If the Visible property of the app is already true, create a new
            // instance of the app.  We must make sure that the app is headless.
            bool newInstanceRequired = false;
            try
            {
                BindingFlags iflags = BindingFlags.IgnoreCase |
                    BindingFlags.Instance | BindingFlags.Public |
                    BindingFlags.GetProperty;
                // The property is read by name with IgnoreCase, so its casing on the COM side does
                // not matter. A null result leaves newInstanceRequired false.
                object visibleResult = comObject.GetType().InvokeMember(
                    "Visible", iflags, null, comObject, null, CultureInfo.InvariantCulture);
                // A non-bool result makes the cast throw, and the catch below treats that like an
                // unreadable property.
                if (null != visibleResult && true == (bool)visibleResult)
                    newInstanceRequired = true;
            }
            catch (Exception)
            {
                // if we can't get the Visible property, who knows what
                // else might not work joins and we need to use a new
                // instance of the app to be safe
                newInstanceRequired = true;
            }

            // The same ProgID is used again, so the replacement is the same application version as
            // the first object.
            if (newInstanceRequired)
            {
                // The first object is released before the second is created, so only the second
                // one opens the document and is released in the finally block.
                Marshal.ReleaseComObject(comObject);
                comObject = ComHelpers.CreateObjectFromProgid(versionSpecificProgId, false);
            }

            try
            {
                // OptionalParamBinding lets OpenDocument be called with only the path, so any
                // optional COM parameters keep their defaults.
                BindingFlags iflags = BindingFlags.IgnoreCase |
                    BindingFlags.Instance | BindingFlags.Public |
                    BindingFlags.InvokeMethod | BindingFlags.OptionalParamBinding;
                object[] iargs = { fullCasePath };
                runningCase = comObject.GetType().InvokeMember(
                    "OpenDocument", iflags, null, comObject, iargs, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                // Any failure here, including one raised on the COM side, is rethrown as
                // CxsException with the original as the inner exception. The finally block still
                // runs.
                throw new CxsException("Error opening case", e);
            }

            // The adapter receives the opened case while these local references are still live.
            // They are released right after this call.
            newAdapter = SelectAdapterForCase(runningCase, fullCasePath);
        }
        finally
        {
            // Runs on every path, success included, so the references this method holds to the
            // application and the case are released whether or not an adapter was made.
            if (null != comObject)
            {
                Marshal.ReleaseComObject(comObject);
                comObject = null;
            }
            if (null != runningCase)
            {
                Marshal.ReleaseComObject(runningCase);
                runningCase = null;
            }
        }

        return newAdapter;
    }
    
    public override ICxsCaseAdapter CreateAdapterForRunningCase(
        object runningCase,
        string casePath,
        CxsVersionRequirements versionRequirements,
        Dictionary<string, object> adapterSettings)
    {
        // A null requirement or AnyVersion skips every check and goes straight to adapter
        // selection, and no ProgID is inferred.
        if (null != versionRequirements &&
            CxsVersionOption.AnyVersion != versionRequirements.VersionOption)
        {
            // Empty when the case matches no known ProgID. That fails any exact check and gets
            // ordinal 0 in a minimum check.
            string versionProgId = InferProgId(runningCase);

            // In the exact path no install check is made; only the expected ProgID string is
            // computed.
            if (versionRequirements.VersionOption == CxsVersionOption.ExactVersion)
            {
                // Here we don't want to check whether or not the version is
                // installed since we already have the app in hand and known
                // that it is of the correct version.
                string specificProgId = ExactVersionProgId(
                    versionRequirements.VersionString, adapterSettings);
                // The inferred and expected ProgIDs are compared with ordinal, case-sensitive
                // string inequality.
                if (versionProgId != specificProgId)
                    throw new CxsVersionMismatchException(string.Format(
                        CultureInfo.InvariantCulture,
                        "Running case does not match specific version requirement"));
            }
            else
            {
                // The requirement string is taken as the lowest acceptable version and mapped
                // through the same table as an exact version.
                string minProgId = ExactVersionProgId(
                    versionRequirements.VersionString, adapterSettings);
                // Example: requirement V9.0 maps to suffix 3500, ordinal 16. A case inferred as
                // suffix 3700 has ordinal 18, so it passes. A ProgID outside the ProgIdOrdinal
                // list ranks 0, so an unlisted minimum passes any case, and an unlisted case fails
                // any listed minimum.
                if (ProgIdOrdinal(versionProgId) < ProgIdOrdinal(minProgId))
                    throw new CxsVersionMismatchException(string.Format(
                        CultureInfo.InvariantCulture,
                        "Running case does not match minimum version requirement"));
            }
        }

        // Reached after the checks pass or are skipped. It still returns null if neither adapter
        // attaches.
        return SelectAdapterForCase(runningCase, casePath);
    }

    public override string[] GetStandardAttributes()
    {
        // A new array is built on each call, so a caller can change the returned array without
        // affecting other callers.
        return new[] {
            "id",
            "value",
            "dimension",
            "uom",
            "spec_value",
            "spec_uom",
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
            "enabled",
            "is_container",
            "no_containers_below",
            "source_block",
            "source_port",
            "source_stream_port",
            "source_variable",
            "destination_block",
            "destination_port",
            "destination_stream_port",
            "destination_variable",
            "history_enabled",
            "derivative",
            "type_display_name",
            "acm_spec",
            "acm_inactive"
        };
    }

    /// <summary>
    /// Names are compared with ==, so they are case-sensitive. Any attribute other than these two
    /// goes to the base traits.
    /// </summary>
    public override string[] GetCommonValuesForAttribute(string attribute)
    {
        if (attribute == "is_hierarchy")
        {
            return new[] { "0", "1" };
        }
        if (attribute == "acm_spec")
        {
            return new[] { "Fixed", "Free", "Initial", "RateInitial" };
        }

        return base.GetCommonValuesForAttribute(attribute);
    }

    public override bool IsAttributeReadOnly(string attribute)
    {
        // These four names are read-only whatever the base rule says. Every other attribute defers
        // to the base traits.
        if (attribute == "description"
            || attribute == "status"
            || attribute == "is_hierarchy"
            || attribute == "acm_inactive")
            return true;

        return base.IsAttributeReadOnly(attribute);
    }

    public override CxsAppInfo ConstructAppInfo(
        CxsAppInfoOptions options,
        Dictionary<string, object> adapterSettings)
    {
        // Read once so the filter and the app info share the same array.
        string[] fileExtensions = FileExtensions();

        IEnumerable<string> supportedVersions = SupportedVersions();

        // Make the file filter
        string fileFilter = (ApplicationName + " Files");
        // Example for .acmf and .acmd: the loop turns "<name> Files" into "<name>
        // Files|*.acmf;*.acmd", the description|pattern form a file dialog filter expects. With no
        // extensions, the string gets no pipe at all.
        for (int i = 0; i < fileExtensions.Length; ++i)
        {
            // First extension is proceeded by a pipe delimiter.  Subsequent
            // extensions are delimited with semi-colons
            if (0 == i)
                fileFilter += "|";
            else
                fileFilter += ";";

            // All extensions are proceeded by the wild card.
            fileFilter += "*" + fileExtensions[i];
        }

        // Make the "installed" versions.  We only consider it "installed" if
        // we can actually create an Aspen Modeler object with the given ProgID.
        string[] installedVersions = null;
        // installedVersions stays null when the check is off. Callers can then tell "not checked"
        // apart from an empty array meaning none installed.
        if (options.CheckInstalledVersions)
        {
            List<string> installedVersionsList = new List<string>();
            // Keeps the order of SupportedVersions. Each version is probed through
            // IsVersionInstalled with the same settings.
            foreach (string version in supportedVersions)
            {
                if (this.IsVersionInstalled(version, adapterSettings))
                    installedVersionsList.Add(version);
            }
            // An array is produced even when nothing is installed, so a checked result is never
            // null.
            installedVersions = installedVersionsList.ToArray();
        }

        return new CxsAppInfo(
            ApplicationName,
            fileExtensions,
            fileFilter,
            installedVersions);
    }

    protected override string[] GetCommonValuesForContainerCategory()
    {
        return new[] { "FLOWSHEET", "BLOCK", "STREAM", "GLOBAL" };
    }

    protected override string[] GetCommonValuesForContainerType()
    {
        return new string[0];
    }

    /// <summary>
    /// Maps each tabled ProgID, compared ignoring case, to a rank from 1 (suffix 1310) to 19
    /// (suffix 3800). Any other string, including null, empty or registry-only ProgIDs, gets 0. A
    /// new version has to be added here, in InferProgId and in ExactVersionProgId together.
    /// </summary>
    protected override int ProgIdOrdinal(string progId)
    {
        int ordinal = 0;

        if (String.Compare(
            progId, BaseProgId + " 3800", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 19;
        }
        else if (String.Compare(
            progId, BaseProgId + " 3700", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 18;
        }
        else if (String.Compare(
            progId, BaseProgId + " 3600", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 17;
        }
        else if (String.Compare(
            progId, BaseProgId + " 3500", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 16;
        }
        else if (String.Compare(
            progId, BaseProgId + " 3400", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 15;
        }
        else if (String.Compare(
            progId, BaseProgId + " 3200", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 14;
        }
        else if (String.Compare(
            progId, BaseProgId + " 3000", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 13;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2900", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 12;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2800", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 11;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2700", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 10;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2600", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 9;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2500", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 8;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2400", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 7;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2300", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 6;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2200", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 5;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2100", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 4;
        }
        else if (String.Compare(
            progId, BaseProgId + " 2000", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 3;
        }
        else if (String.Compare(
            progId, BaseProgId + " 1320", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 2;
        }
        else if (String.Compare(
            progId, BaseProgId + " 1310", StringComparison.OrdinalIgnoreCase) == 0)
        {
            ordinal = 1;
        }
        return ordinal;
    }

    /// <summary>
    /// Finds the running case's version by testing the tabled ProgIDs from newest to oldest and
    /// returning the first match. Registry ProgIDs are tried after that, and the result is empty
    /// when nothing matches.
    /// </summary>
    private string InferProgId(object runningCase)
    {
        // A null case returns empty at once, which callers treat as an unknown version.
        if (null == runningCase)
            return string.Empty;

        // Test IPersist::GetClassId
        string testProgId;

        testProgId = BaseProgId + " 3800";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 3700";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 3600";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 3500";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 3400";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 3200";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 3000";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2900";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2800";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2700";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2600";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2500";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2400";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2300";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2200";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2100";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 2000";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 1320";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        testProgId = BaseProgId + " 1310";
        if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
            return testProgId;

        // Falls back to registry-discovered ACM ProgIDs for versions not listed above.
        foreach (string testACMProgId in GetInstalledACMVersions())
        {
            // code taken from the intial "testProgID" assignements above
            testProgId = testACMProgId;
            // Registry entries are tried in the descending order GetInstalledACMVersions returns.
            // They can repeat tabled ProgIDs that were already tested above.
            if (ComHelpers.IPersistMatchesProgId(runningCase, testProgId))
                return testProgId;
        }

        // Reached only when no tabled or registry ProgID matched.
        return string.Empty;
    }

    /// <summary>
    /// Turns a version string into a ProgID in three steps: an exact, case-sensitive table match,
    /// then an installed registry version whose label matches ignoring case, then BaseProgId + "."
    /// + version. Example: "V11.0" gives BaseProgId + " 3700", while "v11.0" misses the table and
    /// goes on to the later steps.
    /// </summary>
    protected override string ExactVersionProgId(String version,
        Dictionary<String, Object> adapterSettings)
    {
        string progId = string.Empty;

        if (String.Compare(version, "V12.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3800";
        }
        else if(String.Compare(version, "V11.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3700";
        }
        else if(String.Compare(version, "V10.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3600";
        }
        else if(String.Compare(version, "V9.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3500";
        }
        else if(String.Compare(version, "V8.8", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3400";
        }
        else if(String.Compare(version, "V8.6", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3200";
        }
        else if(String.Compare(version, "V8.4", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 3000";
        }
        else if(String.Compare(version, "V8.3", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2900";
        }
        else if(String.Compare(version, "V8.2", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2800";
        }
        else if(String.Compare(version, "V8.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2700";
        }
        else if(String.Compare(version, "V7.3.2", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2600";
        }
        else if(String.Compare(version, "V7.3", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2500";
        }
        else if(String.Compare(version, "V7.2", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2400";
        }
        else if(String.Compare(version, "V7.1", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2300";
        }
        else if(String.Compare(version, "V7.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2200";
        }
        else if(String.Compare(version, "2006.5", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2100";
        }
        else if(String.Compare(version, "2006", StringComparison.Ordinal) == 0)
        {
            // "2006" and "2006.0" map to the same suffix, as do "2004.2" and "2004.1" below.
            progId = BaseProgId + " 2000";
        }
        else if(String.Compare(version, "2006.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 2000";
        }
        else if(String.Compare(version, "2004.2", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 1320";
        }
        else if(String.Compare(version, "2004.1", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 1320";
        }
        else if(String.Compare(version, "2004.0", StringComparison.Ordinal) == 0)
        {
            progId = BaseProgId + " 1310";
        }
        else
        {
            // look for an installed ACM version whose version abbreviation matches
            foreach (string acmProgId in GetInstalledACMVersions())
            {
                // VersionFromACMProgID returns empty on any failure, so an entry whose label
                // cannot be read never matches a non-empty version.
                if (String.Compare(version, VersionFromACMProgID(acmProgId), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    progId = acmProgId;
                    break;
                }
            }
            // IsNullOrWhiteSpace covers both the case of no registry match and the initial empty
            // value. The result is non-empty whenever BaseProgId is.
            if (string.IsNullOrWhiteSpace(progId))
            {
                // Example: "V13.0" with no registry match gives BaseProgId + ".V13.0", which
                // ProgIdOrdinal ranks 0.
                progId = BaseProgId + "." + version;
            }
        }

        return progId;
    }

    /// <summary>
    /// Returns the first entry of the descending list, which is the highest registry ProgID, or
    /// empty when none is found.
    /// </summary>
    protected override string GetLatestInstalledProgID(
        Dictionary<string, object> adapterSettings)
    {
        List<string> AcmVersions = GetInstalledACMVersions().ToList();

        string InstalledACMVersion = string.Empty;

        // An empty list leaves the result empty rather than indexing past the end.
        if (AcmVersions.Count > 0)
        {
            InstalledACMVersion = AcmVersions[0];
        }

        return InstalledACMVersion;
    }

    /// <summary>
    /// Collects ProgIDs from the subkeys of one registry path in both the 32-bit and 64-bit HKLM
    /// views. A subkey is kept only if its name is two digits, a dot and one digit, and the built
    /// ProgID exists under HKEY_CLASSES_ROOT. Example: subkey "37.0" becomes "ACM Application
    /// 3700". The prefix is fixed here rather than taken from BaseProgId.
    /// </summary>
    private static IEnumerable<string> GetInstalledACMVersions()
    {
        List<string> ACMVersions = new List<string>();

        try
        {
            // Both views are read because the path can exist in either one. A ProgID found under
            // both is added once per view.
            using (RegistryKey localMachineX86Key =
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                using (RegistryKey ACMcompanyKey = localMachineX86Key.OpenSubKey(@"SOFTWARE\BelneLia\Aspen Custom Modeler"))
                {
                    // If the key is missing, OpenSubKey returns null and this view is skipped.
                    foreach (string ACMcompanyKeyName in ACMcompanyKey != null ? ACMcompanyKey.GetSubKeyNames() : new string[0])
                    {
                        // only accept the value if it matches the full ACM app version string required by COM 
                        if (Regex.IsMatch(ACMcompanyKeyName, @"^\d{2}\.\d$"))
                        {
                            // Create the full ACMProgId
                            string ACMProgId = "ACM Application " + ACMcompanyKeyName.Replace(".0", "00");

                            // Only ProgIDs that have a key under HKEY_CLASSES_ROOT are kept, so
                            // version subkeys without a class registration are skipped.
                            if (Registry.ClassesRoot.OpenSubKey(ACMProgId) != null)
                            {
                                ACMVersions.Add(ACMProgId);
                            }
                        }
                    }
                }
            }

            using (RegistryKey localMachineX64Key =
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                using (RegistryKey ACMcompanyKey = localMachineX64Key.OpenSubKey(@"SOFTWARE\BelneLia\Aspen Custom Modeler"))
                {
                    foreach (string ACMcompanyKeyName in ACMcompanyKey != null ? ACMcompanyKey.GetSubKeyNames() : new string[0])
                    {
                        // only accept the value if it matches the full ACM app version string required by COM
                        if (Regex.IsMatch(ACMcompanyKeyName, @"^\d{2}\.\d$"))
                        {
                            // Create the full ACMProgId
                            string ACMProgId = "ACM Application " + ACMcompanyKeyName.Replace(".0", "00");

                            if (Registry.ClassesRoot.OpenSubKey(ACMProgId) != null)
                            {
                                ACMVersions.Add(ACMProgId);
                            }
                        }
                    }
                }
            }
            // Sort then Reverse gives descending string order. For suffixes of equal length, such
            // as 3700 and 3800, this puts the higher number first.
            ACMVersions.Sort();
            ACMVersions.Reverse();
        }
        catch
        {
            // On any registry exception, the entries gathered so far are returned unsorted.
            return ACMVersions;
        }

        return ACMVersions;
    }

    /// <summary>
    /// Derives a version label for a four-digit ProgID. It turns the suffix into a subkey name,
    /// reads that subkey's Dir\Root path in the 32-bit view, and returns the first matching folder
    /// name with its prefix removed. The result is empty when nothing matches or any exception
    /// occurs.
    /// </summary>
    private static String VersionFromACMProgID(String ProgID)
    {
        // take in the full ACMProgId (e.g. "ACM Application 3700") and return the version abbreviation (in this case "V11.0")
        String ACMSubKey = @"SOFTWARE\BelneLia\Aspen Custom Modeler";
        try
        {
            if (Regex.IsMatch(ProgID, @"^ACM Application \d{4}$"))
            {
                // Worked examples: 3700 gives 37 after TrimEnd, 370 after PadRight and 37.0 after
                // Insert. 3000 gives 3, then 300, then 30.0. 3750 gives 375, then 37.5.
                ProgID = ProgID.Replace("ACM Application ", "");

                // replace each '0' on the end of the string with '' to do things like 2000 -> 20. Then pad the string with '0's on the right up to 3 characters
                ProgID = ProgID.TrimEnd('0').PadRight(3, '0');

                // insert a '.' after the first 2 digits
                ProgID = ProgID.Insert(2, ".");

                // Only the 32-bit view is searched here. A missing key or Root value ends in the
                // catch below and yields empty.
                using (RegistryKey localMachineX86Key =
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    using (RegistryKey ACMVersionKey = localMachineX86Key.OpenSubKey(ACMSubKey))
                    {
                        foreach (string ACMVersionKeyName in ACMVersionKey.GetSubKeyNames())
                        {
                            // only accept the value if it matches the version string required by ACM
                            if (ACMVersionKeyName == ProgID)
                            {
                                using (RegistryKey ACMVersionDir = localMachineX86Key.OpenSubKey(ACMSubKey + @"\" + ACMVersionKeyName + @"\Dir"))
                                {
                                    // The Root path is split on the platform directory separator
                                    // and each segment is tested on its own. Only a single folder
                                    // name that matches the whole pattern counts.
                                    foreach (string dir in ACMVersionDir.GetValue("Root").ToString().Split(Path.DirectorySeparatorChar))
                                    {
                                        if (Regex.IsMatch(dir, @"^Aspen Custom Modeler V\d{1,2}\.\d(\.\d)?$"))
                                        {
                                            return dir.Replace("Aspen Custom Modeler ", "");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        catch
        {
            return string.Empty;
        }

        return string.Empty;
    }

    /// <summary>
    /// Turns both the minimum and the latest ProgID's label into digit strings padded to comparable
    /// widths, then compares them as integers. A minimum not shaped like an optional V, one or two
    /// digits and up to two dotted digits counts as satisfied.
    /// </summary>
    protected override bool IsMinReqSatisfied(String minimumVersion, String LatestProgID)
    {
        bool IsMinReqSat = true;

        if (Regex.IsMatch(minimumVersion, @"^[Vv]?\d{1,2}(\.\d)?(\.\d)?$"))
        {
            // If no label is found, this becomes empty and falls to the else branch. It pads to
            // "000" and parses as 0, so any non-zero minimum then fails.
            LatestProgID = VersionFromACMProgID(LatestProgID);

            // Ex. Transform 38.0.0.0 -> 3800
            if (Regex.IsMatch(LatestProgID, @"^V\d{2}\.\d(\.\d)?$"))
            {
                // A two-digit major pads to four digits, for example V11.0 becomes 110 and then
                // 1100. A one-digit major pads to three, for example V9.0 becomes 90 and then 900.
                // This keeps both scales comparable as integers.
                LatestProgID = Regex.Replace(LatestProgID, @"[^0-9]", "").PadRight(4, '0');
            }
            // Ex. Transform 12.0.0.0 -> 1200
            else
            {
                LatestProgID = Regex.Replace(LatestProgID, @"[^0-9]", "").PadRight(3, '0');
            }

            // Ex. Transform "V38.0.0.0" -> 3800
            if (Regex.IsMatch(minimumVersion, @"^[Vv]?\d{2}(\.\d)?(\.\d)?$"))
            {
                // The minimum uses the same widths. Minimum 8.8 becomes 88 and then 880, so
                // against latest V11.0 it compares 880 with 1100 and is satisfied.
                minimumVersion = Regex.Replace(minimumVersion, @"[^0-9]", "").PadRight(4, '0');
            }
            // Ex. Transform "V12.0.0.0" -> 1200
            else
            {
                minimumVersion = Regex.Replace(minimumVersion, @"[^0-9]", "").PadRight(3, '0');
            }

            // A failed parse leaves 0. A minimum of 0 always passes, and a latest value of 0 loses
            // against any positive minimum.
            int minVersInt; int.TryParse(minimumVersion, out minVersInt);
            int latestProgIDInt; int.TryParse(LatestProgID, out latestProgIDInt);

            // Equal values count as satisfied; only a strictly larger minimum fails.
            if (minVersInt > latestProgIDInt)
            {
                IsMinReqSat = false;
            }
        }
        return IsMinReqSat;
    }
}

/// <summary>
/// Traits for the .acmf/.acmd application. It is the only subclass here that keeps the base
/// registry lookup in GetLatestInstalledProgID.
/// </summary>
public class AcmAdapterTraits : AspenModelerAdapterTraits
{
    public AcmAdapterTraits()
    {
    }

    public override string ApplicationName
    {
        get { return "Aspen Custom Modeler"; }
    }

    public override bool IsValidExtension(string extension)
    {
        // Matches ignoring case but includes the leading dot, so "acmf" without a dot is rejected.
        // The sibling classes below follow the same rule.
        return (String.Compare(
            extension, ".acmf", StringComparison.OrdinalIgnoreCase) == 0 ||
            String.Compare(
            extension, ".acmd", StringComparison.OrdinalIgnoreCase) == 0);
    }

    protected override string BaseProgId
    {
        get { return "ACM Application"; }
    }

    protected override string[] FileExtensions()
    {
        return new[] { ".acmf", ".acmd" };
    }
}

/// <summary>
/// Same base behavior under the "AD Application" prefix and .dynf/.dynd extensions, with the
/// latest-installed lookup turned off.
/// </summary>
public class TelvaRelAdapterTraits : AspenModelerAdapterTraits
{
    public TelvaRelAdapterTraits()
    {
    }

    public override string ApplicationName
    {
        get { return "TelvaRel"; }
    }

    public override bool IsValidExtension(string extension)
    {
        return (String.Compare(
            extension, ".dynf", StringComparison.OrdinalIgnoreCase) == 0 ||
            String.Compare(
            extension, ".dynd", StringComparison.OrdinalIgnoreCase) == 0);
    }

    protected override string BaseProgId
    {
        get { return "AD Application"; }
    }

    /// <summary>
    /// Returning empty means no latest ProgID. GetInstalledACMVersions only builds ProgIDs with its
    /// own fixed prefix, which would not fit this class's prefix.
    /// </summary>
    protected override string GetLatestInstalledProgID(
    Dictionary<string, object> adapterSettings)
    {
        // these are (currently) unique to ACM, do not open Dynamics here
        return string.Empty;
    }

    protected override string[] FileExtensions()
    {
        return new[] { ".dynf", ".dynd" };
    }
}

/// <summary>
/// Same base behavior under the "ADS Application" prefix and .ada/.adb extensions, with the
/// latest-installed lookup turned off.
/// </summary>
public class AdsimAdapterTraits : AspenModelerAdapterTraits
{
    public AdsimAdapterTraits()
    {
    }

    public override string ApplicationName
    {
        get { return "Aspen Adsim"; }
    }

    public override bool IsValidExtension(string extension)
    {
        return (String.Compare(
            extension, ".ada", StringComparison.OrdinalIgnoreCase) == 0 ||
            String.Compare(
            extension, ".adb", StringComparison.OrdinalIgnoreCase) == 0);
    }

    protected override string BaseProgId
    {
        get { return "ADS Application"; }
    }

    protected override string GetLatestInstalledProgID(
    Dictionary<string, object> adapterSettings)
    {
        // these are (currently) unique to ACM, do not open Adsim here
        return string.Empty;
    }


    protected override string[] FileExtensions()
    {
        return new[] { ".ada", ".adb" };
    }
}

/// <summary>
/// Same base behavior under the "CHM Application" prefix and .cra/.crb extensions, with the
/// latest-installed lookup turned off.
/// </summary>
public class ChromAdapterTraits : AspenModelerAdapterTraits
{
    public ChromAdapterTraits()
    {
    }

    public override string ApplicationName
    {
        get { return "Aspen Chromatography"; }
    }

    public override bool IsValidExtension(string extension)
    {
        return (String.Compare(
            extension, ".cra", StringComparison.OrdinalIgnoreCase) == 0 ||
            String.Compare(
            extension, ".crb", StringComparison.OrdinalIgnoreCase) == 0);
    }

    protected override string BaseProgId
    {
        get { return "CHM Application"; }
    }

    protected override string GetLatestInstalledProgID(
    Dictionary<string, object> adapterSettings)
    {
        // these are (currently) unique to ACM, do not open Chrom here
        return string.Empty;
    }

    protected override string[] FileExtensions()
    {
        return new[] { ".cra", ".crb" };
    }
}

/// <summary>
/// Same base behavior under the "BSP Application" prefix and .bspf/.bspd extensions, with the
/// latest-installed lookup turned off.
/// </summary>
public class BatchSepAdapterTraits : AspenModelerAdapterTraits
{
    public BatchSepAdapterTraits()
    {
    }

    public override string ApplicationName
    {
        get { return "Aspen BatchSep"; }
    }

    public override bool IsValidExtension(string extension)
    {
        return (String.Compare(
            extension, ".bspf", StringComparison.OrdinalIgnoreCase) == 0 ||
            String.Compare(
            extension, ".bspd", StringComparison.OrdinalIgnoreCase) == 0);
    }

    protected override string BaseProgId
    {
        get { return "BSP Application"; }
    }

    protected override string GetLatestInstalledProgID(
    Dictionary<string, object> adapterSettings)
    {
        // these are (currently) unique to ACM, do not open BatchSep here
        return string.Empty;
    }

    protected override string[] FileExtensions()
    {
        return new[] { ".bspf", ".bspd" };
    }
}


/// <summary>
/// Same base behavior under the "AMR Application" prefix and .amrf/.amrd extensions, with the
/// latest-installed lookup turned off.
/// </summary>
public class AmrAdapterTraits : AspenModelerAdapterTraits
{
    public AmrAdapterTraits()
    {
    }

    public override string ApplicationName
    {
        get { return "Aspen Model Runner"; }
    }

    public override bool IsValidExtension(string extension)
    {
        return (String.Compare(
            extension, ".amrf", StringComparison.OrdinalIgnoreCase) == 0 ||
            String.Compare(
            extension, ".amrd", StringComparison.OrdinalIgnoreCase) == 0);
    }

    protected override string BaseProgId
    {
        get { return "AMR Application"; }
    }

    protected override string GetLatestInstalledProgID(
    Dictionary<string, object> adapterSettings)
    {
        // these are (currently) unique to ACM, do not open ModelRunner here
        return string.Empty;
    }

    protected override string[] FileExtensions()
    {
        return new[] { ".amrf", ".amrd" };
    }
    
}

}
