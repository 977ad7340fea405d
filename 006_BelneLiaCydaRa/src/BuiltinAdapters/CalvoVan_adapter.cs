/*
 * Lets the host open a case file, or attach to a running case, in a COM-automated application. The
 * traits class accepts three file extensions and turns a version requirement into a ProgID. It
 * then creates the COM application object and opens the file through late-bound InitFromFile2 or
 * InitFromArchive2. SelectAdapterForCase then tries the V22 adapter and falls back to the V20 one.
 * Installed versions are read from the 32-bit registry view and sorted with the highest suffix
 * first, and ProgIdOrdinal ranks known ProgIDs so minimum-version checks can compare them. The
 * traits also describe node attributes (read-only and constant names kept in sorted static lists,
 * property descriptors, common values), and the V22 adapter clears values read for the solver's
 * Autosolve node.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.ComponentModel;

namespace BelneLia.CydaRa.BuiltinAdapters
{
    /// <summary>
    /// Describes CalvoVan cases: which files it accepts, how version requirements map to
    /// ProgIDs, and which attribute metadata the adapters expose.
    /// </summary>
    internal sealed class CalvoVanAdapterTraits : CxsComAdapterSdk.CxsComCaseAdapterTraits
    {
        /// <summary>
        /// Label used for the file dialog filter and the app info built in ConstructAppInfo.
        /// </summary>
        public override string ApplicationName { get { return "CalvoVan"; } }

        /// <summary>
        /// Accepts the three case extensions in any letter case; a null extension compares unequal
        /// to all three and returns false.
        /// </summary>
        public override bool IsValidExtension(string extension)
        {
            return string.Compare(extension, ".aprop", StringComparison.OrdinalIgnoreCase) == 0
                || string.Compare(extension, ".aprbkp", StringComparison.OrdinalIgnoreCase) == 0
                || string.Compare(extension, ".apropz", StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Opens the case in a newly created COM application instance and returns an adapter
        /// attached to it. An empty path or null requirements throw before any COM object exists.
        /// An empty ProgID from the base-class lookup throws a version mismatch instead of trying a
        /// default.
        /// </summary>
        public override AdapterSdk.ICxsCaseAdapter CreateAdapterForCase(string casePath, CxsVersionRequirements versionRequirements, Dictionary<string, object> adapterSettings)
        {
            if (string.IsNullOrEmpty(casePath))
                throw new ArgumentNullException("casePath");
            if (versionRequirements == null)
                throw new ArgumentNullException("versionRequirements");

            // VersionSpecificProgId is inherited from the base traits; an empty result means no
            // installed version met the requirement.
            var progId = VersionSpecificProgId(versionRequirements, adapterSettings);
            if (string.IsNullOrEmpty(progId))
                throw new CxsVersionMismatchException("No installed version matched the version requirements");

            // Both locals are declared outside the try so that the finally block can see whatever
            // COM object was created, even when init or adapter selection throws.
            CxsComAdapterSdk.CxsComCaseAdapter rval = null;
            object appDispatch = null;
            try
            {
                appDispatch = CxsComAdapterSdk.ComHelpers.CreateObjectFromProgid(progId, false);
                // The extension is read again from the path to choose the init method;
                // IsValidExtension is not consulted here.
                var ext = Path.GetExtension(casePath);
                // Arguments for the late-bound init call: not a new archive, location "Local PC",
                // no node, user name, password or language, and model history 1.
                bool NewCaseArchive = false;
                string LocationString = "Local PC";
                string nodePath = null, username = null, password = null, localLanguage = null;
                int modelHistory = 1;

                // IgnoreCase lets the member name match in any case, OptionalParamBinding lets COM
                // optional parameters that the array omits take their defaults, and IgnoreReturn
                // discards the call's return value.
                var bindingFlags = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod | BindingFlags.OptionalParamBinding | BindingFlags.IgnoreReturn;
                // This is the seven-argument list for InitFromArchive2. It is replaced by an
                // eight-argument list, with NewCaseArchive second, when the extension is one of
                // the three file types.
                var parameters = new object[] { casePath, LocationString, nodePath, username, password, localLanguage, modelHistory };
                // Same three extensions as IsValidExtension. Any other extension, including none,
                // goes to InitFromArchive2 with the seven-argument list.
                if (string.Compare(ext, ".aprop", StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(ext, ".aprbkp", StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(ext, ".apropz", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    parameters = new object[] { casePath, NewCaseArchive, LocationString, nodePath, username, password, localLanguage, modelHistory };
                    // Exceptions from the late-bound call propagate to the caller after the
                    // finally block has released the dispatch.
                    appDispatch.GetType().InvokeMember("InitFromFile2", bindingFlags, binder: null, target: appDispatch, args: parameters, culture: CultureInfo.InvariantCulture);
                }
                else
                {
                    appDispatch.GetType().InvokeMember("InitFromArchive2", bindingFlags, binder: null, target: appDispatch, args: parameters, culture: CultureInfo.InvariantCulture);
                }

                // Null means neither adapter version accepted the opened application object.
                rval = SelectAdapterForCase(appDispatch, casePath);
                if (rval == null)
                    throw new CxsException("Could not construct adapter for case");
            }
            finally
            {
                // Runs on both the success and the failure path, releasing the reference this
                // method obtained from CreateObjectFromProgid.
                if (appDispatch != null)
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(appDispatch);
            }

            return rval;
        }

        /// <summary>
        /// Attaches to an application object the caller already has, instead of creating one. Null
        /// requirements or AnyVersion skip all checks. ExactVersion needs the ProgID inferred from
        /// the object to equal the ProgID mapped from the requested version. Any other option
        /// treats the requested version as a minimum and compares ranks from ProgIdOrdinal.
        /// </summary>
        public override AdapterSdk.ICxsCaseAdapter CreateAdapterForRunningCase(object runningCase, string casePath, CxsVersionRequirements versionRequirements, Dictionary<string, object> adapterSettings)
        {
            if (versionRequirements != null && versionRequirements.VersionOption != CxsVersionOption.AnyVersion)
            {
                // Empty when the object is null or matches neither a known nor an installed
                // ProgID.
                var inferred = InferProgId(runningCase);
                var guaranteed = ExactVersionProgId(versionRequirements.VersionString, adapterSettings);
                if (versionRequirements.VersionOption == CxsVersionOption.ExactVersion)
                {
                    // C# string inequality is case-sensitive, so inferred and mapped ProgIDs that
                    // differ only in case count as a mismatch.
                    if (inferred != guaranteed)
                        throw new CxsVersionMismatchException(string.Format(CultureInfo.InvariantCulture, "Running case does not match specific version requirement"));
                }
                else
                {
                    // Example: a running object inferred as suffix .37.0 ranks 19 and a minimum
                    // mapped to .35.0 ranks 17, so it passes. Unrecognised ProgIDs rank 0, so an
                    // unknown running case fails any known minimum, while an unrecognised minimum
                    // is met by every case.
                    if (ProgIdOrdinal(inferred) < ProgIdOrdinal(guaranteed))
                        throw new CxsVersionMismatchException(string.Format(CultureInfo.InvariantCulture, "Running case does not match minimum version requirement"));
                }
            }

            // runningCase is passed straight to the adapters and is not released by this method.
            return SelectAdapterForCase(runningCase, casePath);
        }

        /// <summary>
        /// Tries the V22 adapter first and then V20. A candidate whose AttachToCase returns false
        /// is disposed before the next one is built. Returns null when both refuse.
        /// </summary>
        private CxsComAdapterSdk.CxsComCaseAdapter SelectAdapterForCase(object appDispatch, string casePath)
        {
            var v22Adapter = new CalvoVanAdapterV22(this);
            if (v22Adapter.AttachToCase(appDispatch, casePath))
                return v22Adapter;
            v22Adapter.Dispose();

            var v20Adapter = new CalvoVanAdapterV20(this);
            if (v20Adapter.AttachToCase(appDispatch, casePath))
                return v20Adapter;
            v20Adapter.Dispose();

            return null;
        }

        /// <summary>
        /// Sorted list of names that IsAttributeReadOnly reports as read-only; the sorted order is
        /// what makes its BinarySearch lookup valid.
        /// </summary>
        private static List<string> _CustomReadOnlyAttributes;

        /// <summary>
        /// Runs once before the type is first used, filling both static lists shared by every
        /// instance. Each name is inserted at the bitwise complement of its BinarySearch miss
        /// index, which keeps the list sorted and skips duplicates. Example: with only
        /// "upper_limit" present, "lower_limit" misses with -1 and is inserted at ~(-1) = 0, giving
        /// lower_limit, upper_limit.
        /// </summary>
        static CalvoVanAdapterTraits()
        {
            _CustomReadOnlyAttributes = new List<string>();
            var attributes = new string[] {
                "upper_limit", "lower_limit"
            };
            foreach (var attr in attributes)
            {
                var index = _CustomReadOnlyAttributes.BinarySearch(attr);
                if (index < 0)
                    _CustomReadOnlyAttributes.Insert(~index, attr);
            }
            _CustomConstantAttributes = new List<string>();
            var Constantattributes = new string[] {
                "upper_limit", "lower_limit"
            };
            foreach (var attr in Constantattributes)
            {
                var index = _CustomConstantAttributes.BinarySearch(attr);
                if (index < 0)
                    _CustomConstantAttributes.Insert(~index, attr);
            }
        }

        /// <summary>
        /// Gives custom descriptors for two attributes, both under General Properties: "default" is
        /// read-only and "basis" is editable. Matching is exact and case-sensitive, and every other
        /// attribute uses the base implementation.
        /// </summary>
        public override PropertyDescriptor CreateAttributePropertyDescriptor(CxsNode node, string attribute)
        {
            if (attribute == "default")
            {
                var propertyTraits = (new AdapterSdk.CxsNodeCustomPropertyTraits("Default", attribute)
                {
                    Category = "General Properties",
                    IsReadOnly = true,
                    Description = "The default value"
                });
                return propertyTraits.CreatePropertyDescriptor();
            }
            else if (attribute == "basis")
            {
                var propertyTraits = (new AdapterSdk.CxsNodeCustomPropertyTraits("Basis", attribute)
                {
                    Category = "General Properties",
                    IsReadOnly = false,
                    Description = "The basis of the node"
                });
                return propertyTraits.CreatePropertyDescriptor();
            }
            return base.CreateAttributePropertyDescriptor(node, attribute);
        }

        /// <summary>
        /// A new array is built on each call, so a caller that changes it does not affect later
        /// calls; the list includes both limit attributes and basis.
        /// </summary>
        public override string[] GetStandardAttributes()
        {
            var list = new string[] {
                "id", 	"value", 	 "dimension", 	 "uom", 	 "can_enter", 	 "option_list", 	 "uom_options", 	 "browser_name", 	 "type", 	 "container", 	 "container_type",
                "container_category", 	 "display_name", 	 "isleaf", 	 "has_children", 	 "path", 	 "upper_limit", 	 "lower_limit", 	 "description",
                "status", 	 "enabled", 	 "is_container", 	 "no_containers_below",  	"source_block", 	 "source_port", 	 "destination_block",  	 "destination_port", 	 "is_hierarchy", 	 "basis"
            };
            return list;
        }

        /// <summary>
        /// Offers fixed choices for "is_hierarchy" (0 or 1) and for "basis"; any other attribute
        /// falls through to the base class.
        /// </summary>
        public override string[] GetCommonValuesForAttribute(string attribute)
        {

            if (attribute == "is_hierarchy")
            {
                return new string[] { "0", "1" };
            }
            if (attribute == "basis")
            {
                return new string[] { "MOLE", "MASS", "STDVOL", "VOLUME", "VOL", "MASS-FLOW", "MOLE-FLOW", "STDVOL-FLOW", "MASS-FRAC", "MOLE-FRAC", "STDVOL-FRAC", "MASS-CONC", "MOLE-CONC" };
            }
            return base.GetCommonValuesForAttribute(attribute);
        }

        /// <summary>
        /// Suggested container category values, built as a new array on each call.
        /// </summary>
        protected override string[] GetCommonValuesForContainerCategory()
        {
            return new string[] {
        "ASSAY-BLEND", "BINARY", "BLOCK", "CONVERGENCE", "DATA", "DATA-SET", "EQUIPMENT", "MATERIALS", "OBJECTIVE", "PROP-DATA", "PROP-TABLE", "REACTIONS", "STREAM", "STREAM-ATTR", "SUBS-ATTR", "UNARY", "UNIBINARY", "UNIUNARY", "UTILITY"
    };
        }

        /// <summary>
        /// Suggested container type values, returned as a new array in the order written.
        /// </summary>
        protected override string[] GetCommonValuesForContainerType()
        {
            return new string[] {
        "CALCULATOR", "CHEMISTRY", "COMP-LIST", "COMP-GROUP", "CONNEC", "CONSTRAINT", "CO-PACKAGE", "UNIT", "CUSTOM", "REGRESSION", "DESIGN-SPEC", "PROP-DATA", "PROP-DATA", "EO-PORT", "EOSENSITIVIT", "FORTRAN", "FLOWSHEET", "GLOBALSCRIPT", "UTILITY",
        "HENRY-COMPS", "LOCALSCRIPT", "MEASUREMENT", "PROP-REPLACE", "PROP-REPLACE", "OPTIMIZATION", "BALANCE", "PC-CALC", "PCES-PROP-DA", "PC-PROP-OPT", "PRES-RELIEF", "PROP-SET", "CASE", "ROUTE", "SCRIPTS", "SENSITIVITY", "SEQUENCE", "STRUCTURES",
        "PROP-DATA", "TRANSFER", "UNITS-SET", "USER-PROPERT", "ABSBR", "ACMMODEL", "USERACM", "USER3", "AEROTRAN", "ASSAY", "BATCHFRAC", "PROP-DATA", "FLASHCURVE", "PROP-DATA", "BLEND", "BROYDEN", "BUBBLE", "BYPRODUCT", "AIRCOOL", "APCOLUMN", "BLOWER", "CCD",
        "COMPR", "CENTCOMP", "FIRED-HEATER", "CFUGE", "HEATX", "H-VESSEL", "CLCHNG", "COAL", "COMPFL", "COMPLEX", "COMPR", "COMPSI", "PROP-DATA", "PACK-TOWER", "PUMP", "CRUSHER", "CRYSTALLIZER", "TANK", "TRAY-TOWER", "USER", "USER2", "V-VESSEL", "CYCLONE", "PROFILE-DATA",
        "POINT-DATA", "DECANTER", "DIRECT", "DISCUR", "DISTL", "DRYER", "DSTWU", "DUPL", "ELECTRICITY", "EMULSION", "ESP", "EXTRACT", "FABFL", "FEEDBL", "FILTER", "FLASH2", "FLASH3", "FLASHCURVE", "FREE-RAD", "FSPLIT", "GAS", "CAPE-OPEN", "GENERAL", "HEAT",
        "HEATER", "HEATX", "HETRAN", "HIERARCHY", "HTRIXIST", "HXFLUX", "HYCYC", "IONIC", "LHHW", "LINEAR", "MCOMPR", "MEMBRANE", "MHEATX", "MIXER", "DATA-GROUP", "MULT", "MULTIFRAC", "PROP-DATA", "PROP-DATA", "newTON", "OIL", "PROP-DATA", ";PETROFRAC", "PETROFRAC",
        "PETROL", "PIPE", "PIPELINE", "POINT", "POWERLAW","PRODUCT", "PROPS", "PSD", "PTENVELOPE", "PUMP", "FLASHCURVE", "DATA-GROUP", "PVCUR", "QTVEC", "USER3", "USER3", "USER3", "RADFRAC", "RATEFRAC", "RAW-MATERIAL", "RBATCH", "RCSTR", "REAC-DIST", "REFORM",
        "REFRIGERANT", "REQUIL", "RESIDUE", "RGIBBS", "RPLUG", "RSTOIC", "RYIELD", "SCFRAC", "SCREEN", "SECANT", "SEGMENT-BAS", "SELECTOR", "SEP", "SEP2", "SQP", "SSPLIT", "STEAM", "STEAMSYS", "STEP-GROWTH", "MATERIAL", "MATERIAL", "ANALYZER", "SUBFLOWSHEET", "SUMOFSQUARES","SWASH","CUSTOM",
        "TVCUR", "PROP-DATA", "USER", "USER2", "USER3", "USER", "VALVE", "VSCRUB", "WASTE", "WATER", "WEGSTEIN", "WORK", "ZIEGLER-NAT"
    };
        }

        /// <summary>
        /// Adds upper_limit and lower_limit to whatever the base class reports as read-only.
        /// </summary>
        public override bool IsAttributeReadOnly(string attribute)
        {
            if (_CustomReadOnlyAttributes.BinarySearch(attribute) >= 0)
            {
                return true;
            }
            return base.IsAttributeReadOnly(attribute);
        }

        /// <summary>
        /// Sorted list filled in the static constructor and searched by IsAttributeConstant; it
        /// must stay sorted for BinarySearch to find its entries.
        /// </summary>
        static List<string> _CustomConstantAttributes;

        /// <summary>
        /// upper_limit and lower_limit are always constant here; other names defer to the base
        /// class.
        /// </summary>
        public override bool IsAttributeConstant(string attribute)
        {
            if (_CustomConstantAttributes.BinarySearch(attribute) >= 0)
            {
                return true;
            }
            return base.IsAttributeConstant(attribute);
        }

        /// <summary>
        /// With the three extensions this builds the filter "CalvoVan
        /// Files|*.aprbkp;*.aprop;*.apropz". installedVersions stays null unless the options ask
        /// for an installed-version check.
        /// </summary>
        public override CxsAppInfo ConstructAppInfo(CxsAppInfoOptions options, Dictionary<string, object> adapterSettings)
        {
            // This order sets both the pattern order in the filter and the extension array passed
            // to CxsAppInfo.
            var exts = new string[] { ".aprbkp", ".aprop", ".apropz" };
            var supportedVersions = SupportedVersions();
            var filter = (ApplicationName + " Files");
            for (int i = 0; i < exts.Length; ++i)
            {
                // The first pattern follows the pipe that separates label from patterns, and later
                // ones follow semicolons.
                if (i == 0) filter += "|";
                else filter += ";";
                filter += ("*" + exts[i]);
            }

            string[] installedVersions = null;
            // Both null options and options with CheckInstalledVersions false leave
            // installedVersions null.
            if (options != null && options.CheckInstalledVersions)
            {
                var installed = new List<string>();
                // SupportedVersions and IsVersionInstalled are inherited. The result keeps the
                // order of SupportedVersions, with versions that are not installed dropped.
                foreach (var ver in supportedVersions)
                {
                    if (IsVersionInstalled(ver, adapterSettings))
                        installed.Add(ver);
                }
                installedVersions = installed.ToArray();
            }
            return (new CxsAppInfo(ApplicationName, exts, filter, installedVersions));
        }

        /// <summary>
        /// Prefix for every ProgID built or matched in this class, with the version suffix appended
        /// as ".major.minor".
        /// </summary>
        internal static string BaseProgId { get { return "CalvoVan.Document"; } }
        /// <summary>
        /// Ranks known ProgIDs so that a higher suffix gets a higher number, from 1 for suffix
        /// .13.1 up to 20 for .38.0, ignoring case. Any other string, including null, empty or an
        /// installed suffix not listed here, gets 0. Example: .34.0 gives 16 and .32.0 gives 15, so
        /// a case on .34.0 meets a minimum that maps to .32.0.
        /// </summary>
        protected override int ProgIdOrdinal(string progId)
        {
            int rval = 0;
            if (string.Compare(progId, BaseProgId + ".38.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 20;
            else if (string.Compare(progId, BaseProgId + ".37.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 19;
            else if (string.Compare(progId, BaseProgId + ".36.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 18;
            else if (string.Compare(progId, BaseProgId + ".35.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 17;
            else if (string.Compare(progId, BaseProgId + ".34.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 16;
            else if (string.Compare(progId, BaseProgId + ".32.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 15;
            else if (string.Compare(progId, BaseProgId + ".31.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 14;
            else if (string.Compare(progId, BaseProgId + ".30.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 13;
            else if (string.Compare(progId, BaseProgId + ".29.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 12;
            else if (string.Compare(progId, BaseProgId + ".28.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 11;
            else if (string.Compare(progId, BaseProgId + ".27.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 10;
            else if (string.Compare(progId, BaseProgId + ".26.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 9;
            else if (string.Compare(progId, BaseProgId + ".25.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 8;
            else if (string.Compare(progId, BaseProgId + ".24.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 7;
            else if (string.Compare(progId, BaseProgId + ".23.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 6;
            else if (string.Compare(progId, BaseProgId + ".22.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 5;
            else if (string.Compare(progId, BaseProgId + ".21.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 4;
            else if (string.Compare(progId, BaseProgId + ".20.0", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 3;
            else if (string.Compare(progId, BaseProgId + ".13.2", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 2;
            else if (string.Compare(progId, BaseProgId + ".13.1", StringComparison.OrdinalIgnoreCase) == 0)
                rval = 1;

            return rval;
        }

        /// <summary>
        /// Works out which ProgID a running object belongs to by asking IPersistMatchesProgId about
        /// each candidate. Known suffixes are checked from .38.0 down to .13.1, then every
        /// installed ProgID from the registry, highest suffix first. The first match wins, and null
        /// input or no match returns an empty string.
        /// </summary>
        internal static string InferProgId(object runningCase)
        {
            if (runningCase == null)
                return string.Empty;

            string progId = BaseProgId + ".38.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".37.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".36.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".35.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".34.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".32.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".31.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".30.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".29.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".28.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".27.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".26.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".25.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".24.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".23.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".22.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".21.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".20.0";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".13.2";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            progId = BaseProgId + ".13.1";
            if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                return progId;
            
            // Catches installed ProgIDs whose suffix is absent from the fixed list above; suffixes
            // in that list are checked again here but would already have matched.
            foreach (string s in GetInstalledCalvoVanVersions())
            {
                progId = s;
                if (CxsComAdapterSdk.ComHelpers.IPersistMatchesProgId(runningCase, progId))
                    return progId;
            }

            return string.Empty;
        }

        /// <summary>
        /// Known release names map through a fixed table, compared case-sensitively. Any other
        /// version is looked up by its menu verb among installed ProgIDs, ignoring case. If still
        /// unmatched, the version becomes the ProgID suffix, so "38.0" yields
        /// CalvoVan.Document.38.0.
        /// </summary>
        protected override string ExactVersionProgId(string version, Dictionary<string, object> adapterSettings)
        {
            string rval = string.Empty;
            // The fixed table compares ordinally, so "v12.0" misses it and goes on to the registry
            // lookup, which ignores case.
            if (string.Compare(version, "V12.0", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".38.0";
            else if (string.Compare(version, "V11.0", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".37.0";
            else if (string.Compare(version, "V10.0", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".36.0";
            else if (string.Compare(version, "V9.0", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".35.0";
            else if (string.Compare(version, "V8.8", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".34.0";
            else if (string.Compare(version, "V8.6", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".32.0";
            else if (string.Compare(version, "V8.4", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".30.0";
            else if (string.Compare(version, "V8.0", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".27.0";
            else if (string.Compare(version, "V7.3.2", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".26.0";
            else if (string.Compare(version, "V7.3", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".25.0";
            else if (string.Compare(version, "V7.2", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".24.0";
            else if (string.Compare(version, "V7.1", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".23.0";
            else if (string.Compare(version, "V7.0", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".22.0";
            else if (string.Compare(version, "2006.5", StringComparison.Ordinal) == 0)
                rval = BaseProgId + ".21.0";
            else
            {
                // Installed ProgIDs are scanned from the highest suffix down, so if two of them
                // report the same menu version the higher one is chosen.
                foreach (var progId in GetInstalledCalvoVanVersions())
                {
                    if (string.Compare(version, VersionFromCalvoVanProgID(progId), StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        rval = progId;
                        break;
                    }
                }
                if (string.IsNullOrWhiteSpace(rval))
                {
                    // With no installed match the version is appended as written, so "V12.1"
                    // becomes the base name plus ".V12.1", whether or not such a ProgID is
                    // registered.
                    rval = BaseProgId + "." + version;
                }
            }
            return rval;
        }

        /// <summary>
        /// The cast holds because GetInstalledCalvoVanVersions always returns a List. After its
        /// descending sort the first entry has the highest suffix, and an empty list gives an empty
        /// string.
        /// </summary>
        protected override string GetLatestInstalledProgID(Dictionary<string, object> adapterSettings)
        {
            List<string> CalvoVanProgIDs = (List<string>)GetInstalledCalvoVanVersions();
            string latestVersion = string.Empty;
            if (CalvoVanProgIDs.Count > 0)
            {
                latestVersion = CalvoVanProgIDs[0];
            }
            return latestVersion;
        }

        /// <summary>
        /// Reads the 32-bit registry view. If the BelneLia key is absent, the resulting exception
        /// is swallowed and an empty list is returned.
        /// </summary>
        private static IEnumerable<string> GetInstalledCalvoVanVersions()
        {
            // Stays empty, or partly filled, if the registry read throws partway.
            List<string> rval = new List<string>();
            try
            {
                //Find all the installed versions of calvovan regardless of the value of HKCR/CalvoVan.Document
                using (var baseKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32)) 
                using (var key = baseKey.OpenSubKey(@"SOFTWARE\BelneLia\Aprsystem"))
                {
                    // Kept subkeys must be exactly two digits, a dot and one digit, so "36.0"
                    // qualifies but "9.0" and "36.10" do not.
                    foreach (string subKey in key.GetSubKeyNames())
                    {
                        //Subkeys like 36.0 indicate installed versions of CalvoVan.
                        if (System.Text.RegularExpressions.Regex.IsMatch(subKey, @"^\d{2}\.\d$"))
                        {
                            // This key is opened through Registry.ClassesRoot rather than the
                            // 32-bit baseKey, so it uses the process's default registry view.
                            using (var apKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CalvoVan.Document." + subKey))
                            {
                                //Ensure that some other installed software does not have a subkey with the same version number.
                                if (apKey != null)
                                    rval.Add("CalvoVan.Document." + subKey);
                            }
                        }
                    }
                    //Sort descending so that the latest version appears first.
                    rval.Sort();
                    // Plain string sorting gives the right descending order only because every
                    // kept name has the same two-digit, dot, one-digit suffix shape, e.g. .38.0
                    // before .37.0 before .13.2.
                    rval.Reverse();
                }
            }
            catch
            { 
                //Consume all exceptions - if we can't find the installed versions return an empty list
            }
            // When the exception comes after some names were added, those names are returned
            // unsorted.
            return rval;
        }

        /// <summary>
        /// Turns a ProgID into a release name using the verb under its shell key. For example, the
        /// verb "Open with CalvoVan V11.0" gives "V11.0". Returns an empty string when no
        /// verb matches or the key is missing.
        /// </summary>
        private static string VersionFromCalvoVanProgID(string ProgID)
        {
            string rval = string.Empty;
            try
            {
                // Only ProgIDs shaped like the base name plus two digits, a dot and one digit are
                // read. Others, such as one built from a free-form version string, give an empty
                // string.
                if (System.Text.RegularExpressions.Regex.IsMatch(ProgID, @"^CalvoVan\.Document\.\d{2}\.\d$"))
                {
                    using (var regkeySubkeys = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ProgID + @"\shell"))
                    {
                        // A verb must be the open-with prefix followed by V, one or two digits, a
                        // dot, a digit and an optional ".digit", e.g. V8.8 or V7.3.2. The first
                        // match in subkey order wins, and its prefix is stripped to leave the
                        // version.
                        foreach (string subKey in regkeySubkeys.GetSubKeyNames())
                        {
                            //Extracts the version from the verb on the windows menu
                            if (System.Text.RegularExpressions.Regex.IsMatch(subKey, @"^Open with CalvoVan V\d{1,2}\.\d(\.\d)?$"))
                            {
                                rval = subKey.Replace("Open with CalvoVan ", "");
                                break;
                            }
                            //Special case for 21.0 where the Verb on the windows menu is different from all official version numbers
                            else if (ProgID == "CalvoVan.Document.21.0")
                            {
                                // For suffix .21.0, the first verb that fails the pattern yields
                                // "2006.5", which ExactVersionProgId maps back to .21.0.
                                rval = "2006.5";
                                break;
                            } 
                        }
                    }
                }
            }
            catch
            {
            }
            // A missing shell key throws on GetSubKeyNames, and the catch leaves this empty.
            return rval;
        }

        /// <summary>
        /// Checks a minimum version against the version named by a ProgID's menu verb by stripping
        /// both to digits and right-padding them so they compare as integers. A minimum that is not
        /// an optional V with a one- or two-digit major and up to two ".digit" parts is always
        /// accepted. Example: minimum "V9.0" gives "90", padded to "900"; a verb "V11.0" gives
        /// "110", padded to "1100"; 900 is not above 1100, so the result is true.
        /// </summary>
        protected override bool IsMinReqSatisfied(string minimumVersion, string LatestProgID)
        {
            if (System.Text.RegularExpressions.Regex.IsMatch(minimumVersion, @"^[Vv]?\d{1,2}(\.\d)?(\.\d)?$"))
            {
                LatestProgID = VersionFromCalvoVanProgID(LatestProgID);
                // Two-digit majors pad to four digits and other forms to three, so "2006.5" keeps
                // all five digits as 20065.
                if (System.Text.RegularExpressions.Regex.IsMatch(LatestProgID, @"^V\d{2}\.\d(\.\d)?$"))
                {
                    // This lets it compare versions like 10.1 and 9.0
                    LatestProgID = System.Text.RegularExpressions.Regex.Replace(LatestProgID, @"[^0-9]", "").PadRight(4, '0');
                }
                else
                {
                    // This lets it compare versions like 2006.1 and 2006.5
                    LatestProgID = System.Text.RegularExpressions.Regex.Replace(LatestProgID, @"[^0-9]", "").PadRight(3, '0');
                }
                // The minimum is padded by the same rule, keyed on whether its major has two
                // digits.
                if (System.Text.RegularExpressions.Regex.IsMatch(minimumVersion, @"^[Vv]?\d{2}(\.\d)?(\.\d)?$"))
                {
                    minimumVersion = System.Text.RegularExpressions.Regex.Replace(minimumVersion, @"[^0-9]", "").PadRight(4, '0');
                }
                else
                {
                    minimumVersion = System.Text.RegularExpressions.Regex.Replace(minimumVersion, @"[^0-9]", "").PadRight(3, '0');
                }

                int minimum;
                // A failed parse leaves 0. Each string holds at most five digits, so int cannot
                // overflow.
                int.TryParse(minimumVersion, out minimum);

                int latest;
                int.TryParse(LatestProgID, out latest);

                // Equal values satisfy the minimum.
                if (minimum > latest)
                    return false;
                else
                    return true;
            }
            return true;
        }
    }

    /// <summary>
    /// Adds nothing to the SDK's V20 COM adapter; SelectAdapterForCase uses it as the fallback when
    /// the V22 adapter does not attach.
    /// </summary>
    public class CalvoVanAdapterV20 : CxsComAdapterSdk.CxsComCaseAdapterV20
    {
        public CalvoVanAdapterV20(AdapterSdk.CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }
    }

    /// <summary>
    /// Tried first by SelectAdapterForCase; it differs from its SDK base only in how batch reads
    /// are post-processed.
    /// </summary>
    public class CalvoVanAdapterV22 : CxsComAdapterSdk.CxsComCaseAdapterV22
    {
        public CalvoVanAdapterV22(AdapterSdk.CxsCaseAdapterTraits adapterTraits)
            : base(adapterTraits)
        {
        }

        /// <summary>
        /// Same Autosolve clearing as the LanroVex adapter, matching requests by string
        /// reference.
        /// </summary>
        protected override void BatchGetPostProcess(CxsBatchRequestData requests, object[] values)
        {
            // Canonical path of the solver's Autosolve node, whose read value is blanked before
            // the batch results reach the caller.
            string absPath = CxsPath.CombinePaths("Top.Solver", "Autosolve");
            foreach (string s in requests.CanonicalPaths)
            {
                // Ordinal comparison locates the Autosolve path, and the break after handling it
                // means only its first occurrence is processed.
                if (string.Compare(s, absPath, StringComparison.Ordinal) == 0)
                {
                    var index = 0;
                    foreach (var req in requests.Requests)
                    {
                        // index counts every request, matched or not, so it stays aligned with the
                        // positions in values.
                        if (Object.ReferenceEquals(req.Path, s))
                        {
                            // Only the value itself is cleared; a request for any other attribute
                            // of the Autosolve node keeps its result.
                            if (string.IsNullOrEmpty(req.Attribute) || req.Attribute == "value")
                            {
                                values[index] = null;
                            }
                        }
                        index++;
                    }
                    break;
                }
            }
        }
    }
}
