/*
 * Adapts the LanroVex application, reached through COM, to the CydaRa case-adapter framework.
 * CreateAdapterForCase resolves a ProgID from the version requirements, creates the COM
 * application and opens the case file with a call chosen by file extension. It then hands the COM
 * object to SelectAdapterForCase, which tries the newer adapter class before the older one.
 * CreateAdapterForRunningCase skips creation and checks an already running case against the
 * requirements. Version handling maps between version strings such as "V11.0", ProgIDs formed from
 * BaseProgId plus a suffix such as ".37.0", and ordinals used for ordering, with the registry as
 * the source for installed versions. The remaining members describe attributes: which are
 * standard, read-only or constant, what values they commonly take, and how two of them appear in a
 * property grid.
 */
using BelneLia.CydaRa.AdapterSdk;
using BelneLia.CydaRa.CxsComAdapterSdk;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    /// <summary>
    /// Holds no instance state; the two sorted static lists are the only shared data, filled once
    /// by the static constructor and read by IsAttributeReadOnly and IsAttributeConstant.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "It's just a constructor.")]
    internal sealed class LanroVexAdapterTraits : CxsComCaseAdapterTraits
    {
        /// <summary>
        /// Attributes reported read-only on top of the base rules. The list must stay sorted in the
        /// default string order, because IsAttributeReadOnly looks names up with BinarySearch,
        /// which only finds entries reliably in a sorted list.
        /// </summary>
        private static List<String> _CustomReadOnlyAttributes = new List<String>();
        /// <summary>
        /// Same rule for constant attributes, kept as a separate list so the two sets can differ
        /// even though both are filled with the same names here.
        /// </summary>
        private static List<String> _CustomConstantAttributes = new List<String>();
        /// <summary>
        /// Runs once before the class is first used, so both lists are complete before any lookup
        /// reaches them.
        /// </summary>
        static LanroVexAdapterTraits()
        {
            String[] attrs = { "upper_limit", "lower_limit" };
            foreach (var attr in attrs)
            {
                // BinarySearch returns the bitwise complement of the insertion point when the name
                // is missing, so ~index is where it belongs to keep the list sorted. Starting
                // empty, "upper_limit" gives -1 and goes to 0; "lower_limit" then also gives ~0
                // and goes in front, leaving ["lower_limit", "upper_limit"].
                var index = _CustomReadOnlyAttributes.BinarySearch(attr);
                // A non-negative index means the name is already present, so a name repeated in
                // the source array is inserted only once.
                if (index < 0)
                {
                    _CustomReadOnlyAttributes.Insert(~index, attr);
                }
            }

            // Same sorted insertion for the constant list.
            String[] attrs2 = { "upper_limit", "lower_limit" };
            foreach (var attr in attrs2)
            {
                var index = _CustomConstantAttributes.BinarySearch(attr);
                if (index < 0)
                {
                    _CustomConstantAttributes.Insert(~index, attr);
                }
            }
        }

        public override string ApplicationName
        {
            // Used by ConstructAppInfo both as the application name and as the start of the
            // file-dialog filter text.
            get { return "LanroVex"; }
        }

        public override Boolean IsValidExtension(String extension)
        {
            // The comparison ignores case, so ".BKP" and ".Apwz" are accepted; the extension must
            // include its leading dot, as Path.GetExtension returns it.
            return string.Compare(extension, ".bkp", StringComparison.OrdinalIgnoreCase) == 0
                || string.Compare(extension, ".apw", StringComparison.OrdinalIgnoreCase) == 0
                || string.Compare(extension, ".apwz", StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Opens a case file in a new COM application instance and returns an adapter attached to
        /// it; once the COM object exists, the reference held here is released in the finally block
        /// whether the open succeeds or fails.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = ".")]
        [SuppressMessage("Microsoft.Naming", "CA1714", Justification = ".")]
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "It's intentional; it's required for LanroVex v14.")]
        public override ICxsCaseAdapter CreateAdapterForCase(String casePath, CxsVersionRequirements versionRequirements, Dictionary<String, Object> adapterSettings)
        {
            // An empty path is rejected with ArgumentNullException as well as a null one.
            if (string.IsNullOrEmpty(casePath)) { throw new ArgumentNullException("casePath"); }
            if (versionRequirements == null) { throw new ArgumentNullException("versionRequirements"); }

            // The ProgID comes from the base class using the requirements and settings; an empty
            // result means no installed version fits, and it is reported before any COM object is
            // created.
            String ProgID = VersionSpecificProgId(versionRequirements, adapterSettings);
            if (string.IsNullOrEmpty(ProgID))
                throw new CxsVersionMismatchException("No installed version matched the version requirements");
            // Declared outside the try so the finally block can release the COM object and the
            // adapter can be returned after it.
            CxsComCaseAdapter adapter = null;
            Object appDispatch = null;
            try
            {
                // By default a retry on creation failure is requested only when
                // CxsCase.IsAPEDInitialized reports false for the version read from the ProgID; a
                // ProgID whose version cannot be read passes an empty version string.
                Boolean tryAgainOnFailure = !CxsCase.IsAPEDInitialized(VersionFromLanroVexProgID(ProgID));
                // A "TryAgainOnFailure" entry in the settings, when present, replaces the default
                // entirely.
                if (adapterSettings != null && adapterSettings.ContainsKey("TryAgainOnFailure"))
                {
                    // The as-cast yields null for any value that is not a Boolean, so a string
                    // "true" or a null value turns retrying off instead of keeping the default.
                    var userProvidedSetting = adapterSettings["TryAgainOnFailure"] as Boolean?;
                    tryAgainOnFailure = userProvidedSetting.HasValue && userProvidedSetting.Value;
                }

                //  Create COM object - Must be done after ProgId have been set properly.
                appDispatch = ComHelpers.CreateObjectFromProgid(ProgID, tryAgainOnFailure);

                //  Open application.
                String extension = Path.GetExtension(casePath);
                // These locals are passed positionally to the open call below, so their order in
                // the argument arrays must match the COM method's parameter order.
                bool SuppressSimUI = false;   //TRUE to suppress showing the LanroVex window upon open
                String ClientID = "Local PC";  //the name of the client to show in the LanroVex security banner.
                String Username = null;  // (User name, if necessary)
                String Password = null;  // (Password, if necessary)
                String RelationData = null;  //(Relation data, if necessary)
                String ServerModeKeyFile = null;   //(Server mode key file, if necessary)
                Int32 VersionID = 1;  //value needed Aspen simulators
                // This try covers only the open call, so errors from creating the COM object above
                // pass through without the license handling below.
                try
                {
                    // ".apw" and ".apwz" open through InitFromFile2; every other extension,
                    // including ".bkp", goes through InitFromArchive2.
                    if (string.Compare(extension, ".apw", StringComparison.OrdinalIgnoreCase) == 0
                     || string.Compare(extension, ".apwz", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // Eight arguments; SuppressSimUI is the second and is the one argument not
                        // passed to the archive call.
                        Object[] binArgs = new Object[]
                        {
                            casePath,
                            SuppressSimUI,
                            ClientID,
                            Username,
                            Password,
                            RelationData,
                            ServerModeKeyFile,
                            VersionID,
                        };
                        // Late-bound call on the COM object: IgnoreCase tolerates differences in
                        // member-name case, OptionalParamBinding lets the call bind when the
                        // method has optional parameters beyond those passed, and IgnoreReturn
                        // discards any result.
                        BindingFlags binFlags = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.OptionalParamBinding | BindingFlags.IgnoreReturn;
                        // Reflection wraps an error raised by the invoked method in a
                        // TargetInvocationException, which is why the handler below inspects
                        // InnerException.
                        appDispatch.GetType().InvokeMember("InitFromFile2", binFlags, null, appDispatch, binArgs, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // Seven arguments: the file-call arguments without SuppressSimUI.
                        Object[] binArgs = new Object[]
                        {
                            casePath,
                            ClientID,
                            Username,
                            Password,
                            RelationData,
                            ServerModeKeyFile,
                            VersionID,
                        };
                        // Same binding flags as the file call.
                        BindingFlags binFlags = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.OptionalParamBinding | BindingFlags.IgnoreReturn;
                        appDispatch.GetType().InvokeMember("InitFromArchive2", binFlags, null, appDispatch, binArgs, CultureInfo.InvariantCulture);
                    }
                }
                catch (Exception exc)
                {
                    // When the inner exception is not a COMException, comexc is null and the
                    // original exception is rethrown unchanged.
                    COMException comexc = exc.InnerException as COMException;

                    if(comexc != null)
                    {
                        // Only ErrorCode 2040 is translated; any other COM error code is rethrown
                        // as it came.
                        if (comexc.ErrorCode == 2040)
                        {
                            // If the object or its type is missing, control falls through to the
                            // rethrow below.
                            if (appDispatch != null && appDispatch.GetType() != null)
                            {
                                // GetProperty reads values from the COM object after the failed
                                // open, so the key and description it holds can be carried in the
                                // exception.
                                BindingFlags binFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetProperty;
                                Object key = appDispatch.GetType().InvokeMember("FailedToOpenKey", binFlags, null, appDispatch, new Object[] { }, CultureInfo.InvariantCulture);
                                Object desc = appDispatch.GetType().InvokeMember("FailedToOpenDescription", binFlags, null, appDispatch, new Object[] { }, CultureInfo.InvariantCulture);

                                // The COMException becomes the inner exception, and the key and
                                // description are passed as strings through ToString.
                                throw new CxsLicenseException(comexc.Message, comexc, key.ToString(), desc.ToString());
                            }

                        }
                        // A bare throw keeps the original exception and stack trace, so callers
                        // see the reflection wrapper rather than the COMException alone.
                        throw;
                    }
                    throw;
                }

                //  Discover what we have - try latest version first.
                adapter = SelectAdapterForCase(appDispatch, casePath);
                // Neither adapter class could attach; this method reports that as an exception,
                // whereas CreateAdapterForRunningCase returns the null.
                if (adapter == null)
                {
                    throw new CxsException("Could not construct adapter for case");
                }
            }
            finally
            {
                // Runs on success and on failure; on success the adapter has already attached to
                // appDispatch before the reference held here is released.
                if (appDispatch != null)
                {
                    // ReleaseComObject lowers the count on the runtime callable wrapper now rather
                    // than waiting for garbage collection.
                    Marshal.ReleaseComObject(appDispatch);
                }
            }

            // Reached only when an adapter attached; every failure above leaves by an exception.
            return adapter;
        }

        /// <summary>
        /// Works on a case that is already open, so no COM object is created or released here and
        /// runningCase stays with the caller.
        /// </summary>
        public override ICxsCaseAdapter CreateAdapterForRunningCase(Object runningCase, String casePath, CxsVersionRequirements versionRequirements, Dictionary<String, Object> adapterSettings)
        {
            // A null requirement or the AnyVersion option skips all version checks.
            if (versionRequirements != null && versionRequirements.VersionOption != CxsVersionOption.AnyVersion)
            {
                // The discovered ProgID comes from probing the object itself; the required one
                // comes from the version string through ExactVersionProgId.
                String discoveredProgId = InferProgId(runningCase);
                String vProgId = ExactVersionProgId(versionRequirements.VersionString, adapterSettings);

                if (versionRequirements.VersionOption == CxsVersionOption.ExactVersion)
                {
                    // Exact matching compares ProgID strings with case-sensitive equality;
                    // ExactVersionProgId never returns an empty string, so a running case whose
                    // ProgID could not be inferred always fails here.
                    if (discoveredProgId != vProgId)
                    {
                        throw new CxsVersionMismatchException(String.Format(CultureInfo.InvariantCulture, "Running case does not match specific version requirement"));
                    }
                }
                else
                {
                    // Any other option is treated as a minimum, and the running case must rank at
                    // least as high. Example: discovered ".36.0" ranks 18 and required "V11.0"
                    // maps to ".37.0", ranking 19; 18 < 19, so the case is rejected. ProgIDs
                    // absent from the ordinal table rank 0.
                    if (ProgIdOrdinal(discoveredProgId) < ProgIdOrdinal(vProgId))
                    {
                        throw new CxsVersionMismatchException(String.Format(CultureInfo.InvariantCulture, "Running case does not match minimum version requirement"));
                    }
                }
            }

            // May return null when neither adapter class attaches.
            return SelectAdapterForCase(runningCase, casePath);
        }

        /// <summary>
        /// Tries the adapter classes from newer to older and returns the first whose AttachToCase
        /// succeeds, so this order decides which one is used when both could attach; null means
        /// none attached.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = "If it doesn't work for this version, it's OK.")]
        private CxsComCaseAdapter SelectAdapterForCase(Object appDispatch, String casePath)
        {
            LanroVexAdapterV22 ownermode = new LanroVexAdapterV22(this);
            if (ownermode.AttachToCase(appDispatch, casePath))
            {
                return ownermode;
            }
            // A rejected adapter is disposed before the next is tried; the returned adapter is
            // handed to the caller undisposed.
            ownermode.Dispose();

            LanroVexAdapterV20 v20 = new LanroVexAdapterV20(this);
            if (v20.AttachToCase(appDispatch, casePath))
            {
                return v20;
            }
            v20.Dispose();

            return null;
        }

        /// <summary>
        /// Matches attribute names exactly and case-sensitively; only "default" and "basis" get
        /// custom descriptors, and every other name is passed to the base class.
        /// </summary>
        public override PropertyDescriptor CreateAttributePropertyDescriptor(CxsNode node, String attribute)
        {
            #region "default" attribute
            if (attribute == "default")
            {
                // Shown as "Default" under General Properties and marked read-only, so the grid
                // offers no editing.
                var traits = new CxsNodeCustomPropertyTraits("Default", attribute)
                {
                    Category = "General Properties",
                    IsReadOnly = true,
                    Description = "The default value",
                };
                return traits.CreatePropertyDescriptor();
            }
            #endregion
            #region "basis" attribute
            else if (attribute == "basis")
            {
                // Unlike "default", "basis" is editable; its suggested values come from
                // GetCommonValuesForAttribute.
                var traits = new CxsNodeCustomPropertyTraits("Basis", attribute)
                {
                    Category = "General Properties",
                    IsReadOnly = false,
                    Description = "The basis of the node",
                };
                return traits.CreatePropertyDescriptor();
            }
            #endregion
            return base.CreateAttributePropertyDescriptor(node, attribute);
        }

        public override String[] GetStandardAttributes()
        {
            // A new array is built on each call, so callers may change it without affecting later
            // calls; "upper_limit" and "lower_limit" here are also in both static lists and so
            // report as read-only and constant.
            return new String[]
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
                "enabled",
                "is_container",
                "no_containers_below",
                "source_block",
                "source_port",
                "destination_block",
                "destination_port",
                "is_hierarchy",
                "basis"
            };
        }

        /// <summary>
        /// Supplies suggestions for two attributes and defers the rest to the base class; the name
        /// comparisons are case-sensitive.
        /// </summary>
        public override String[] GetCommonValuesForAttribute(String attribute)
        {
            // The flag values are the strings "0" and "1".
            if (attribute == "is_hierarchy")
            {
                return new String[]
                {
                    "0",
                    "1",
                };
            }
            if (attribute == "basis")
            {
                return new String[]
                {
                    "MOLE",
                    "MASS",
                    "STDVOL",
                    "VOLUME",
                    "VOL",
                    "MASS-FLOW",
                    "MOLE-FLOW",
                    "STDVOL-FLOW",
                    "MASS-FRAC",
                    "MOLE-FRAC",
                    "STDVOL-FRAC",
                    "MASS-CONC",
                    "MOLE-CONC"
                };
            }
            return base.GetCommonValuesForAttribute(attribute);
        }

        /// <summary>
        /// Returned in the order written, as a new array on each call.
        /// </summary>
        protected override String[] GetCommonValuesForContainerCategory()
        {
            return new String[] { "ASSAY-BLEND", "BINARY", "BLOCK", "CONVERGENCE", "DATA", "DATA-SET", "EQUIPMENT", "MATERIALS", "OBJECTIVE", "PROP-DATA", "PROP-TABLE", "REACTIONS", "STREAM", "STREAM-ATTR", "SUBS-ATTR", "UNARY", "UNIBINARY", "UNIUNARY", "UTILITY" };
        }

        /// <summary>
        /// Returned exactly as written, in this order, as a new array on each call.
        /// </summary>
        protected override String[] GetCommonValuesForContainerType()
        {
            return new String[] { "CALCULATOR", "CHEMISTRY", "COMP-LIST", "COMP-GROUP", "CONNEC", "CONSTRAINT", "CO-PACKAGE", "UNIT", "CUSTOM", "REGRESSION", "DESIGN-SPEC", "PROP-DATA", "PROP-DATA", "EO-PORT", "EOSENSITIVIT", "FORTRAN", "FLOWSHEET", "GLOBALSCRIPT", "UTILITY", "HENRY-COMPS", "LOCALSCRIPT", "MEASUREMENT", "PROP-REPLACE", "PROP-REPLACE", "OPTIMIZATION", "BALANCE", "PC-CALC", "PCES-PROP-DA", "PC-PROP-OPT", "PRES-RELIEF", "PROP-SET", "CASE", "ROUTE", "SCRIPTS", "SENSITIVITY", "SEQUENCE", "STRUCTURES", "PROP-DATA", "TRANSFER", "UNITS-SET", "USER-PROPERT", "ABSBR", "ACMMODEL", "USERACM", "USER3", "AEROTRAN", "ASSAY", "BATCHFRAC", "PROP-DATA", "FLASHCURVE", "PROP-DATA", "BLEND", "BROYDEN", "BUBBLE", "BYPRODUCT", "AIRCOOL", "APCOLUMN", "BLOWER", "CCD", "COMPR", "CENTCOMP", "FIRED-HEATER", "CFUGE", "HEATX", "H-VESSEL", "CLCHNG", "COAL", "COMPFL", "COMPLEX", "COMPR", "COMPSI", "PROP-DATA", "PACK-TOWER", "PUMP", "CRUSHER", "CRYSTALLIZER", "TANK", "TRAY-TOWER", "USER", "USER2", "V-VESSEL", "CYCLONE", "PROFILE-DATA", "POINT-DATA", "DECANTER", "DIRECT", "DISCUR", "DISTL", "DRYER", "DSTWU", "DUPL", "ELECTRICITY", "EMULSION", "ESP", "EXTRACT", "FABFL", "FEEDBL", "FILTER", "FLASH2", "FLASH3", "FLASHCURVE", "FREE-RAD", "FSPLIT", "GAS", "CAPE-OPEN", "GENERAL", "HEAT", "HEATER", "HEATX", "HETRAN", "HIERARCHY", "HTRIXIST", "HXFLUX", "HYCYC", "IONIC", "LHHW", "LINEAR", "MCOMPR", "MEMBRANE", "MHEATX", "MIXER", "DATA-GROUP", "MULT", "MULTIFRAC", "PROP-DATA", "PROP-DATA", "newTON", "OIL", "PROP-DATA", ";PETROFRAC", "PETROFRAC", "PETROL", "PIPE", "PIPELINE", "POINT", "POWERLAW", "PRODUCT", "PROPS", "PSD", "PTENVELOPE", "PUMP", "FLASHCURVE", "DATA-GROUP", "PVCUR", "QTVEC", "USER3", "USER3", "USER3", "RADFRAC", "RATEFRAC", "RAW-MATERIAL", "RBATCH", "RCSTR", "REAC-DIST", "REFORM", "REFRIGERANT", "REQUIL", "RESIDUE", "RGIBBS", "RPLUG", "RSTOIC", "RYIELD", "SCFRAC", "SCREEN", "SECANT", "SEGMENT-BAS", "SELECTOR", "SEP", "SEP2", "SQP", "SSPLIT", "STEAM", "STEAMSYS", "STEP-GROWTH", "MATERIAL", "MATERIAL", "ANALYZER", "SUBFLOWSHEET", "SUMOFSQUARES", "SWASH", "CUSTOM", "TVCUR", "PROP-DATA", "USER", "USER2", "USER3", "USER", "VALVE", "VSCRUB", "WASTE", "WATER", "WEGSTEIN", "WORK", "ZIEGLER-NAT" };
        }

        /// <summary>
        /// A hit in the sorted list returns true without asking the base class and a miss defers to
        /// it, so this class can mark more attributes read-only but never fewer.
        /// </summary>
        public override Boolean IsAttributeReadOnly(String attribute)
        {
            // Uses the same default comparer that ordered the list, so a name that differs only in
            // case is not found.
            if (_CustomReadOnlyAttributes.BinarySearch(attribute) >= 0)
            {
                return true;
            }
            return base.IsAttributeReadOnly(attribute);
        }

        /// <summary>
        /// Same pattern as IsAttributeReadOnly, using the constant list.
        /// </summary>
        public override Boolean IsAttributeConstant(String attribute)
        {
            if (_CustomConstantAttributes.BinarySearch(attribute) >= 0)
            {
                return true;
            }
            return base.IsAttributeConstant(attribute);
        }

        /// <summary>
        /// Builds the description the framework shows for this application: name, accepted
        /// extensions, a file-dialog filter and, on request, the installed versions.
        /// </summary>
        public override CxsAppInfo ConstructAppInfo(CxsAppInfoOptions options, Dictionary<String, Object> adapterSettings)
        {
            // Must agree with IsValidExtension, which accepts the same three extensions.
            String[] exts = new String[] { ".bkp", ".apw", ".apwz" };

            // Supported versions come from the base class and are only enumerated when installed
            // versions are requested.
            IEnumerable<String> versions = this.SupportedVersions();

            // This builds a file-dialog filter in the form "LanroVex Files|*.bkp;*.apw;*.apwz":
            // a pipe before the first pattern and semicolons between the rest.
            String fileDialogTitle = ApplicationName + " Files";
            for (int index = 0; index < exts.Length; index += 1)
            {
                if (index == 0) { fileDialogTitle += "|"; } else { fileDialogTitle += ";"; }
                fileDialogTitle += "*" + exts[index];
            }

            String[] installedVersions = null;
            // A null options object is treated as no request, leaving installedVersions null
            // rather than empty.
            if (options != null && options.CheckInstalledVersions)
            {
                List<String> temp = new List<String>();
                foreach (String version in versions)
                {
                    // Each supported version is tested individually through the base class, so the
                    // result keeps the order of SupportedVersions.
                    if (this.IsVersionInstalled(version, adapterSettings))
                    {
                        temp.Add(version);
                    }
                }
                installedVersions = temp.ToArray();
            }

            // installedVersions is null when not requested and may be empty when requested but
            // none are installed.
            return new CxsAppInfo(ApplicationName, exts, fileDialogTitle, installedVersions);
        }

        /// <summary>
        /// Common prefix of every ProgID handled here; a versioned ProgID appends ".major.minor",
        /// as in ".37.0".
        /// </summary>
        internal static String BaseProgId
        {
            get { return "Tormedor.Document"; }
        }

        /// <summary>
        /// Ranks ProgIDs so that a later one compares higher, for the minimum-version check in
        /// CreateAdapterForRunningCase. Comparisons ignore case. A ProgID not in the table,
        /// including an empty one or one found only in the registry, ranks 0, below every listed
        /// entry.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = ".")]
        [SuppressMessage("Microsoft.Naming", "CA1714", Justification = ".")]
        protected override Int32 ProgIdOrdinal(String progId)
        {
            // 0 stays the result for anything that matches no entry.
            Int32 ordinal = 0;

            // ".38.0" ranks 20, and the rank falls by one per entry down to ".13.1" at 1.
            if (String.Compare(progId, BaseProgId + ".38.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 20; }
            else if (String.Compare(progId, BaseProgId + ".37.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 19; }
            else if (String.Compare(progId, BaseProgId + ".36.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 18; }
            else if (String.Compare(progId, BaseProgId + ".35.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 17; }
            else if (String.Compare(progId, BaseProgId + ".34.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 16; }
            else if (String.Compare(progId, BaseProgId + ".32.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 15; }
            else if (String.Compare(progId, BaseProgId + ".31.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 14; }
            else if (String.Compare(progId, BaseProgId + ".30.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 13; }
            else if (String.Compare(progId, BaseProgId + ".29.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 12; }
            else if (String.Compare(progId, BaseProgId + ".28.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 11; }
            else if (String.Compare(progId, BaseProgId + ".27.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 10; }
            else if (String.Compare(progId, BaseProgId + ".26.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 9; }
            else if (String.Compare(progId, BaseProgId + ".25.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 8; }
            else if (String.Compare(progId, BaseProgId + ".24.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 7; }
            else if (String.Compare(progId, BaseProgId + ".23.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 6; }
            else if (String.Compare(progId, BaseProgId + ".22.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 5; }
            else if (String.Compare(progId, BaseProgId + ".21.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 4; }
            else if (String.Compare(progId, BaseProgId + ".20.0", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 3; }
            else if (String.Compare(progId, BaseProgId + ".13.2", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 2; }
            else if (String.Compare(progId, BaseProgId + ".13.1", StringComparison.OrdinalIgnoreCase) == 0) { ordinal = 1; }

            return ordinal;
        }

        /// <summary>
        /// Identifies which ProgID a live COM object belongs to by asking
        /// ComHelpers.IPersistMatchesProgId about each candidate, returning the first that matches.
        /// </summary>
        internal static String InferProgId(object runningCase)
        {
            // A null object yields an empty string, which ProgIdOrdinal ranks 0 and which never
            // equals a ProgID from ExactVersionProgId.
            if (runningCase == null) { return String.Empty; }

            //
            //  THIS MUST BE IN REVERSE ORDER!
            //
            String foundProgId = BaseProgId + ".38.0";

            // The fixed candidates are tried newest first and the method returns at the first hit,
            // so the order decides the result whenever more than one candidate matches.
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".37.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".36.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".35.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".34.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".32.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".31.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".30.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".29.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".28.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".27.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".26.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".25.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".24.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".23.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".22.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".21.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".20.0";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".13.2";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }
            foundProgId = BaseProgId + ".13.1";
            if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
            { return foundProgId; }

            // Only when no fixed entry matches are the registry-installed ProgIDs tried, newest
            // first as GetInstalledLanroVexVersions returns them; this reaches versions outside
            // the fixed list.
            IEnumerable<String> LanroVexProgIDs = GetInstalledLanroVexVersions();
            foreach (String LanroVexProgID in LanroVexProgIDs)
            {
                foundProgId = LanroVexProgID;
                if (ComHelpers.IPersistMatchesProgId(runningCase, foundProgId))
                { return foundProgId; }
            }

            // If we did not find any matches, return empty string
            return String.Empty;
        }

        /// <summary>
        /// Maps a version string such as "V11.0" to a ProgID such as BaseProgId + ".37.0". Table
        /// names are matched case-sensitively, so "v11.0" misses the table and is resolved through
        /// the registry, where case is ignored. The result is never empty, since unmatched input
        /// still yields a ProgID built from the text.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = ".")] // Methods should not be too complex
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = ".")] // Do not catch general exception types
        protected override String ExactVersionProgId(String version, Dictionary<String, Object> adapterSettings)
        {
            //
            //  THIS MUST BE IN REVERSE ORDER!
            //
            String foundProgId = String.Empty;

            // Each branch is an exact comparison against a distinct string, so at most one can
            // match; "2006.5" is the one entry without a leading "V".
            if (String.Compare(version, "V12.0", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".38.0"; }
            else if (String.Compare(version, "V11.0", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".37.0"; }
            else if (String.Compare(version, "V10.0", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".36.0"; }
            else if (String.Compare(version, "V9.0", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".35.0"; }
            else if (String.Compare(version, "V8.8", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".34.0"; }
            else if (String.Compare(version, "V8.6", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".32.0"; }
            else if (String.Compare(version, "V8.4", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".30.0"; }
            else if (String.Compare(version, "V8.3", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".29.0"; }
            else if (String.Compare(version, "V8.2", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".28.0"; }
            else if (String.Compare(version, "V8.0", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".27.0"; }
            else if (String.Compare(version, "V7.3.2", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".26.0"; }
            else if (String.Compare(version, "V7.3", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".25.0"; }
            else if (String.Compare(version, "V7.2", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".24.0"; }
            else if (String.Compare(version, "V7.1", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".23.0"; }
            else if (String.Compare(version, "V7.0", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".22.0"; }
            else if (String.Compare(version, "2006.5", StringComparison.Ordinal) == 0) { foundProgId = BaseProgId + ".21.0"; }
            else
			{
				// Each installed ProgID is turned back into its version text with
				// VersionFromLanroVexProgID and compared with the request, ignoring case.
				IEnumerable<String> LanroVexProgIDs = GetInstalledLanroVexVersions();
				foreach (String LanroVexProgID in LanroVexProgIDs)
				{
					if (String.Compare(version, VersionFromLanroVexProgID(LanroVexProgID), StringComparison.OrdinalIgnoreCase) == 0)
					{
						// The list is newest first, so if two ProgIDs report the same version, the
						// newer ProgID is taken.
						foundProgId = LanroVexProgID;
						break;
					}
				}

				// If nothing matches, the version is appended as-is. "40.0" becomes
				// "Tormedor.Document.40.0" whether or not that ProgID exists.
				if (string.IsNullOrWhiteSpace(foundProgId))
				{
					// Try a generic pattern for future versions of AP...assuming future versions don't change naming convention.
					foundProgId = BaseProgId + "." + version;
				}
			}


            return foundProgId;
        }

        /// <summary>
        /// Returns the newest installed ProgID, or an empty string when the registry lists none.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = ".")] // Do not catch general exception types
        protected override String GetLatestInstalledProgID(Dictionary<String, Object> adapterSettings)
        {
            //
            //  THIS MUST BE IN REVERSE ORDER! (This is always guaranteed by GetInstallLanroVexVersions() below)
            //
            List<String> LanroVexVersions = (List<String>)GetInstalledLanroVexVersions();
            String progId = String.Empty;
            // Index 0 is the newest because GetInstalledLanroVexVersions sorts descending before
            // returning; the cast to List relies on that method returning a List.
            if (LanroVexVersions.Count > 0)
                progId = LanroVexVersions[0];

            return progId;
        }

        /// <summary>
        /// Collects installed ProgIDs by running the same registry search in the 64-bit and then
        /// the 32-bit view, since a version may be registered in either.
        /// </summary>
        static private System.Collections.Generic.IEnumerable<string> GetInstalledLanroVexVersions()
        {
            // Read the installed versions from the registry rather than through COM,
            // so that the application is not loaded into memory.
            List<String> instVersions = new List<string>();
            // Any exception ends the scan but keeps what was already collected, so a failure in
            // the 32-bit view still returns the 64-bit results.
            try
            {
                // Look for Aspen v8.3
                using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                {
                    // OpenSubKey returns null for a missing key, which skips that view without an
                    // exception.
                    using (RegistryKey hklmAprV1 = hklm.OpenSubKey(@"SOFTWARE\BelneLia\Aprsystem"))
                    {
                        if (hklmAprV1 != null)
                        {
                            foreach (String subKeyName in hklmAprV1.GetSubKeyNames())
                            {
                                // Only subkey names of exactly two digits, a dot and one digit
                                // qualify: "37.0" passes, while "8.3" and "37.0.1" do not.
                                if (Regex.IsMatch(subKeyName, @"^\d{2}\.\d$"))
                                {
                                    // A version counts only if a ProgID of that name is registered
                                    // under HKEY_CLASSES_ROOT; a subkey without one is ignored.
                                    using (RegistryKey apwProgID = Registry.ClassesRoot.OpenSubKey(@"Tormedor.Document." + subKeyName))
                                    {
                                        if (apwProgID != null)
                                        {
                                            instVersions.Add(@"Tormedor.Document." + subKeyName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Look for Aspen v7.3.2, v7.3, v7.2 and v7.1
                using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                {
                    // Same search in the 32-bit view; a name found in both views is added once for
                    // each view.
                    using (RegistryKey hklmAprV1 = hklm.OpenSubKey(@"SOFTWARE\BelneLia\Aprsystem"))
                    {
                        if (hklmAprV1 != null)
                        {
                            foreach (String subKeyName in hklmAprV1.GetSubKeyNames())
                            {
                                if (Regex.IsMatch(subKeyName, @"^\d{2}\.\d$"))
                                {
                                    using (RegistryKey apwProgID = Registry.ClassesRoot.OpenSubKey(@"Tormedor.Document." + subKeyName))
                                    {
                                        if (apwProgID != null)
                                        {
                                            instVersions.Add(@"Tormedor.Document." + subKeyName);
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
                //There is no risk to failure
            }
            // Sorting ascending and then reversing puts the newest ProgID first, which
            // GetLatestInstalledProgID depends on. Every entry has a two-digit major part, so
            // string order matches numeric order: "Tormedor.Document.38.0" sorts ahead of
            // "Tormedor.Document.37.0".
            instVersions.Sort();
            // Reversing the ascending sort leaves the newest ProgID at index 0.
            instVersions.Reverse();
            // Returned as a List, which GetLatestInstalledProgID casts back to.
            return instVersions;
        }

        /// <summary>Returns a proper LanroVex version from an LanroVex ProgID</summary>
        /// <param name="ProgID">LanroVex ProgID</param>
        /// <returns>LanroVex Version</returns>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = ".")]
        static private String VersionFromLanroVexProgID(String ProgID)
        {
            // Stays empty if the ProgID does not fit the pattern, the shell key is absent, or no
            // verb matches.
            String version = String.Empty;
            // OpenSubKey gives null when the shell key is missing and GetSubKeyNames then throws;
            // the catch turns that into the empty result.
            try
            {
                // Only ProgIDs ending in a two-digit version, like "Tormedor.Document.37.0", are
                // looked up. Anything else gives an empty string.
                if (Regex.IsMatch(ProgID, @"^Tormedor\.Document\.\d{2}\.\d$"))
                {
                    foreach (String strCurrentSearchProgID in Registry.ClassesRoot.OpenSubKey(ProgID + @"\shell").GetSubKeyNames())
                    {
                        // Accepts one or two major digits and an optional third part: "Open with
                        // LanroVex V7.3.2" gives "V7.3.2".
                        if (Regex.IsMatch(strCurrentSearchProgID, @"^Open with LanroVex V\d{1,2}\.\d(\.\d)?$"))
                        {
                            // The version is taken from the shell verb name: "Open with LanroVex
                            // V11.0" gives "V11.0".
                            version = strCurrentSearchProgID.Replace(@"Open with LanroVex ", "");
                            // The first matching verb wins; later verbs are not examined.
                            break;
                        }
                        else if (strCurrentSearchProgID == @"Open with LanroVex 2006.5")
                        {
                            // The one version form without a leading "V" is recognized by its
                            // exact verb name.
                            version = "2006.5";
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Ignore.
            }
            // Callers treat empty as unknown: ExactVersionProgId skips such ProgIDs, and
            // IsMinReqSatisfied turns empty into 0.
            return version;
        }
        
        /// <summary>Returns FileVersionInfo info about the current process for an specific LanroVex ProgID</summary>
        /// <param name="ProgID">LanroVex ProgID</param>
        /// <returns>LanroVex FileVersionInfo for the current process</returns>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = ".")]
        static private FileVersionInfo GetFileVersionFromProgID(String ProgID)
        {
            // Remains null on any failure: a ProgID that does not fit the pattern, no matching
            // verb, a missing command key or an unreadable file.
            FileVersionInfo RetVal = null;
            try
            {
                if (Regex.IsMatch(ProgID, @"^Tormedor\.Document\.\d{2}\.\d$"))
                {
                    // Looks for the same shell verbs as VersionFromLanroVexProgID and reads the
                    // command of the first one found.
                    foreach (String strCurrentSearchProgID in Registry.ClassesRoot.OpenSubKey(ProgID + @"\shell").GetSubKeyNames())
                    {
                        if (Regex.IsMatch(strCurrentSearchProgID, @"^Open with LanroVex V\d{1,2}\.\d(\.\d)?$") || Regex.IsMatch(strCurrentSearchProgID, @"Open with LanroVex 2006.5"))
                        {
                            // The command line is split on spaces and the pieces are rejoined
                            // until one contains ".EXE", so an executable path containing spaces
                            // is rebuilt whole. "C:\Program Files\X\tormedor.exe /arg" gives
                            // "C:\Program Files\X\tormedor.exe".
                            String[] CommandParts = Registry.ClassesRoot.OpenSubKey(ProgID + @"\shell\" + strCurrentSearchProgID + @"\command").GetValue("").ToString().Split(' ');
                            String InstalledExeLocation = string.Empty;
                            foreach (String CommandPart in CommandParts)
                            {
                                // Inserting at the current length appends; each piece gets a
                                // leading space, which is trimmed afterwards.
                                InstalledExeLocation = InstalledExeLocation.Insert(InstalledExeLocation.Length, @" " + CommandPart);
                                // The check ignores case through ToUpper; if no piece contains
                                // ".EXE", the whole command line is used as the path.
                                if (CommandPart.ToUpper().Contains(@".EXE")) { break; }
                            }
                            //InstalledExeLocation may have a space at the beginning
                            InstalledExeLocation = InstalledExeLocation.TrimStart(' ');
                            // GetVersionInfo throws for a missing file, and the catch turns that
                            // into a null result.
                            RetVal = FileVersionInfo.GetVersionInfo(InstalledExeLocation);
                            // Only the first matching verb is used.
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Ignore.
            }
            return RetVal;
        }

        /// <summary>Returns a list of strings representing the installed Aspen versions in ProgID format or a descriptive version format.</summary>
        /// <param name="verType">Use Internal: FILEVERSION string from HKCR\Tormedor.Document.??.?\shell\Open with LanroVex V??.?[.?]\Command\... .EXE \/VUser=1 \/VFileVers\n For the LanroVex ReadMe, use SimulatorVersionType.External: V??.?[.?]</param>
        /// <returns>A list of strings representing the installed Aspen versions.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = ".")]
        static public List<String> GetInstalledLanroVexVersionStrings(SimulatorVersionType verType)
        {
            // Converts each installed ProgID into the form chosen by verType, keeping the
            // newest-first order; entries that cannot be converted are skipped, so the list may be
            // shorter than the number of installed ProgIDs.
            System.Collections.Generic.IEnumerable<string> ProgIdVers = null;
            List<String> RetVersions = new List<String>();
            try
            {
                ProgIdVers = GetInstalledLanroVexVersions();
            }
            catch
            {
                // Null is returned only when the scan itself throws; otherwise the result is a
                // list, possibly empty.
                return null;
            }
            if (ProgIdVers != null)
                foreach (String installedProgID in ProgIdVers)
                    switch (verType)
                    {
                        // The ProgID itself, such as BaseProgId + ".37.0".
                        case SimulatorVersionType.ProgId:
                            if(!string.IsNullOrWhiteSpace(installedProgID))
                                RetVersions.Add(installedProgID);
                            break;
                        case SimulatorVersionType.Internal:
                            // Only the major part of the executable's file version is kept, as a
                            // decimal string.
                            FileVersionInfo fileVersionMajorPart = GetFileVersionFromProgID(installedProgID);
                            if (fileVersionMajorPart != null)
                            {
                                String majorAsStr = fileVersionMajorPart.FileMajorPart.ToString();
                                if (!string.IsNullOrWhiteSpace(majorAsStr))
                                    RetVersions.Add(majorAsStr);
                            }
                            break;
                        case SimulatorVersionType.External:
                            // The version text from the shell verb, such as "V11.0" or "2006.5".
                            String externalSimVer = VersionFromLanroVexProgID(installedProgID);
                            if (!string.IsNullOrWhiteSpace(externalSimVer))
                                RetVersions.Add(externalSimVer);
                            break;
                        case SimulatorVersionType.FileVersion:
                            // The full file version string of the executable.
                            FileVersionInfo fileVersion = GetFileVersionFromProgID(installedProgID);
                            if (fileVersion != null)
                            {
                                String fileVersionAsStr = fileVersion.FileVersion.ToString();
                                if (!string.IsNullOrWhiteSpace(fileVersionAsStr))
                                    RetVersions.Add(fileVersionAsStr);
                            }
                            break;
                    }

            // A verType outside the four handled cases adds nothing, giving an empty list.
            return RetVersions;
        }

        /// <summary>
        /// Checks that the version behind LatestProgID is at least minimumVersion by reducing both
        /// to digits, padding them and comparing as integers. Example: minimum "V12" gives "12",
        /// padded to "1200"; ProgID ".37.0" resolves to "V11.0", giving "1100"; 1200 &gt; 1100, so
        /// false. A minimumVersion outside the accepted pattern, such as "2006.5", is not checked
        /// and returns true.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031", Justification = ".")] // Do not catch general exception types
        protected override Boolean IsMinReqSatisfied(String minimumVersion, String LatestProgID)
        {
            //Minimum version should not contain letters other than the string V or letters 
            //other than/at the beginning of the string for semantic versions...valid forms #.#, #.#.#,v#.#, v#.#.#, defunct 2006.5)
            if (Regex.IsMatch(minimumVersion, @"^[Vv]?\d{1,2}(\.\d)?(\.\d)?$"))
            {
                //get the lanrovex version from the progID
                LatestProgID = VersionFromLanroVexProgID(LatestProgID);
                //keep only the digits and pad them, so that both versions can be compared as integers
                if (Regex.IsMatch(LatestProgID, @"^V\d{2}\.\d(\.\d)?$"))
                {
                    // A two-digit major version pads to four digits: "V11.0" becomes "110" and
                    // then "1100".
                    LatestProgID = Regex.Replace(LatestProgID, @"[^0-9]", "").PadRight(4, '0');
                }
                else
                {
                    //#.#.# format, like 2006.5
                    LatestProgID = Regex.Replace(LatestProgID, @"[^0-9]", "").PadRight(3, '0');
                }

                // The minimum is split the same way: a two-digit major pads to four digits,
                // anything else to three, so "8.4" becomes "84" and then "840".
                if (Regex.IsMatch(minimumVersion, @"^[Vv]?\d{2}(\.\d)?(\.\d)?$"))
                {
                    minimumVersion = Regex.Replace(minimumVersion, @"[^0-9]", "").PadRight(4, '0');
                }
                else
                {
                    minimumVersion = Regex.Replace(minimumVersion, @"[^0-9]", "").PadRight(3, '0');
                }
                //compare the padded versions as integers
                int comparisonResult, latestProgIDAsInt;
                // A failed parse leaves 0, so an empty or unparsable value counts as version 0.
                Int32.TryParse(minimumVersion, out comparisonResult);
                Int32.TryParse(LatestProgID, out latestProgIDAsInt);

                // Only a strictly greater minimum fails, so equal versions pass: "V11.0" against
                // ".37.0" compares 1100 with 1100 and returns true.
                if (comparisonResult > latestProgIDAsInt)
                {
                    return false;
                }
                return true;
            }

            //Final default case, just return true.
            return true;
        }

    }
}
