/*
 * Polls the SdxIn subfolder of the configured folder for SdxData-*.csv files and turns each one
 * into repository changes: equipment types, measurement generic items, equipment definitions with
 * class values and hierarchies, then, optionally, historian record names and search-result end
 * points. ProcessingThread calls Process in a loop. Process picks the oldest file, and
 * ProcessCsvFile runs a fixed sequence of steps on it under the thisInstance lock and then
 * archives it. The steps share instance state: the open connection and repositories, itemList
 * keyed by source item name, and cached class and type lookups. Later steps read what earlier ones
 * stored, so the order of the sequence must be kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using log4net;
using log4net.Core;
using BelneLia.ADSA.Locator;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using Belnelia.BELRELIO.BusinessProcess;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Generic;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.BELRELIO.Locale;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.BELRELIO.VersionPublish
{
    public class ExternalSourceService
    {
        /// <summary>
        /// Static, so every instance logs to the same logger. LogHelper.Entering and Exiting use it
        /// to bracket each major step at Debug or Trace level.
        /// </summary>
        private static readonly ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(ExternalSourceService));

        /// <summary>
        /// StoreSearchResultEndPoints gives this Type to the end points it writes from search
        /// results. ResolveAspenSearchUrls uses ExtractEndpoints to keep every end point without
        /// this Type, then rewrites the array with those first and fresh search results after them.
        /// As a result, only end points of this Type are regenerated on each run.
        /// </summary>
        public const string MANAGED_ENDPOINT_TYPE = "EXTERNALLY_MANAGED";

        #region member fields
        /// <summary>
        /// Replaced on every Process call, either by the caller's settings or by
        /// SynchSupport.GetExternalSourceSettings. Most steps use it without a null check, so it
        /// must be set before ProcessCsvFile runs. The two log helpers instead fall back to
        /// SynchSupport's folder while it is null.
        /// </summary>
        private ExternalSourceSettings settings;
        /// <summary>
        /// Keyed by source item name, without DefinitionPrefix and before '.' is replaced.
        /// LoadExistingEquipment replaces it with a new dictionary for each file, LoadCsvFile and
        /// ResolveExistingHierarchies add to it, and every later step iterates its values.
        /// </summary>
        private Dictionary<string, ItemInfo> itemList;
        /// <summary>
        /// Hierarchy names from items that need saving. ProcessCsvFile builds it before
        /// ResolveExistingHierarchies stores the existing definitions in it, and ValidateItems then
        /// checks those definitions. BuildHierarchies works on its own freshly built dictionary,
        /// not on this one.
        /// </summary>
        private Dictionary<string, HierarchyInstance> hierarchyNames;

        /// <summary>
        /// Opened lazily by GetWorkspace and closed by CloseWorkspace at the end of every file, so
        /// each file works through its own connection.
        /// </summary>
        private Connection conn;
        private string workspaceName;
        /// <summary>
        /// GetWorkspace only opens a connection while this is null. CloseWorkspace resets it, so
        /// the next GetWorkspace or GetItem call reconnects.
        /// </summary>
        private IWorkspace ws;
        /// <summary>
        /// RefreshRepositories sets all four, or throws, at the start of each file.
        /// LoadExistingEquipment and every later step that finds, adds or updates items uses them.
        /// </summary>
        private IEquipmentRepository equipRepo;
        private IDynamicDataRepository ddRepo;
        private IGenericRepository genericRepo;
        private IHierarchyRepository hierRepo;
        /// <summary>
        /// IDs of the locale and the business process named Default, found by GetDefaultValues.
        /// They are passed to AddDisplayInformation when new equipment and new hierarchies get
        /// their display name and description.
        /// </summary>
        private int localeDefaultId;
        private int businessProcessDefaultId;
        /// <summary>
        /// Identifier of a generic item that GetDefaultValues requires.
        /// UpdateExternalSynchClassValues writes it into the SynchType attribute of every saved
        /// equipment item and of every new hierarchy.
        /// </summary>
        private IIdentifier externalMasterTypeIdentifier;
        /// <summary>
        /// Class definitions by name, filled by FindClassValueBuilder. Initialize clears it at the
        /// start of each file, so definitions looked up through an earlier file's connection are
        /// not reused.
        /// </summary>
        private readonly Dictionary<string, IClassDefinition> classList = new Dictionary<string, IClassDefinition>();
        /// <summary>
        /// Measurement generic items by subtype name, filled by FindMeasurementType. Only
        /// successful lookups are stored, so a subtype with no generic item is queried again every
        /// time it is asked for.
        /// </summary>
        private readonly Dictionary<string, IGenericItem> measurementTypeList = new Dictionary<string, IGenericItem>();

        /// <summary>
        /// The fixed time used for every builder's TimeBegin, every ModifyAt call and GetItem's At
        /// lookup, so each change this service writes applies from the same point. The constructed
        /// value has Unspecified kind, so ToUniversalTime treats it as local time and the resulting
        /// UTC value shifts with the machine's time zone.
        /// </summary>
        private static readonly DateTime defaultDate = new DateTime(2000, 01, 02).ToUniversalTime();
        /// <summary>
        /// Passed unchanged, together with the data source name, to QueryDataSourceProperties in
        /// GetIp21ServerNameFromAdsa. The property bag that comes back is read for its Host value.
        /// </summary>
        private static string m_ip21CatID = "{8fa3c7e0-5e2e-11d3-b365-0008c7a0de24}";
        /// <summary>
        /// Set to the current UTC time by GetDefaultValues once per file, so every item written
        /// while processing that file gets the same SynchLastUpdatedDate.
        /// </summary>
        private DateTime synchDate;
        /// <summary>
        /// Upper-cased connection string of the dynamic data source's process data layer, set for
        /// each file in ProcessCsvFile. A null or empty value skips record resolution, URL
        /// resolution and the scan; otherwise it is also passed to FindRecordUrls.
        /// </summary>
        private string adsaName;
        /// <summary>
        /// Host read from the data source locator for adsaName. When it is null or empty,
        /// ResolveIp21Records is skipped for the file.
        /// </summary>
        private string ip21ServerName;
        /// <summary>
        /// Set by CheckToCreateRecload for each file. While it is false, the ItemInfo overload of
        /// AddTagToRecload writes nothing.
        /// </summary>
        private bool createRecload;
        /// <summary>
        /// Added to a fixed base to number the header line of each recload record. It is never
        /// reset, so the numbering continues across files for the life of the instance.
        /// </summary>
        private int recCount;
        /// <summary>
        /// Record names already written to the recload file. CheckToCreateRecload replaces it with
        /// an empty list only when recload output is enabled. The string overload of
        /// AddTagToRecload skips names already in it, so each record is written once per file.
        /// </summary>
        private List<string> simulRecs;

        /// <summary>
        /// Lock object. ProcessCsvFile holds it for a whole file, Process takes it while replacing
        /// settings, and ProcessingThread takes it while reloading its own copy of the settings.
        /// None of these therefore runs while another caller is in the middle of a file.
        /// </summary>
        private readonly object thisInstance = new object();

        #endregion
        /// <summary>
        /// Exposes the same dictionary the steps use. LoadExistingEquipment replaces it at the
        /// start of each file, so a dictionary assigned here between files does not reach the next
        /// file's steps.
        /// </summary>
        public Dictionary<string, ItemInfo> ItemList
        {
            get { return itemList; }
            set { itemList = value; }
        }

        /// <summary>
        /// StoreEndPoints reads MaxUrlsPerAsset through this property. A value set here lasts only
        /// until the next Process call, which always reloads or receives the settings.
        /// </summary>
        public ExternalSourceSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        /// <summary>
        /// Only validates and stores the workspace name; no connection is opened until GetWorkspace
        /// runs. customSettings is kept only until the first Process call, which always overwrites
        /// settings.
        /// </summary>
        public ExternalSourceService(string workspaceName, ExternalSourceSettings customSettings = null)
        {
            if (!string.IsNullOrEmpty(workspaceName))
            {
                this.workspaceName = workspaceName;
            }
            else
            {
                // Used as a throw expression throughout the class: LogHelper.Throwing returns the
                // exception passed to it, and that exception is thrown here.
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new ArgumentNullException("workspaceName"));
            }

            if (customSettings != null)
            {
                settings = customSettings;
            }
        }

        private void ProcessCsvFile(FileSystemInfo fileInfo)
        {
            const string methodName = nameof(ProcessCsvFile);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            // The lock is held for the whole file, including archiving, so two callers cannot
            // process files, share the connection fields or archive at the same time.
            lock (thisInstance)
            {
                // Holds the failure instead of letting it escape, so the workspace is closed and
                // the file archived before the exception is rethrown at the end.
                Exception e = null;
                try
                {
                    var msg = string.Format("Starting to process file \"{0}\".", fileInfo.Name);
                    LogActivityMessage(msg);

                    // Initialize caches, etc.
                    Initialize();

                    // Opens the connection now. The returned workspace is cached in ws, and
                    // GetRepository reads it in the next step.
                    GetWorkspace();

                    // Must come before everything below: GetDefaultValues reads genericRepo, and
                    // LoadExistingEquipment and all item steps read equipRepo, hierRepo and
                    // ddRepo.
                    RefreshRepositories();

                    // Throws when the Default locale, the Default business process or the required
                    // generic item is missing. That fails the whole file before any CSV row is
                    // read.
                    GetDefaultValues();

                    // Replaces itemList with entries for equipment that already carries the
                    // atExternalSynch class. CSV rows for the same names then merge into these
                    // entries instead of creating new ones.
                    LoadExistingEquipment();

                    // Decides for this file whether recload records are written, and truncates the
                    // recload file when they are.
                    CheckToCreateRecload();

                    // Items are added to or merged into itemList in place. The return value lists
                    // duplicate-property warnings and is null when there are none.
                    List<string> warnings = LoadCsvFile(fileInfo.FullName, settings, itemList);
                    LogActivityMessage("Loaded CSV file.");

                    // Warnings do not stop processing: each goes to Errors.txt at Info level, and
                    // one summary line goes to Activity.log.
                    if (warnings != null && warnings.Count > 0)
                    {
                        foreach (string message in warnings)
                        {
                            LogErrorMessage(Level.Info, message);
                        }

                        LogActivityMessage(
                            "Warnings were found while processing the CSV file. Please review Errors.txt for details.");
                    }

                    if (itemList != null)
                    {
                        // Computed here because ResolveExistingHierarchies only loads the
                        // hierarchies named by CSV items that need saving.
                        hierarchyNames = GetHierarchyNames();

                        ResolveExistingHierarchies();

                        // Runs after hierarchy resolution because its missing-hierarchy check
                        // reads the definitions that step stored. Its findings go to each item's
                        // ErrorList.
                        ValidateItems();

                        // Type creation must come before CreateNewEquipment and ProcessEquipment,
                        // both of which throw when an item's equipment type cannot be found.
                        if (settings.EnableCreateMissingEquipmentTypes)
                        {
                            CreateMissingEquipmentTypes();
                        }

                        if (settings.EnableCreateMissingMeasurementTypes)
                        {
                            CreateMissingMeasurementTypes();
                        }

                        // Creates bare definitions only. ProcessEquipment then adds classes and
                        // class values to every error-free item that needs saving, including the
                        // ones just created.
                        CreateNewEquipment();

                        ProcessEquipment();

                        // UpdateHierarchyNodes only places items whose EquipmentDef is set, and
                        // ProcessEquipment sets it on every item it saves, so this step must
                        // follow it.
                        BuildHierarchies();

                        // An empty name skips record resolution, URL resolution, item error
                        // logging and the scan for this file, but the file is still reported as
                        // successfully processed.
                        adsaName = GetHistorianAdsaName();
                        if (!string.IsNullOrEmpty(adsaName))
                        {
                            if (settings.EnableProcessIp21Records)
                            {
                                // Throws when the locator cannot be queried, which fails the file;
                                // a missing Host value only skips the next step.
                                ip21ServerName = GetIp21ServerNameFromAdsa(adsaName);
                                if (!string.IsNullOrEmpty(ip21ServerName))
                                {
                                    ResolveIp21Records();
                                }
                                else
                                {
                                    this.LogActivityMessage(string.Format(
                                        "Skipped IP21 record resolve step because IP21 server name is undefined for ADSA Data Source \"{0}\".",
                                        adsaName));
                                }
                            }
                            else
                            {
                                this.LogActivityMessage(
                                    "Skipped IP21 record resolve step because is it disabled in the settings file (see EnableProcessIp21Records).");
                            }

                            // Runs whether or not record resolution ran. When it was skipped, the
                            // items' record name lists are empty, because every ItemInfo is
                            // created fresh for this file.
                            ResolveAspenSearchUrls();

                            // Writes the per-item messages collected by LoadCsvFile,
                            // ResolveReferences and ValidateItems. It only runs on this branch, so
                            // those messages are not written when the data source name is empty.
                            LogItemErrors();

                            // Runs after every step that updates equipment, so the scan sees the
                            // changes saved above.
                            PerformAspenSearchScan();
                        }
                        else
                        {
                            this.LogActivityMessage(string.Format(
                                "Skipped IP21 record and a1PE URL resolve step because ADSA name is undefined for mMDM Dynamic Data Source \"{0}\".",
                                settings.Ip21DynamicDataSourceName));
                        }

                        // simulRecs is null when recload output was never enabled, and empty when
                        // enabled but no record was added for this file.
                        if (createRecload && simulRecs != null && simulRecs.Count > 0)
                        {
                            LogActivityMessage(@"Created IP21 recload file: c:\Temp\mmdmExternalSourceIp21Recload.rld.");
                        }
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                            new NullReferenceException(string.Format(
                                "Failed to load CSV file \"{0}\".  The item list was undefined.", fileInfo.FullName)));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including those thrown through LogHelper.Throwing above, is
                    // held here and rethrown after cleanup.
                    e = ex;
                }
                finally
                {
                    // Closing happens before archiving, so the connection is released even when
                    // archiving then fails.
                    CloseWorkspace();
                }

                // Archiving is attempted on both success and failure, so a bad file is not picked
                // up again on the next poll.
                string archiveError = ArchiveFile(fileInfo.FullName);
                // ArchiveFile returns null on success and an error text otherwise. Here the text
                // only chooses the wording; it is logged below.
                string archiveText = string.IsNullOrEmpty(archiveError)
                    ? "It has been moved to the archive folder."
                    : "It could not be moved to the archive folder.";

                if (e == null)
                {
                    var msg = string.Format(
                        "Successfully processed file \"{0}\".  {1}",
                        fileInfo.Name, archiveText);
                    LogActivityMessage(msg);
                }
                else
                {
                    var msg = string.Format(
                        "Failed to process file \"{0}\". {1} Please review Errors.txt for details.",
                        fileInfo.Name, archiveText);
                    LogActivityMessage(msg);
                }

                if (!string.IsNullOrEmpty(archiveError))
                {
                    // An archiving failure is written to Errors.txt as a warning and does not by
                    // itself make the file count as failed.
                    LogErrorMessage(Level.Warn, archiveError);
                }

                if (e != null)
                {
                    // Process catches this and records it in Errors.txt, so ProcessingThread keeps
                    // polling.
                    throw e;
                }
            }
            // Reached only when no exception was rethrown.
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        public void ProcessingThread()
        {
            const string methodName = nameof(ProcessingThread);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            Exception e = null;
            try
            {
                // The loop only starts if the settings load once; a later null reload throws and
                // ends the thread.
                var thisStng = SynchSupport.GetExternalSourceSettings();
                if (thisStng != null)
                {
                    // The 30-second fallback only seeds the first comparison, which therefore
                    // always passes. Later passes compare the elapsed time with the live setting,
                    // so a zero or negative ProcessingInterval makes every pass process, about
                    // once a second.
                    TimeSpan interval = new TimeSpan(0, 0, thisStng.ProcessingInterval > 0 ? thisStng.ProcessingInterval : 30);

                    // Never subtracted before the first pass sets it, because the seeded interval
                    // makes the first comparison pass.
                    var processingStart = DateTime.MinValue;
                    // Runs until an exception escapes; there is no other exit. Example with
                    // ProcessingInterval 60: a file processed at t=0 that takes 10 s is followed
                    // by one-second checks, and the next Process call comes at about t=61, because
                    // the elapsed time is measured before each one-second sleep.
                    for (;;)
                    {
                        if (thisStng != null)
                        {
                            // If we've exceeded the processing interval setting, then process.
                            if (interval.TotalSeconds >= thisStng.ProcessingInterval)
                            {
                                // Record the current time as the start of this processing iteration.
                                processingStart = DateTime.Now;

                                // Process loads its own settings and catches its own errors, so a
                                // failed file is logged and the loop goes on.
                                Process(null);
                            }
                        }
                        else
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                new Exception("Failed to get External Source synch settings."));
                        }

                        // If the current time exceeds the processing start time, use the difference as the interval,
                        // otherwise, wait for the full interval time.
                        interval = DateTime.Now - processingStart;
                        // Polling granularity: the elapsed time is measured about once a second,
                        // so a pass may start up to about a second after the interval is reached.
                        Thread.Sleep(1000);
                        // Reloads on every pass, so an interval change or missing settings are
                        // noticed without a restart. The lock makes the reload wait while another
                        // caller is inside a file.
                        lock (thisInstance)
                        {
                            thisStng = SynchSupport.GetExternalSourceSettings();
                        }
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception("Failed to get initial External Source settings."));
                }
            }
            catch (Exception ex)
            {
                e = ex;
            }

            if (e != null)
            {
                // Any escaping exception ends the loop. It is logged at Error level and the method
                // returns, which ends the thread's work.
                LogHelper.Error(diagnosticLog, null, "", e.Message);
            }
            LogHelper.Exiting(diagnosticLog, Level.Debug, null, "", diagIndex);
        }

        /// <summary>
        /// Reads a three-column CSV: item name, external property name and value. Consecutive rows
        /// with the same item name form one group; when the name changes, the previous group's
        /// LINK, FROM and TO pieces become references. Properties are mapped to internal names
        /// through settings.PropertyMap, and unmapped ones are ignored. Items go into itemDict,
        /// reusing an existing entry of the same name, and each one touched is marked NeedsSave.
        /// Returns the warning texts, or null when there are none.
        /// </summary>
        public static List<string> LoadCsvFile(string csvFileName, ExternalSourceSettings settings,
            Dictionary<string, ItemInfo> itemDict)
        {
            const string methodName = nameof(LoadCsvFile) + " (static)";
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            List<string> messages = null;

            // Keys are upper-cased external names, matching the ToUpper lookup below, so property
            // names in the file match regardless of case.
            Dictionary<string, string> propDict = GetPropertyDictionary(settings);

            List<ItemInfo> itemList = new List<ItemInfo>();
            // Caches successful type map lookups by source type for the rest of the file.
            Dictionary<string, TypeMapEntry> srcTypes = new Dictionary<string, TypeMapEntry>();

            // Not reset between items. Once a HIERNAME row appears, its value goes to that item
            // and to every later item that has no hierarchy yet. Example: A with HIERNAME H1
            // followed by B with no HIERNAME gives both A and B the hierarchy H1.
            string hierarchy = "";

            // Internal property names already seen in the current group, used to flag a property
            // given twice for one item. It is cleared when the item name changes.
            List<string> propOnItemList = new List<string>();

            try
            {
                using (TextFieldParser list = new TextFieldParser(csvFileName))
                {
                    TextInfo ti = new CultureInfo("en-US", false).TextInfo;

                    // Lines starting with # are skipped by the parser, and quoted fields may
                    // contain commas.
                    list.CommentTokens = new string[] {"#"};
                    list.SetDelimiters(new string[] {","});
                    list.HasFieldsEnclosedInQuotes = true;
                    string itemName = null;
                    string lastItemName = null;
                    ItemInfo itemInfo = null;
                    // Largest field count seen so far. The first row with more than three fields
                    // stops reading, and after the loop the file is rejected unless the widest row
                    // read had exactly three fields.
                    int cols = 0;
                    // Pieces of the current item's link references. They are built from
                    // LINK/LINKATTR, FROM/FROMATTR and TO/TOATTR rows in either order and become
                    // References entries when the group ends.
                    string fromReference = null, toReference = null, mainReference = null;
                    while (!list.EndOfData)
                    {
                        string[] fields = list.ReadFields();
                        if (fields.Length > 0)
                        {
                            if (fields.Length > cols)
                            {
                                cols = fields.Length;
                                if (cols > 3)
                                {
                                    break;
                                }
                            }

                            itemName = fields[0];
                            // A row with no item name sets lastItemName to empty, which splits the
                            // rows around it into two groups even when both name the same item.
                            // The item is looked up again, duplicate detection restarts and the
                            // references are finalized per part: FROM=P1 before the blank row and
                            // FROMATTR=X after it give P1:OutputStreams and X:OutputStreams. A row
                            // with a name but no property is skipped without splitting.
                            if (string.IsNullOrEmpty(itemName))
                            {
                                lastItemName = itemName;
                                continue;
                            }

                            string prop = null;
                            if (fields.Length > 1)
                            {
                                prop = fields[1];
                                if (string.IsNullOrEmpty(prop))
                                {
                                    lastItemName = itemName;
                                    continue;
                                }
                            }
                            else
                            {
                                lastItemName = itemName;
                                continue;
                            }


                            // A new group starts whenever the name differs from the previous
                            // row's, so an item's rows must be consecutive to form one group. A
                            // later group for the same name reuses the existing ItemInfo.
                            if (itemName != lastItemName)
                            {
                                if (itemInfo != null)
                                {
                                    // An item without a type gets an empty class name.
                                    // AssignEquipmentClasses treats an empty name as no
                                    // type-specific class, unlike null, from which it derives a
                                    // class from ItemType.
                                    if (string.IsNullOrEmpty(itemInfo.ItemType))
                                    {
                                        itemInfo.ItemClassToAssign = "";
                                    }

                                    // Process references gleaned from CSV properties.
                                    if (!string.IsNullOrEmpty(mainReference))
                                    {
                                        itemInfo.References.Add(mainReference);
                                    }

                                    if (!string.IsNullOrEmpty(fromReference))
                                    {
                                        // A FROM reference without an attribute name gets
                                        // OutputStreams, so FROM=P1 alone becomes
                                        // P1:OutputStreams.
                                        if (fromReference.IndexOf(':') < 0)
                                        {
                                            // Make sure there is an attribute name on the reference.
                                            fromReference = fromReference + ":OutputStreams";
                                        }

                                        itemInfo.References.Add(fromReference);
                                    }

                                    if (!string.IsNullOrEmpty(toReference))
                                    {
                                        // A TO reference without an attribute name gets
                                        // InputStreams, so TO=P2 alone becomes P2:InputStreams.
                                        // AssignEquipmentClassValues falls back to InputStream for
                                        // this default.
                                        if (toReference.IndexOf(':') < 0)
                                        {
                                            // Make sure there is an attribute name on the reference.
                                            toReference = toReference + ":InputStreams";
                                        }

                                        itemInfo.References.Add(toReference);
                                    }
                                }

                                // Reset so pieces from one group never carry into the next.
                                fromReference = null;
                                toReference = null;
                                mainReference = null;
                                propOnItemList.Clear();

                                // Existing entries, from existing equipment or from an earlier
                                // group, are reused, so CSV values update them in place.
                                if (!itemDict.TryGetValue(itemName, out itemInfo))
                                {
                                    itemInfo = new ItemInfo(itemName);
                                    itemList.Add(itemInfo);
                                    itemDict.Add(itemName, itemInfo);
                                }
                                // NeedsSave selects the items that later steps write. Apart from
                                // items named in the file, only items referenced by such an item
                                // gain it, in ResolveReferences.
                                itemInfo.NeedsSave = true;
                            }

                            // lookup mdm prop in settings using won prop
                            propDict.TryGetValue(prop.ToUpper(), out var mdmProp);
                            // A property with no mapping is ignored without a warning.
                            if (mdmProp != null)
                            {
                                // REFERENCE rows and mapped names with no special handling are
                                // never added to propOnItemList, so they can repeat without a
                                // warning. For the latter, only the first value is kept.
                                if (!propOnItemList.Contains(mdmProp))
                                {
                                    // A SUPELEMENT row makes the item a hierarchy node even when
                                    // its value is empty.
                                    if (mdmProp == "SUPELEMENT")
                                    {
                                        itemInfo.IsHierarchyNode = true;
                                    }

                                    string val = null;
                                    if (fields.Length > 2)
                                    {
                                        val = fields[2];

                                        // With an empty value, ParentName is set to an empty
                                        // string. UpdateHierarchyNodes treats an empty or unset
                                        // parent name as a root and allows only one root per
                                        // hierarchy.
                                        if (val == string.Empty && mdmProp == "SUPELEMENT")
                                        {
                                            // Idea here is to note if there is no parent so we can put
                                            // it in the root node (in mMDM) across hierarchies that define
                                            // "Empty" as the root node.
                                            itemInfo.ParentName = "";
                                        }

                                        // Empty values are otherwise ignored, so an empty DESCRIPT
                                        // row does not clear a description loaded from existing
                                        // equipment.
                                        if (!string.IsNullOrEmpty(val))
                                        {
                                            if (mdmProp == "DESCRIPT")
                                            {
                                                itemInfo.Description = val;
                                                propOnItemList.Add(mdmProp);
                                            }
                                            else if (mdmProp == "SPFKEY")
                                            {
                                                itemInfo.ExternalId = val;
                                                propOnItemList.Add(mdmProp);
                                            }
                                            else if (mdmProp == "HIERNAME")
                                            {
                                                // Sets the file-level hierarchy variable, not the
                                                // item. The item receives it through the check after
                                                // the property handling below.
                                                hierarchy = val;
                                                propOnItemList.Add(mdmProp);
                                            }
                                            else if (mdmProp == "SUPELEMENT")
                                            {
                                                itemInfo.ParentName = val;
                                                propOnItemList.Add(mdmProp);
                                                // Only parents already in itemDict are linked now.
                                                // Parents that appear later in the file are linked
                                                // by ResolveExistingHierarchies or ValidateItems.
                                                ItemInfo parentInfo;
                                                if (itemDict.TryGetValue(itemInfo.ParentName, out parentInfo))
                                                {
                                                    itemInfo.Parent = parentInfo;
                                                }
                                            }
                                            else if (mdmProp == "REFERENCE")
                                            {
                                                // These can be defined multiple times in the same CSV file.
                                                itemInfo.References.Add(val);
                                            }
                                            else if (mdmProp == "ITEMTYPE")
                                            {
                                                // ItemTypeSource records which property supplied the
                                                // type. The class stays atGeneric unless a type map
                                                // entry replaces it below.
                                                itemInfo.ItemTypeSource = mdmProp;
                                                itemInfo.ItemType = val;
                                                itemInfo.ItemClassToAssign = "atGeneric";
                                                propOnItemList.Add(mdmProp);
                                                // Splits a subtype off Sensor and Line values.
                                                // Sensor:Pressure gives type Sensor and subtype
                                                // Pressure; Sensor gives Sensor; SensorX is left
                                                // unchanged because its seventh character is not a
                                                // colon; Line:Steam gives type Line and subtype
                                                // Steam.
                                                if (val.StartsWith("Sensor"))
                                                {
                                                    if (val.Length > 6)
                                                    {
                                                        if (val[6] == ':')
                                                        {
                                                            itemInfo.ItemType = "Sensor";
                                                            itemInfo.ItemSubType = val.Substring(7);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        itemInfo.ItemType = "Sensor";
                                                    }
                                                }
                                                else if (val.StartsWith("Line"))
                                                {
                                                    if (val.Length > 4)
                                                    {
                                                        if (val[4] == ':')
                                                        {
                                                            itemInfo.ItemType = "Line";
                                                            itemInfo.ItemSubType = val.Substring(5);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        itemInfo.ItemType = "Line";
                                                    }
                                                }

                                                TypeMapEntry tme;
                                                // The type map is searched with the split type, so
                                                // Sensor:Pressure looks up Sensor. A match replaces
                                                // ItemType with its TargetType and the class with
                                                // its MdmClass.
                                                if (!srcTypes.TryGetValue(itemInfo.ItemType, out tme))
                                                {
                                                    tme = FindTypeBySource(itemInfo.ItemType, settings.TypeMap);
                                                    if (tme != null)
                                                    {
                                                        srcTypes.Add(itemInfo.ItemType, tme);
                                                    }
                                                }

                                                if (tme != null)
                                                {
                                                    itemInfo.ItemType = tme.TargetType;
                                                    itemInfo.ItemClassToAssign = tme.MdmClass;
                                                }
                                            }
                                            else if (mdmProp == "ITEMSUBTYPE")
                                            {
                                                itemInfo.ItemSubType = val;
                                                propOnItemList.Add(mdmProp);
                                            }
                                            else if (mdmProp == "LINK")
                                            {
                                                propOnItemList.Add(mdmProp);
                                                // LINK supplies the component name and LINKATTR the
                                                // attribute, in either order. LINK=P101 followed by
                                                // LINKATTR=Outlet, or the reverse order, both give
                                                // P101:Outlet.
                                                if (string.IsNullOrEmpty(mainReference))
                                                {
                                                    mainReference = val;
                                                }
                                                else
                                                {
                                                    mainReference = val + ":" + mainReference;
                                                }
                                            }
                                            else if (mdmProp == "LINKATTR")
                                            {
                                                propOnItemList.Add(mdmProp);
                                                if (string.IsNullOrEmpty(mainReference))
                                                {
                                                    mainReference = val;
                                                }
                                                else
                                                {
                                                    mainReference = mainReference + ":" + val;
                                                }
                                            }
                                            else if (mdmProp == "FROM")
                                            {
                                                propOnItemList.Add(mdmProp);
                                                // FROM and FROMATTR combine the same way as LINK and
                                                // LINKATTR.
                                                if (string.IsNullOrEmpty(fromReference))
                                                {
                                                    fromReference = val;
                                                }
                                                else
                                                {
                                                    fromReference = val + ":" + fromReference;
                                                }
                                            }
                                            else if (mdmProp == "FROMATTR")
                                            {
                                                propOnItemList.Add(mdmProp);
                                                if (string.IsNullOrEmpty(fromReference))
                                                {
                                                    fromReference = val;
                                                }
                                                else
                                                {
                                                    fromReference = fromReference + ":" + val;
                                                }
                                            }
                                            else if (mdmProp == "TO")
                                            {
                                                propOnItemList.Add(mdmProp);
                                                // TO and TOATTR combine the same way as LINK and
                                                // LINKATTR.
                                                if (string.IsNullOrEmpty(toReference))
                                                {
                                                    toReference = val;
                                                }
                                                else
                                                {
                                                    toReference = val + ":" + toReference;
                                                }
                                            }
                                            else if (mdmProp == "TOATTR")
                                            {
                                                propOnItemList.Add(mdmProp);
                                                if (string.IsNullOrEmpty(toReference))
                                                {
                                                    toReference = val;
                                                }
                                                else
                                                {
                                                    toReference = toReference + ":" + val;
                                                }
                                            }
                                            else if (!itemInfo.AttributeValues.ContainsKey(mdmProp))
                                            {
                                                // Any other mapped property is stored under its
                                                // internal name; only the first value for each name
                                                // is kept.
                                                itemInfo.AttributeValues.Add(mdmProp, val);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Created on first use, which is why the method returns null
                                    // when there are no warnings.
                                    if (messages == null)
                                    {
                                        messages = new List<string>();
                                    }

                                    string msg = string.Format(
                                        "The property named \"{0}\" was used more than once for item \"{1}\".", mdmProp,
                                        itemInfo.Name);
                                    messages.Add(msg);
                                    // Also stored on the item, so LogItemErrors writes it again
                                    // later with the item name.
                                    itemInfo.ErrorList.Add(msg);
                                }
                            }

                            // If CSV hierarchy name is present and item doesn't have a hierarchy then apply
                            // the CSV hierarchy name to the item.  This may not be sensical if multiple
                            // hierarchy names are defined for a single item. But, the pass to resolve hierarchies
                            // should probably handle any issues (such as failing to resolve hierarchy).
                            if (!string.IsNullOrEmpty(hierarchy) && string.IsNullOrEmpty(itemInfo.HierarchyName))
                            {
                                itemInfo.HierarchyName = hierarchy;
                            }

                            // Updated for every accepted row, so the next row can tell whether it
                            // continues the same group.
                            lastItemName = itemName;
                        }
                    }

                    // A wider row ends reading at once. The exception then fails the whole file,
                    // so none of the items already merged into itemDict are saved.
                    if (cols > 3)
                    {
                        throw new Exception("Incorrect CSV file format. Found more than three data columns.");
                    }

                    // Example: a file whose rows all have only a name and a property ends with
                    // cols at 2 and is rejected.
                    if (cols < 3)
                    {
                        throw new Exception("Incorrect CSV file format. Found less than three data columns.");
                    }

                    // The loop only finalizes a group when a new name appears, so the last group's
                    // references are finalized here.
                    if (itemInfo != null)
                    {
                        if (string.IsNullOrEmpty(itemInfo.ItemType))
                        {
                            itemInfo.ItemClassToAssign = "";
                        }

                        // Process references gleaned from CSV properties.
                        if (!string.IsNullOrEmpty(mainReference))
                        {
                            itemInfo.References.Add(mainReference);
                        }

                        if (!string.IsNullOrEmpty(fromReference))
                        {
                            if (fromReference.IndexOf(':') < 0)
                            {
                                // Make sure there is an attribute name on the reference.
                                fromReference = fromReference + ":OutputStreams";
                            }

                            itemInfo.References.Add(fromReference);
                        }

                        if (!string.IsNullOrEmpty(toReference))
                        {
                            if (toReference.IndexOf(':') < 0)
                            {
                                // Make sure there is an attribute name on the reference.
                                toReference = toReference + ":InputStreams";
                            }

                            itemInfo.References.Add(toReference);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, including the format errors above, so callers see one outer
                // message with the cause as the inner exception. BuildErrorMessage later appends
                // the inner messages.
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception("Error loading CSV file.", ex));
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);

            return messages;
        }

        /// <summary>
        /// Maps upper-cased external property names to internal names. Two entries whose external
        /// names differ only in case make Dictionary.Add throw, which fails the load.
        /// </summary>
        private static Dictionary<string, string> GetPropertyDictionary(ExternalSourceSettings settings)
        {
            var propDict = new Dictionary<string, string>();
            foreach (var pme in settings.PropertyMap)
            {
                propDict.Add(pme.ExternalPropertyName.ToUpper(), pme.AspenPropertyName);
            }

            return propDict;
        }

        public void Process(ExternalSourceSettings customSettings)
        {
            const string methodName = nameof(Process);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Trace, "", methodName);
            string errorMessage = null;
            string folderFull = null;
            try
            {
                lock (thisInstance)
                {
                    // Settings are replaced on every call, so a settings change takes effect at
                    // the next poll.
                    if (customSettings != null)
                    {
                        settings = customSettings;
                    }
                    else
                    {
                        settings = SynchSupport.GetExternalSourceSettings();
                    }
                }

                if (settings != null)
                {
                    // A null Folder makes Path.Combine throw; the catch below turns that into an
                    // Unexpected error message.
                    folderFull = Path.Combine(settings.Folder, "SdxIn");
                    if (string.IsNullOrEmpty(folderFull))
                    {
                        errorMessage = "Failed to get folder path for External Source processing. Path was unexpectedly blank or null.";
                    }

                    // A missing folder is not an error; the call simply does nothing.
                    if ((string.IsNullOrEmpty(errorMessage)) && Directory.Exists(folderFull))
                    {
                        string[] files = Directory.GetFiles(folderFull, "SdxData-*.csv");
                        if (files != null && files.Length > 0)
                        {
                            var dir = new DirectoryInfo(folderFull);
                            // Only the oldest file by creation time is processed per call, so
                            // three waiting files take three calls. An archived file is not picked
                            // up again; a file that could not be archived stays and is chosen
                            // again while it is still the oldest.
                            FileSystemInfo fileToProcess = dir.GetFileSystemInfos("SdxData-*.csv")
                                .OrderBy(fi => fi.CreationTime)
                                .First();

                            if (fileToProcess != null)
                            {
                                ProcessCsvFile(fileToProcess);
                            }
                        }
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception("Failed to get initial External Source settings."));
                }
            }
            catch (Exception ex)
            {
                // Also covers failures rethrown by ProcessCsvFile. They are written to Errors.txt
                // at Warn level and not rethrown, so the polling loop continues.
                errorMessage = BuildErrorMessage(errorMessage, ex);
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                LogErrorMessage(Level.Warn, errorMessage);
            }

            LogHelper.Exiting(diagnosticLog, Level.Trace, null, "", diagIndex);
        }

        private void AddTagToRecload(ItemInfo itemInfo, string tagType,
            double limitMin, double limitMax, double limitNom)
        {
            // Writes only when CheckToCreateRecload enabled output for this file. The record name
            // comes from the PV or SP name format, with the item name as {0}.
            if (createRecload)
            {
                // Don't need to take special precautions with the name because IP21 allows most any name that
                // can be stored in double quotes.
                string recName = null;
                // Any tagType other than PV uses the SP format; the callers pass only PV or SP.
                if (tagType == "PV")
                {
                    recName = string.Format(settings.Ip21PvRecordNameFormat, itemInfo.Name);
                }
                else
                {
                    recName = string.Format(settings.Ip21SpRecordNameFormat, itemInfo.Name);
                }

                AddTagToRecload(recName, string.Format("mMDM test {0}", tagType), limitMin, limitMax, limitNom);
            }
        }

        private void AddTagToRecload(string recName, string descrip,
            double limitMin, double limitMax, double limitNom)
        {
            // Each record name is written once per file. A null simulRecs means output was never
            // enabled, so nothing is written.
            if (simulRecs != null && !simulRecs.Contains(recName))
            {
                simulRecs.Add(recName);

                // double.MinValue marks an unset limit; if either the minimum or the maximum is
                // set, the spec limits are used. Example: min 0 and max 200 give LoLo = Lo = 0, Hi
                // = HiHi = 200 and value 0. With neither set, the defaults -100, -15, 15 and 100
                // and value 0 apply. If only the maximum is set, the low limits are written as
                // double.MinValue.
                bool useSpecLimits = (limitMin != double.MinValue || limitMax != double.MinValue);
                double LoLo = useSpecLimits ? limitMin : -100.0;
                double Lo = useSpecLimits ? limitMin : -15.0;

                double HiHi = useSpecLimits ? limitMax : 100.0;
                double Hi = useSpecLimits ? limitMax : 15.0;

                double val = useSpecLimits ? limitMin : 0.0;
                // A set nominal replaces the high limit and the value: with nominal 150 in the
                // example above, Hi and the value become 150 while HiHi stays 200. The PV caller
                // defaults its limits to 0, not double.MinValue, so PV records always take the
                // spec-limit path.
                if (useSpecLimits && limitNom != double.MinValue)
                {
                    Hi = limitNom;
                    val = limitNom;
                }

                // An empty repository setting falls back to the fixed name in the literal.
                string repository = string.IsNullOrEmpty(settings.Ip21RepositoryName) ? "TSK_DHIS" : settings.Ip21RepositoryName;

                // The counter increases for every record written, so record labels stay distinct
                // within the instance.
                var n = 19377 + recCount++;
                // Placeholders: {0} the label, {1} the record name, {2} the description after a
                // fixed prefix, {3} the high-high limit (also the graph maximum), {4} high, {5}
                // low, {6} the low-low limit (also the graph minimum), {7} the repository, used
                // for three repository fields, and {8} the value, written to both the input and
                // current value fields.
                var rec = string.Format("# {0}\r\n" +
                    "@IP_AnalogDef\r\n" +
                    "*{1}\r\n" +
                    ":IP_DESCRIPTION\r\n" +
                    "=Hex-{2}\r\n" +
                    ":IP_PLANT_AREA\r\n" +
                    "=R2\r\n" +
                    ":IP_ENG_UNITS\r\n" +
                    "=PSIG\r\n" +
                    ":IP_VALUE_FORMAT\r\n" +
                    "=F10. 3\r\n" +
                    ":IP_INPUT_VALUE\r\n" +
                    "=     {8}\r\n" +
                    ":IP_INPUT_QUALITY\r\n" +
                    "=Good\r\n" +
                    ":IP_INPUT_TIME\r\n" +
                    "=22-MAY-19 17:39:13.5\r\n" +
                    ":IP_DC_SIGNIFICANCE\r\n" +
                    "=   0.1000000\r\n" +
                    ":IP_DC_MAX_TIME_INT\r\n" +
                    "=+001:00:00.0\r\n" +
                    ":IP_VALUE\r\n" +
                    "=     {8}\r\n" +
                    ":IP_VALUE_QUALITY\r\n" +
                    "=Good\r\n" +
                    ":IP_DC_STATUS\r\n" +
                    "=BoxCar\r\n" +
                    ":IP_VALUE_TIME\r\n" +
                    "=22-MAY-19 17:39:08.5\r\n" +
                    ":IP_GRAPH_MAXIMUM\r\n" +
                    "=    {3}\r\n" +
                    ":IP_GRAPH_MINIMUM\r\n" +
                    "=    {6}\r\n" +
                    ":IP_MESSAGE_SWITCH\r\n" +
                    "=ON\r\n" +
                    ":IP_ALARM_FORMAT\r\n" +
                    "=IP_AlarmMessages\r\n" +
                    ":IP_ACKNOWLEDGEMENT\r\n" +
                    "=UNACK\r\n" +
                    ":IP_HIGH_HIGH_LIMIT\r\n" +
                    "=  {3}\r\n" +
                    ":IP_HIGH_LIMIT\r\n" +
                    "=  {4}\r\n" +
                    ":IP_LOW_LIMIT\r\n" +
                    "=  {5}\r\n" +
                    ":IP_LOW_LOW_LIMIT\r\n" +
                    "=  {6}\r\n" +
                    ":IP_REPOSITORY\r\n" +
                    "={7}\r\n" +
                    ":IP_BF_REPOSITORY\r\n" +
                    "={7}_AGGR\r\n" +
                    ":IP_ALARM_REPOSITORY\r\n" +
                    "={7}\r\n" +
                    ":IP_#_OF_TREND_VALUES\r\n" +
                    "=  2\r\n" +
                    ":IP_#_OF_BF_VALUES\r\n" +
                    "=  2\r\n" +
                    ":IP_#_OF_ALARM_VALUES\r\n" +
                    "=  2\r\n" +
                    "U\r\n" +
                    ":IP_ARCHIVING\r\n" +
                    "=ON\r\n" +
                    ":IP_BF_ARCHIVING\r\n" +
                    "=ON\r\n" +
                    ":IP_ALARM_ARCHIVING\r\n" +
                    "=ON\r\n", n, recName, descrip, HiHi, Hi, Lo, LoLo, repository, val);

                // Appends rather than overwrites; CheckToCreateRecload creates the directory and
                // truncates the file at the start of each file. A write failure propagates through
                // the class value steps and fails the file.
                File.AppendAllText(@"c:\Temp\mmdmExternalSourceIp21Recload.rld", rec);
            }
        }
        public static string ArchiveFile(string fileName)
        {
            const string methodName = nameof(ArchiveFile) + " (static)";
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            string errorMessage = null;
            string archiveFile = null;
            try
            {
                // The archive folder is a subfolder named Archive in the folder holding the file,
                // so files from SdxIn land in SdxIn\Archive.
                string folder = Path.Combine(Path.GetDirectoryName(fileName), "Archive");
                if (!Directory.Exists(folder))
                {
                    // errorMessage is set before each risky call and cleared after it, so the
                    // catch block knows which step failed.
                    errorMessage = "Failed to create archive folder";
                    Directory.CreateDirectory(folder);
                    errorMessage = null;
                }

                // Tries the original name first, then name-1.csv up to name-99.csv. Example: if
                // SdxData-A.csv and SdxData-A-1.csv exist, the file is moved as SdxData-A-2.csv.
                // With all 100 names taken, the file is not moved and an error text is returned.
                int n = 1;
                archiveFile = Path.Combine(folder, Path.GetFileName(fileName));
                while (File.Exists(archiveFile) && n < 100)
                {
                    archiveFile = Path.Combine(folder,
                        string.Format("{0}-{1}.csv", Path.GetFileNameWithoutExtension(fileName), n++));
                }

                if (File.Exists(archiveFile))
                {
                    errorMessage = "Failed to move file to archive folder. Could not create a unique file name.";
                }
                else
                {
                    errorMessage = "Failed to move file to archive folder";
                    File.Move(fileName, archiveFile);
                    errorMessage = null;
                }
            }
            catch (Exception ex)
            {
                // Collects the message of every nested exception, joined by spaces.
                var msg = ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    msg += (" " + ex.Message);
                }

                // The wording depends on whether the archive path had been computed when the
                // failure happened. In both cases a pending step message, if any, is extended with
                // the collected exception text.
                if (string.IsNullOrEmpty(archiveFile))
                {
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        errorMessage = string.Format("Unexpected error archiving file \"{0}\". {1}", archiveFile, msg);
                    }
                    else
                    {
                        errorMessage += (string.Format(". {0} File: {1}.", msg, archiveFile));
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        errorMessage = string.Format("Unexpected error. {0}", msg);
                    }
                    else
                    {
                        errorMessage += (string.Format(". {0} File: {1}.", msg, fileName));
                    }
                }
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
            // Null means the file was moved.
            return errorMessage;
        }

        private void AssignEquipmentClasses(IClassedItemBuilder builder, ItemInfo itemInfo)
        {
            if (builder == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new ArgumentNullException("builder"));
            }

            if (itemInfo == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new ArgumentNullException("itemInfo"));
            }

            IClassValueCollectionBuilder classValues = null;

            // Null and empty mean different things here. Null derives a class from ItemType (type
            // Pump gives atPump). Empty, which LoadCsvFile sets for items without a type, assigns
            // no type-specific class at all. The value can be null, for example, for an existing
            // item whose type has no TypeMap entry.
            var classAssign = itemInfo.ItemClassToAssign;

            // Find the class of type class name if not null, item type prefixed with "at" if not null, or "atGeneric" if undefined.
            if (classAssign == null)
            {
                if (!string.IsNullOrEmpty(itemInfo.ItemType))
                {
                    classAssign = "at" + itemInfo.ItemType;
                }
                else
                {
                    classAssign = "atGeneric";
                }
            }

            IClassDefinition cDef = null;
            if (classAssign.Length > 0)
            {
                // A named class that is not found falls back to atGeneric, and ItemClassToAssign
                // is updated so AssignEquipmentClassValues fills the atGeneric values. The throw
                // below happens only when atGeneric is also missing.
                cDef = GetItem(classAssign, typeof(IClassDefinition)) as IClassDefinition;
                if (cDef == null)
                {
                    cDef = GetItem("atGeneric", typeof(IClassDefinition)) as IClassDefinition;
                    if (cDef != null)
                    {
                        itemInfo.ItemClassToAssign = "atGeneric";
                    }
                }
            }

            // Assign class (of the type atType assuming atType is the prefix to itemInfo.ItemType) or atGeneric (if atType cannot be found).
            if (cDef != null)
            {
                classValues = builder.ClassValues;
                if (classValues != null)
                {
                    // Checking Contains first means equipment that already has the class does not
                    // get it added again on later runs.
                    if (!classValues.Contains(cDef.ID))
                    {
                        if (classValues.Add(cDef.ID) == null)
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                                "Failed to get class builder for class \"{0}\" for equipment named \"{1}\" of type \"{2}\".",
                                cDef.Name, builder.Name, itemInfo.ItemType ?? "")));
                        }
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                        "Failed to add class \"{0}\" to equipment named \"{1}\" of type \"{2}\".", cDef.Name,
                        itemInfo.Name, itemInfo.ItemType ?? "")));
                }
            }
            else if (classAssign.Length > 0)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "Failed to find class \"{0}\" to add to equipment named \"{1}\" of type \"{2}\".  This class is required for external master synchronization.  Please ensure that the a1peEquipmentClasses.xml Bulk Load file was loaded into this mMDM system.",
                    classAssign, builder.Name, itemInfo.ItemType ?? "")));
            }

            // Assign atExternalSynch class.
            cDef = GetItem("atExternalSynch", typeof(IClassDefinition)) as IClassDefinition;
            // Every item needs this class: LoadExistingEquipment only reloads equipment that
            // carries it, and UpdateExternalSynchClassValues writes its attributes.
            if (cDef != null)
            {
                classValues = builder.ClassValues;
                if (classValues != null && !classValues.Contains(cDef.ID))
                {
                    classValues.Add(cDef.ID);
                }
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "Failed to find class \"{0}\" to add to equipment named \"{1}\" of type \"{2}\".  This class is required for external master synchronization.  Please ensure that the a1peEquipmentClasses.xml Bulk Load file was loaded into this mMDM system.",
                    "atExternalSynch", itemInfo.Name, itemInfo.ItemType ?? "")));
            }

            // Assign a1peEndPoints class.
            cDef = GetItem("a1peEndPoints", typeof(IClassDefinition)) as IClassDefinition;
            // Every item needs this class, because ResolveAspenSearchUrls stores end points in its
            // EndPoints array.
            if (cDef != null)
            {
                classValues = builder.ClassValues;
                if (classValues != null && !classValues.Contains(cDef.ID))
                {
                    classValues.Add(cDef.ID);
                }
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "Failed to find class \"{0}\" to add to equipment named \"{1}\" of type \"{2}\".  This class is required for external master synchronization.  Please ensure that the IntegrationConfig.xml Bulk Load file was loaded into this mMDM system.",
                    "a1peEndPoints", itemInfo.Name, itemInfo.ItemType ?? "")));
            }
        }

        /// <summary>
        /// Fills the attribute values of the item's own class from ItemInfo and from the items in
        /// its ChildList, which ResolveReferences fills with the items that reference this one.
        /// Child sensors become measure values, and child lines become stream identifiers. Returns
        /// true when something could not be stored and a warning was logged. Any exception is
        /// wrapped with the item name.
        /// </summary>
        private bool AssignEquipmentClassValues(IClassedItemBuilder builder, ItemInfo itemInfo,
            IDynamicDataSourceDefinition ddSource)
        {
            bool hasWarnings = false;
            try
            {
                if (builder == null)
                {
                    throw new ArgumentNullException("builder");
                }

                if (itemInfo == null)
                {
                    throw new ArgumentNullException("itemInfo");
                }

                if (ddSource == null)
                {
                    throw new ArgumentNullException("ddSource");
                }

                // With no class to assign, only the external synch values are written, further
                // below.
                var classToAssign = itemInfo.ItemClassToAssign;
                if (classToAssign != null && classToAssign.Length > 0)
                {
                    var cvb = FindClassValueBuilder((ClassValueCollectionBuilder)builder.ClassValues, classToAssign);

                    if (cvb != null)
                    {
                        IClassAttributeValueBuilder cavb;
                        if ((cavb = cvb.ClassAttributeValues.Find("Name") as IClassAttributeValueBuilder) != null)
                        {
                            cavb.Value = itemInfo.Name;
                        }

                        cavb = cvb.ClassAttributeValues.Find("Description") as IClassAttributeValueBuilder;
                        if (cavb != null)
                        {
                            cavb.Value = itemInfo.Description;
                        }

                        // Area is the nearest ancestor, through Parent links, whose ItemType is
                        // exactly Area. Example: a pump whose parent is line L1, whose parent is
                        // A1 of type Area, gets A1. The name is prefixed and its dots replaced as
                        // in CreateNewEquipment before the lookup, and nothing is written if no
                        // such equipment exists.
                        cavb = cvb.ClassAttributeValues.Find("Area") as IClassAttributeValueBuilder;
                        if (cavb != null)
                        {
                            var area = itemInfo.Parent;
                            while (area != null && area.ItemType != "Area")
                            {
                                area = area.Parent;
                            }

                            if (area != null)
                            {
                                string areaName;
                                if (settings != null && !string.IsNullOrEmpty(settings.DefinitionPrefix))
                                {
                                    areaName = settings.DefinitionPrefix + area.Name;
                                }
                                else
                                {
                                    areaName = area.Name;
                                }
                                areaName = areaName.Replace('.', '_');

                                if (equipRepo.Equipment.Find(areaName) is IEquipmentDefinition areaDef)
                                {
                                    cavb.Value = ((IRepositoryItem)areaDef).CreateIdentifier();
                                }
                            }
                        }

                        // A sensor item also fills its own atSensor class value, in addition to
                        // its main class.
                        if (itemInfo.ItemType == "Sensor")
                        {
                            var sensorBuilder = FindClassValueBuilder((ClassValueCollectionBuilder)builder.ClassValues, "atSensor");
                            if (sensorBuilder != null)
                            {
                                CreateSensorClassValue(sensorBuilder, itemInfo, ddSource);
                            }
                        }

                        // points collects child sensors that matched no named attribute.
                        // assignedMeasures holds the reference names already filled, so each name
                        // takes only the first sensor that matches it.
                        var points = new List<ItemInfo>();
                        var assignedMeasures = new List<string>();
                        foreach (var ii in itemInfo.ChildList.Values)
                        {
                            if (ii.ItemType == "Sensor")
                            {
                                bool assigned = false;

                                // The attribute name comes from the sensor's reference to this
                                // item (P101:Discharge gives Discharge); without such a reference
                                // the sensor's subtype is used.
                                string refType = FindReferenceAttribute(itemInfo.Name, ii);

                                // This logic determines whether to assign measurement class values based on
                                // whether the reference on the sensor indicates the measurement, and whether
                                // attribute is an array to append instead of replace values in the array.
                                if (string.IsNullOrEmpty(refType))
                                {
                                    refType = ii.ItemSubType;
                                }

                                // A refType of Measures skips the direct lookup, since that name
                                // is the array that takes unmatched sensors.
                                if (!string.IsNullOrEmpty(refType) && refType != "Measures")
                                {
                                    IClassValueBuilder measureBuilder =
                                        cvb.ClassAttributeValues.Find(refType) as IClassValueBuilder;
                                    var valueBuilder = measureBuilder;
                                    if (measureBuilder != null && (!assignedMeasures.Contains(refType)))
                                    {
                                        if (CreateMeasureClassValue(valueBuilder, ii, ddSource))
                                        {
                                            assignedMeasures.Add(refType);
                                            assigned = true;
                                        }
                                    }
                                }

                                // This logic is essentially a fallback in case the CSV file was made prior to 
                                // being able to reference attributes and attribute arrays.
                                if (!assigned && !string.IsNullOrEmpty(refType))
                                {
                                    // Compatibility mapping: a length sensor fills the Level
                                    // measure while Level is still free; otherwise the search
                                    // below uses length itself.
                                    if (refType.ToLower() == "length")
                                    {
                                        if (!assignedMeasures.Contains("Level"))
                                        {
                                            refType = "Level";
                                        }
                                    }

                                    // Searches single-valued atMeasure attributes whose name
                                    // contains refType, ignoring case, and stops at the first one
                                    // filled; array attributes are skipped. Example: refType Temp
                                    // matches an attribute named InletTemperature.
                                    foreach (IClassValueBuilderBase cv in cvb.ClassAttributeValues)
                                    {
                                        // Find an atMeasure assigned as single value instead of an array.
                                        if (!(cv is IClassValueArrayBuilder))
                                        {
                                            var valueBuilder = cv as IClassValueBuilder;

                                            if (valueBuilder?.ClassDefinition?.Name == "atMeasure")
                                            {
                                                string measurementType = null;
                                                if (valueBuilder.ClassAttributeDefinition != null)
                                                {
                                                    measurementType = valueBuilder.ClassAttributeDefinition.Name;
                                                }
                                                else if (valueBuilder.ContainerClassAttributeDefinition != null)
                                                {
                                                    measurementType = valueBuilder.ContainerClassAttributeDefinition.Name;
                                                }

                                                if (!string.IsNullOrEmpty(measurementType))
                                                {
                                                    cavb =
                                                        valueBuilder.ClassAttributeValues.Find("MeasurementName") as
                                                            IClassAttributeValueBuilder;
                                                    if (cavb != null && measurementType.ToLower().Contains(refType.ToLower()))
                                                    {
                                                        // assignedMeasures holds refType values, not
                                                        // attribute names, so a second sensor with the same
                                                        // refType never gets a second matching attribute and
                                                        // ends up in points. Example: of two Pressure
                                                        // sensors, the first fills the Pressure measure and
                                                        // the second goes to the Measures array.
                                                        if (!assignedMeasures.Contains(refType))
                                                        {
                                                            if (CreateMeasureClassValue(valueBuilder, ii, ddSource))
                                                            {
                                                                assignedMeasures.Add(refType);
                                                                assigned = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                if (!assigned)
                                {
                                    points.Add(ii);
                                }
                            }
                        }

                        if (points.Count > 0)
                        {
                            // Unmatched sensors go to the Measures array. With 1000 or more of
                            // them, nothing is written and no warning is logged.
                            if (points.Count < 1000)
                            {
                                var measuresArray =
                                    cvb.ClassAttributeValues.Find("Measures") as IClassValueBuilder;
                                if (measuresArray != null && measuresArray is IClassValueArrayBuilder)
                                {
                                    (measuresArray as IClassValueArrayBuilder).SetCapacity(points.Count);

                                    // After SetCapacity(points.Count), each slot the array builder
                                    // yields receives the next unmatched sensor in ChildList
                                    // order.
                                    var measuresBuilder = measuresArray as IClassValueArrayBuilder;
                                    int n = 0;
                                    foreach (IClassValueBuilder cvbx in measuresBuilder)
                                    {
                                        CreateMeasureClassValue(cvbx, points[n++], ddSource);
                                    }
                                }
                                else
                                {
                                    // A class without a Measures array cannot hold the unmatched
                                    // sensors, so they are only reported.
                                    hasWarnings = true;
                                    LogErrorMessage(Level.Info,
                                        string.Format(
                                            "Warning.  Could not find equipment class attribute(s) to store {0} referenced sensor(s) for item \"{1}\".",
                                            points.Count, itemInfo.Name));
                                }
                            }
                        }

                        foreach (var ii in itemInfo.ChildList.Values)
                        {
                            if (ii.ItemType == "Line")
                            {
                                // For a child line, the reference attribute names the stream
                                // attribute on this item. Example: line L1 with FROM=Tank1 has the
                                // reference Tank1:OutputStreams, so Tank1's OutputStreams
                                // attribute receives L1.
                                string refType = FindReferenceAttribute(itemInfo.Name, ii);

                                // This logic determines whether to assign measurement class values based on
                                // whether the reference on the line indicates the child line as an input or 
                                // output stream.
                                if (string.IsNullOrEmpty(refType))
                                {
                                    refType = ii.ItemSubType;
                                }

                                if (!string.IsNullOrEmpty(refType))
                                {
                                    IClassAttributeValueBuilder childRefBuilder = null;

                                    // Handle one level of attribute names with dot notation, or prefix on OutputStreams or InputStreams.
                                    var currentDef = cvb;
                                    // Dotted names reach one nested level. For Process.Inlet,
                                    // Process is found as a class value on the top-level builder,
                                    // and Inlet is then looked up as an attribute inside it. Each
                                    // segment is tried first as a class value on the top-level
                                    // builder, and otherwise as an attribute of the current one.
                                    foreach (var atrRef in refType.Split('.'))
                                    {
                                        IClassValueBuilder childRefClassValueBuilder =
                                            cvb.ClassAttributeValues.Find(atrRef) as IClassValueBuilder;
                                        if (childRefClassValueBuilder != null)
                                        {
                                            currentDef = childRefClassValueBuilder;
                                        }
                                        else
                                        {
                                            childRefBuilder =
                                                currentDef.ClassAttributeValues.Find(atrRef) as
                                                    IClassAttributeValueBuilder;

                                            if (childRefBuilder == null)
                                            {
                                                // Falls back from the plural names that LoadCsvFile
                                                // writes by default to a singular attribute, for
                                                // classes that only have InputStream or
                                                // OutputStream. The comparison ignores case and uses
                                                // the whole refType.
                                                if (string.Compare(refType, "InputStreams", true) == 0)
                                                {
                                                    refType = "InputStream";
                                                    childRefBuilder =
                                                        cvb.ClassAttributeValues.Find(refType) as
                                                            IClassAttributeValueBuilder;
                                                }
                                                else if (string.Compare(refType, "OutputStreams", true) == 0)
                                                {
                                                    refType = "OutputStream";
                                                    childRefBuilder =
                                                        cvb.ClassAttributeValues.Find(refType) as
                                                            IClassAttributeValueBuilder;
                                                }
                                            }
                                        }
                                    }

                                    if (childRefBuilder != null)
                                    {
                                        string lineName;
                                        if (settings != null && !string.IsNullOrEmpty(settings.DefinitionPrefix))
                                        {
                                            lineName = settings.DefinitionPrefix + ii.Name;
                                        }
                                        else
                                        {
                                            lineName = ii.Name;
                                        }
                                        lineName = lineName.Replace('.', '_');

                                        if (equipRepo.Equipment.Find(lineName) is IEquipmentDefinition lineDef)
                                        {
                                            // The line is appended to an array attribute unless
                                            // its identifier is already there, so reruns add no
                                            // duplicates; an array holding two lines gets the new
                                            // one at index 2. A single-value attribute is
                                            // overwritten.
                                            if (childRefBuilder is IClassAttributeValueArrayBuilder)
                                            {
                                                IClassAttributeValueArrayBuilder array =
                                                    childRefBuilder as IClassAttributeValueArrayBuilder;
                                                var count = ((ICollection)array).Count;
                                                var id = ((IRepositoryItem)lineDef).CreateIdentifier();
                                                if (id != null)
                                                {
                                                    int index = FindIdentifierInArray(id, array);
                                                    if (index < 0)
                                                    {
                                                        array.SetCapacity(count + 1);
                                                        array.Index = count;
                                                        ((IClassAttributeValueBuilder)array).Value = id;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                childRefBuilder.Value = ((IRepositoryItem)lineDef).CreateIdentifier();
                                            }
                                        }
                                        else
                                        {
                                            hasWarnings = true;
                                            LogErrorMessage(Level.Info, string.Format(
                                                "Failed to find referenced equipment named \"{0}\" of type Line for attribute \"{1}\".",
                                                lineName, refType));
                                        }
                                    }
                                    else
                                    {
                                        hasWarnings = true;
                                        LogErrorMessage(Level.Info, string.Format(
                                            "Failed to find referenced equipment class attribute \"{0}.{1}\" for item \"{2}\".",
                                            classToAssign, refType, itemInfo.Name));
                                    }
                                }
                            }
                        }
                    }
                }

                // Runs for every item, with or without a class to assign, so the synch date and
                // ExternalId are refreshed on each save.
                UpdateExternalSynchClassValues(builder, itemInfo.ExternalId);
            }
            catch (Exception ex)
            {
                // The wrapper adds the item name. ProcessEquipment lets it propagate, which fails
                // the whole file.
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                    "Failed to assign equipment class values for item \"{0}\".", itemInfo.Name), ex));
            }

            return hasWarnings;
        }

        private static string BuildErrorMessage(string errorMessage, Exception ex)
        {
            // Example: with the prefix "Failed X." and an exception A wrapping B, the result is
            // "Failed X. A B"; without a prefix it is "Unexpected error. A B".
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = string.Format("Unexpected error. {0}", ex.Message);
            }
            else
            {
                errorMessage += string.Format(" {0}", ex.Message);
            }

            // collect nested exception messages
            var innerE = ex.InnerException;
            while (innerE != null)
            {
                errorMessage += (" " + innerE.Message);
                innerE = innerE.InnerException;
            }

            return errorMessage;
        }

        private void BuildHierarchies()
        {
            const string methodName = nameof(BuildHierarchies);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            // Builds a fresh set of names after ValidateItems, so items now marked with errors no
            // longer contribute a hierarchy. The HierarchyInstance objects, including their root
            // counts, are new for this run.
            var hierNames = GetHierarchyNames();
            if (hierNames.Count > 0)
            {
                LogActivityMessage("Building hierarchies.");

                IHierarchyDefinitionBuilder hdb = null;
                HierarchyInstance hierInstance = null;
                string currentHierName = null;

                // The four steps share builder, hierInstance and currentHierName by reference:
                // each leaves the last hierarchy it used current, and the next reuses it when its
                // first item belongs to the same hierarchy. CreateHierarchies stores a builder on
                // every HierarchyInstance, UpdateHierarchyNodes finds or creates a node for each
                // item, ResolveHierarchyNodes links parents and places nodes, and SaveHierarchies
                // writes the results.
                CreateHierarchies(ref hdb, ref hierInstance, ref currentHierName, hierNames);

                UpdateHierarchyNodes(ref hdb, ref hierInstance, ref currentHierName, hierNames);

                ResolveHierarchyNodes(ref hdb, ref hierInstance, ref currentHierName, hierNames);

                SaveHierarchies(hierNames);
            }
            else
            {
                LogActivityMessage("Skipping building of hierarchies. No hierarchy names were found.");
            }
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        /// <summary>
        /// Recload output is turned on by a positive DWORD value named ExternalSynchCreateRecload
        /// under HKLM\SOFTWARE\BelneLia\mMDM. Enabling it truncates the output file at the start of
        /// each processed file. CreateSubKey needs write access to the key, and any failure leaves
        /// recload output off.
        /// </summary>
        private void CheckToCreateRecload()
        {
            this.createRecload = false;
            try
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BelneLia\mMDM");
                if (key != null)
                {
                    var val = key.GetValue("ExternalSynchCreateRecload");
                    // Only an integer value counts. A string value such as "1" leaves recload
                    // output off.
                    if (val is int)
                    {
                        this.createRecload = ((int) val) > 0;
                        if (this.createRecload)
                        {
                            this.simulRecs = new List<string>();
                            Directory.CreateDirectory(@"c:\Temp\");
                            File.WriteAllText(@"c:\Temp\mmdmExternalSourceIp21Recload.rld", "");
                        }
                    }
                }
            }
            catch
            {
                this.createRecload = false;
            }
        }

        private void CloseWorkspace()
        {
            int diagIndex = 0;
            if (diagnosticLog.Logger.IsEnabledFor(Level.Trace))
            {
                const string methodName = nameof(CloseWorkspace);
                diagIndex = LogHelper.Entering(diagnosticLog, Level.Trace, "", methodName);
            }
            if (conn != null)
            {
                // Close failures are ignored because this runs in ProcessCsvFile's finally block,
                // where a new exception would replace the one being carried out.
                try
                {
                    conn.Close();
                }
                catch
                {
                }
            }

            // Clearing these makes the next file reopen the connection and fetch the repositories
            // again.
            equipRepo = null;
            ddRepo = null;
            genericRepo = null;
            ws = null;
            conn = null;
            if (diagnosticLog.Logger.IsEnabledFor(Level.Trace))
            {
                const string methodName = nameof(CloseWorkspace);
                LogHelper.Exiting(diagnosticLog, Level.Trace, "", methodName, diagIndex);
            }
        }
        private string ConvertEquipmentName(string name)
        {
            // Turns a stored equipment name back into a source item name by removing
            // DefinitionPrefix. With prefix EXT_, EXT_P101 gives P101, while P101 gives null,
            // which callers skip. The '.'-to-'_' replacement is not undone, so EXT_A_B gives A_B
            // even if the source name was A.B. Without a prefix the name is returned unchanged.
            string convName = null;
            if (!string.IsNullOrEmpty(settings.DefinitionPrefix))
            {
                if (name.StartsWith(settings.DefinitionPrefix))
                {
                    convName = name.Substring(settings.DefinitionPrefix.Length);
                }
            }
            else
            {
                convName = name;
            }

            return convName;
        }

        private void CreateDesignLimitAttributes(ItemInfo itemInfo, IClassValueBuilder measurementBuilder)
        {
            // Reads design limits from item attributes named after the subtype and writes
            // DesignMin, DesignNominal and DesignMax. Example: subtype Flow Rate gives the keys
            // DESIGN_MIN_FLOW_RATE, DESIGN_NOMINAL_FLOW_RATE and DESIGN_MAX_FLOW_RATE, and a value
            // of 12.5 psig stores 12.5 in DesignMin.
            if (!string.IsNullOrEmpty(itemInfo.ItemSubType))
            {
                string[] limitLabels = { "Min", "Nominal", "Max" };
                for (int i = 0; i < 3; i++)
                {
                    var label = limitLabels[i];
                    var abbr = string.Format("DESIGN_{0}_{1}", label.ToUpper(), itemInfo.ItemSubType.ToUpper());
                    abbr = abbr.Replace(' ', '_');
                    if (itemInfo.AttributeValues.ContainsKey(abbr))
                    {
                        var val = itemInfo.AttributeValues[abbr];
                        double limit;
                        // Only the first space-separated token is parsed, using the current
                        // culture's number format. A value whose first token does not parse is
                        // skipped without a warning.
                        if (!string.IsNullOrEmpty(val) &&
                            double.TryParse(val.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0],
                                out limit))
                        {
                            IClassAttributeValueBuilder cavb;
                            if ((cavb =
                                measurementBuilder.ClassAttributeValues.Find("Design" + label) as
                                    IClassAttributeValueBuilder) != null)
                            {
                                cavb.Value = limit;
                            }
                        }
                    }
                }
            }
        }

        private void CreateHierarchies(ref IHierarchyDefinitionBuilder builder, ref HierarchyInstance hierInstance,
            ref string currentHierName, Dictionary<string, HierarchyInstance> hierarchyNames)
        {
            LogActivityMessage("Checking for new hierarchies to be created.");

            // create new hierarchies as needed, and assign hierarchy definition and/or builder to instance
            int count = 0;
            foreach (var entry in hierarchyNames)
            {
                // Stored names follow the equipment naming rule, with the prefix added and dots
                // replaced, so the source hierarchy Plant.A with prefix EXT_ is looked up as
                // EXT_Plant_A.
                var mmDmHierName = !string.IsNullOrEmpty(settings.DefinitionPrefix)
                    ? settings.DefinitionPrefix + entry.Key
                    : entry.Key;
                mmDmHierName = mmDmHierName.Replace('.', '_');

                // Create the hierarchy definition if it doesn't already exist.
                if (!(hierRepo.Hierarchies.Find(mmDmHierName) is IHierarchyDefinition hierDef))
                {
                    hierDef = CreateNewHierarchy(mmDmHierName, entry.Key);
                    count++;
                }

                if (hierDef != null)
                {
                    hierInstance = entry.Value;
                    hierInstance.HierarchyDefinition = hierDef;
                    // Every hierarchy, new or existing, gets a builder at the fixed defaultDate.
                    // UpdateHierarchyNodes and ResolveHierarchyNodes edit that builder, and
                    // SaveHierarchies turns it into the replacement definition.
                    builder = hierRepo.Hierarchies.ModifyAt(hierDef, defaultDate);
                    if (builder != null)
                    {
                        currentHierName = entry.Key;
                        entry.Value.HierarchyDefinitionBuilder = builder;
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                            new Exception(string.Format(
                                "Failed to get a builder for Hierarchy item \"{0}\" at time {1}.", mmDmHierName,
                                defaultDate.ToString("G"))));
                    }
                }
            }

            // Saves the newly added hierarchy definitions in one validated update. Any validation
            // error is written to Errors.txt and fails the file.
            if (hierRepo.PendingChanges.Length != 0)
            {
                var verrors = hierRepo.ValidateChanges(500);
                if (verrors == null || verrors.Length == 0)
                {
                    hierRepo.Update();
                }
                else
                {
                    LogValidationErrors(verrors);
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception(
                            "Validation error(s) found when adding new hierarchy definitions. Please review Errors.txt for details."));
                }
            }

            // count only includes hierarchies created here, not existing ones that merely received
            // a builder.
            LogActivityMessage(string.Format("Created {0} new hierarchies.", count));
        }

        private bool CreateMeasureClassValue(IClassValueBuilder measurementBuilder, ItemInfo itemInfo,
            IDynamicDataSourceDefinition ddSource)
        {
            bool assigned = false;
            // Only atMeasure builders are filled. The result is true only when a MeasurementName
            // attribute exists, and callers use it to mark the measure slot as taken.
            if (measurementBuilder != null && measurementBuilder.ClassDefinition.Name == "atMeasure")
            {
                IClassAttributeValueBuilder cavb;
                if ((cavb = measurementBuilder.ClassAttributeValues.Find("MeasurementName") as IClassAttributeValueBuilder) !=
                    null)
                {
                    assigned = true;
                    cavb.Value = itemInfo.Name;
                }

                cavb = measurementBuilder.ClassAttributeValues.Find("Desc") as IClassAttributeValueBuilder;
                if (cavb != null)
                {
                    cavb.Value = itemInfo.Description;
                }

                // Design limits are written first because the SP section below reads them back
                // from the same builder.
                CreateDesignLimitAttributes(itemInfo, measurementBuilder);

                double limitNom = double.MinValue;

                // Without an SP name format, no SP dynamic definition or recload record is
                // created, and limitNom stays unset for the sensor.
                if (!string.IsNullOrEmpty(settings.Ip21SpRecordNameFormat))
                {
                    cavb = measurementBuilder.ClassAttributeValues.Find("SP") as IClassAttributeValueBuilder;
                    if (cavb != null)
                    {
                        // {0} of the format is filled with a literal token naming the
                        // MeasurementName attribute, not with the measurement's name, so the
                        // resulting definition text is the same for every measure.
                        var recName = string.Format(settings.Ip21SpRecordNameFormat, @"\@../MeasurementName\");

                        // Create a dynamic definition with a fixed ID (0) so all dynamic definitions stored for the IP21 record can share it.
                        IDynamicDefinition ddef = new DynamicDefinitionDouble(0, recName, ddSource.ID, null, 0,
                            string.Format(@"<tag><name tok=""\"">{0}</name></tag>", recName));
                        cavb.Value = DynamicDefinition.Parse(ddRepo, ddef.ToString("xml"), ddef.ValueType);

                        // The limits stay at double.MinValue, which AddTagToRecload reads as
                        // unset, unless the builder holds a double.
                        double limitMin = double.MinValue;
                        cavb = measurementBuilder.ClassAttributeValues.Find("DesignMin") as IClassAttributeValueBuilder;
                        if (cavb != null && cavb.Value is double)
                        {
                            limitMin = (double)cavb.Value;
                        }

                        double limitMax = double.MinValue;
                        cavb = measurementBuilder.ClassAttributeValues.Find("DesignMax") as IClassAttributeValueBuilder;
                        if (cavb != null && cavb.Value is double)
                        {
                            limitMax = (double)cavb.Value;
                        }

                        cavb = measurementBuilder.ClassAttributeValues.Find("DesignNominal") as IClassAttributeValueBuilder;
                        if (cavb != null && cavb.Value is double)
                        {
                            limitNom = (double)cavb.Value;
                        }

                        this.AddTagToRecload(itemInfo, "SP", limitMin, limitMax, limitNom);
                    }
                }

                // Create sensor referenced by the measurement if present.
                IClassValueBuilder sensorClass;
                // The nested sensor receives the nominal read above, so its PV recload record uses
                // the same nominal as the SP record.
                if ((sensorClass = measurementBuilder.ClassAttributeValues.Find("Sensor") as IClassValueBuilder) != null)
                {
                    CreateSensorClassValue(sensorClass, itemInfo, ddSource, true, limitNom);
                }
            }

            return assigned;
        }

        private void CreateMissingEquipmentTypes()
        {
            const string methodName = nameof(CreateMissingEquipmentTypes);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            LogActivityMessage("Checking for missing equipment types.");

            int count = 0;
            foreach (var itemInfo in itemList.Values)
            {
                if (itemInfo.NeedsSave && !itemInfo.HasErrors)
                {
                    // ItemType is already the mapped TargetType here when the type map matched in
                    // LoadCsvFile.
                    string externalType = itemInfo.ItemType;

                    if (!string.IsNullOrEmpty(externalType))
                    {
                        IRepositoryItem equipType = equipRepo.EquipmentTypes.Find(externalType) as IEquipmentType;
                        if (equipType == null)
                        {
                            // A missing type is created with only a name, a description and the
                            // fixed begin time.
                            IEquipmentTypeBuilder builder = equipRepo.EquipmentTypes.CreateEquipmentTypeBuilder();
                            if (builder != null)
                            {
                                builder.CreateIdentity();
                                builder.Name = externalType;
                                builder.Description = externalType + " from External Source integration.";
                                builder.TimeBegin = defaultDate;

                                // Create the item but don't add it. This will also assign an ID to the builder.
                                // Which can be used to assign the class specialization value to the builder.
                                equipType = builder.Create() as IRepositoryItem;
                                if (equipType != null)
                                {
                                    // Validation may throw exceptions. 
                                    var verrors = equipRepo.EquipmentTypes.Validate(equipType, 50);
                                    // A type that fails its own validation is skipped without a
                                    // message, and CreateNewEquipment then throws when it cannot
                                    // find that type.
                                    if (verrors == null || verrors.Length == 0)
                                    {
                                        equipRepo.EquipmentTypes.Add((IEquipmentType)equipType);
                                        count++;
                                    }
                                }
                                else
                                {
                                    throw new Exception(string.Format(
                                        "Failed to create missing equipment types. Could not create equipment type \"{0}\".",
                                        externalType));
                                }
                            }
                            else
                            {
                                throw new Exception(string.Format(
                                    "Failed to create missing equipment types. Could not get a builder for equipment type \"{0}\".",
                                    externalType));
                            }
                        }
                    }
                }
            }

            // All added types are saved in one validated update. Validation errors are logged to
            // Errors.txt and fail the file.
            if (equipRepo.PendingChanges.Length != 0)
            {
                var verrors = equipRepo.ValidateChanges(500);
                if (verrors == null || verrors.Length == 0)
                {
                    equipRepo.Update();
                }
                else
                {
                    LogValidationErrors(verrors);
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception(
                            "Validation error(s) found when adding new equipment type definitions. Please review Errors.txt for details."));
                }
            }

            LogActivityMessage(string.Format("Created {0} new equipment types.", count));
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private void CreateMissingMeasurementTypes()
        {
            const string methodName = nameof(CreateMissingMeasurementTypes);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            LogActivityMessage("Checking for missing measurement generic types.");

            int count = 0;
            foreach (var itemInfo in itemList.Values)
            {
                // Only sensors with a subtype need a measurement generic item. The subtype
                // (Pressure from Sensor:Pressure) becomes its name, and FindMeasurementType later
                // looks it up by that name.
                if (itemInfo.NeedsSave && !itemInfo.HasErrors && itemInfo.ItemType == "Sensor" &&
                    !string.IsNullOrEmpty(itemInfo.ItemSubType))
                {
                    if (!(genericRepo.GenericItems.Find(itemInfo.ItemSubType) is IGenericItem giDef))
                    {
                        IGenericItemBuilder giBuilder = genericRepo.GenericItems.CreateGenericItemBuilder();
                        if (giBuilder != null)
                        {
                            giBuilder.CreateIdentity();
                            giBuilder.Name = itemInfo.ItemSubType;
                            giBuilder.Description = itemInfo.ItemSubType + " from External Source integration.";
                            giBuilder.TimeBegin = defaultDate;

                            // Create the item but don't add it. This will also assign an ID to the builder.
                            // Which can be used to assign the class specialization value to the builder.
                            giDef = giBuilder.Create() as IGenericItem;
                            if (giDef != null)
                            {
                                var verrors = genericRepo.GenericItems.Validate((IRepositoryItem)giDef, 50);
                                // As with equipment types, an item that fails its own validation
                                // is skipped without a message.
                                if (verrors == null || verrors.Length == 0)
                                {
                                    genericRepo.GenericItems.Add(giDef);
                                    count++;
                                }
                            }
                            else
                            {
                                throw new Exception(string.Format(
                                    "Failed to create missing measurement types. Could not create generic type \"{0}\".",
                                    itemInfo.ItemSubType ?? ""));
                            }
                        }
                        else
                        {
                            throw new Exception(string.Format(
                                "Failed to create missing measurement types. Could not get a builder for generic item type \"{0}\".",
                                itemInfo.ItemSubType ?? ""));
                        }
                    }
                }
            }

            // Saved in one validated update; validation errors fail the file.
            if (genericRepo.PendingChanges.Length != 0)
            {
                var verrors = genericRepo.ValidateChanges(500);
                if (verrors == null || verrors.Length == 0)
                {
                    genericRepo.Update();
                }
                else
                {
                    LogValidationErrors(verrors);
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception(
                            "Validation error(s) found when adding new measurement generic definitions. Please review Errors.txt for details."));
                }
            }

            LogActivityMessage(string.Format("Created {0} new measurement generic types.", count));
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);

        }

        private void CreateNewEquipment()
        {
            const string methodName = nameof(CreateNewEquipment);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            LogActivityMessage("Checking for new equipment to be created.");

            int count = 0;
            // Checked first, so a missing or wrong data source setting fails the file before
            // anything is added.
            ValidateDynamicDataSource();
            foreach (var itemInfo in itemList.Values)
            {
                // Try to create equipment definitions with errors.
                if (itemInfo.NeedsSave && !itemInfo.HasErrors)
                {
                    // Only error-free items that need saving and have no existing definition are
                    // created here. Example with prefix EXT_: item Unit.1 is stored as EXT_Unit_1
                    // and displayed by its source name Unit.1.
                    string mmDmName;
                    if (settings != null && !string.IsNullOrEmpty(settings.DefinitionPrefix))
                    {
                        mmDmName = settings.DefinitionPrefix + itemInfo.Name;
                    }
                    else
                    {
                        mmDmName = itemInfo.Name;
                    }
                    mmDmName = mmDmName.Replace('.', '_');

                    if (!(equipRepo.Equipment.Find(mmDmName) is IEquipmentDefinition))
                    {
                        IEquipmentDefinitionBuilder builder = equipRepo.Equipment.CreateEquipmentDefinitionBuilder();
                        if (builder != null)
                        {
                            // Only the identity, name, description, begin time, display text and
                            // type are set here. ProcessEquipment adds classes and their values
                            // later through ModifyAt.
                            builder.CreateIdentity();
                            builder.Name = mmDmName;
                            builder.Description = itemInfo.Description;
                            builder.TimeBegin = defaultDate;

                            IDisplayedItemBuilder did = builder as IDisplayedItemBuilder;
                            if (did != null)
                            {
                                did.AddDisplayInformation(localeDefaultId, businessProcessDefaultId, itemInfo.Name,
                                    itemInfo.Description);
                            }

                            var itemType = itemInfo.ItemType;
                            if (!string.IsNullOrEmpty(itemType))
                            {
                                // ItemType must name an existing equipment type.
                                // CreateMissingEquipmentTypes creates it when that option is
                                // enabled; otherwise a missing type fails the file.
                                if (equipRepo.EquipmentTypes.Find(itemType) is IEquipmentType equipType)
                                {
                                    builder.EquipmentTypeID = equipType.ID;
                                }
                                else
                                {
                                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                        new NullReferenceException(string.Format(
                                            "Failed to find Equipment type \"{0}\" while processing item \"{1}\" of type \"{2}\".",
                                            itemType, itemInfo.Name, itemInfo.ItemType ?? "")));
                                }
                            }

                            if (builder.Create() is IEquipmentDefinition equi)
                            {
                                equipRepo.Equipment.Add(equi);
                                count++;
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                    new NullReferenceException(string.Format(
                                        "Failed to create Equipment item \"{0}\" while processing item \"{1}\" of type \"{2}\".",
                                        mmDmName, itemInfo.Name, itemInfo.ItemType ?? "")));
                            }
                        }
                        else
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                new NullReferenceException(string.Format(
                                    "Failed to create builder for Equipment item \"{0}\" while processing item \"{1}\" of type \"{2}\".",
                                    mmDmName, itemInfo.Name, itemInfo.ItemType ?? "")));
                        }
                    }
                }
            }

            // New definitions are saved together. ProcessEquipment then finds them with Find by
            // the same prefixed name.
            if (equipRepo.PendingChanges.Length != 0)
            {
                var verrors = equipRepo.ValidateChanges(500);
                if (verrors == null || verrors.Length == 0)
                {
                    equipRepo.Update();
                }
                else
                {
                    LogValidationErrors(verrors);
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception(
                            "Validation error(s) found when adding new equipment definitions. Please review Errors.txt for details."));
                }
            }

            LogActivityMessage(string.Format("Created {0} new equipment items.", count));
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private IHierarchyDefinition
            CreateNewHierarchy(string mmdmHierarchyName, string sourceHierarchyName)
        {
            IHierarchyDefinition def = null;
            IHierarchyDefinitionBuilder builder = hierRepo.Hierarchies.CreateHierarchyDefinitionBuilder();
            if (builder != null)
            {
                builder.Clear();
                builder.CreateIdentity();
                builder.Name = mmdmHierarchyName;
                builder.Description = "Hierarchy from external master.";
                builder.TimeBegin = defaultDate;
                builder.IsContentMixed = false;
                builder.IsSingleInstance = false;
                builder.LimitLevelDepth = false;

                // A new hierarchy starts with a placeholder branch node named Empty, which
                // UpdateHierarchyNodes removes before adding the first real node.
                var hndb = builder.CreateNodeBuilder();
                hndb.CreateIdentity();
                hndb.NodeType = HierarchyNodeType.Branch;
                hndb.Name = "Empty";
                builder.AddNode(hndb);

                IDisplayedItemBuilder did = builder;
                if (did != null)
                {
                    did.AddDisplayInformation(localeDefaultId, businessProcessDefaultId, sourceHierarchyName,
                        builder.Description);
                }

                IClassDefinition cdef;
                if ((cdef = GetItem("atExternalSynch", typeof(IClassDefinition)) as IClassDefinition) != null)
                {
                    IClassValueCollectionBuilder classValues = builder.ClassValues;
                    if (classValues != null)
                    {
                        if (!classValues.Contains(cdef.ID))
                        {
                            classValues.Add(cdef.ID);
                        }

                        // A new hierarchy's ExternalId is its own builder ID as text.
                        UpdateExternalSynchClassValues(builder, builder.ID.ToString());
                    }
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                        "Failed to find class \"{0}\" to add to hierarchy named \"{1}\".  This class is required for external master synchronization.  Please ensure that the a1peEquipmentClasses.xml Bulk Load file was loaded into this mMDM system.",
                        "atExternalSynch", builder.Name)));
                }

                def = builder.CreateHierarchyDefinition();
                if (def != null)
                {
                    // Validation may throw exceptions. 
                    var verrors = hierRepo.Hierarchies.Validate((IRepositoryItem)def, 50);
                    // Validation errors are listed one per line in the thrown message rather than
                    // written to Errors.txt.
                    if (verrors != null && verrors.Length != 0)
                    {
                        string vmsg = "";
                        foreach (var ve in verrors)
                        {
                            vmsg += "\r\n " + ve.Message;
                        }

                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                            "Failed to validate new Hierarchy item \"{0}\". Validation errors:{1}", mmdmHierarchyName,
                            vmsg)));
                    }

                    // Added to the repository but not yet saved; CreateHierarchies saves all new
                    // hierarchies with one Update.
                    hierRepo.Hierarchies.Add(def);
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception(string.Format("Failed to create new Hierarchy item \"{0}\".", mmdmHierarchyName)));
                }
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                    "Failed to create builder for new Hierarchy item \"{0}\" (Source name: \"{1}\").", mmdmHierarchyName,
                    sourceHierarchyName)));
            }

            return def;
        }
        private bool CreateSensorClassValue(IClassValueBuilder sensorBuilder,
            ItemInfo itemInfo, IDynamicDataSourceDefinition ddSource, bool forParent = false,
            double limitNom = double.MinValue)
        {
            bool hasWarnings = false;

            if (sensorBuilder != null)
            {
                IClassAttributeValueBuilder cavb;
                // SensorName and SensorID both receive the source item name;
                // ExtractSensorProcessValue later builds the PV record name from SensorID.
                if ((cavb = sensorBuilder.ClassAttributeValues.Find("SensorName") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = itemInfo.Name;
                }

                if ((cavb = sensorBuilder.ClassAttributeValues.Find("SensorID") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = itemInfo.Name;
                }

                if ((cavb = sensorBuilder.ClassAttributeValues.Find("Description") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = itemInfo.Description;
                }

                // The measurement type is the generic item named by the subtype, and the
                // instrument limits are filled only when it is found.
                if ((cavb = sensorBuilder.ClassAttributeValues.Find("MeasurementType") as IClassAttributeValueBuilder) != null)
                {
                    IGenericItem measurementType = FindMeasurementType(itemInfo.ItemSubType);

                    if (measurementType != null)
                    {
                        cavb.Value = ((IRepositoryItem)measurementType).CreateIdentifier();
                        CreateSensorLimitAttributes(itemInfo, sensorBuilder, measurementType, forParent);
                    }
                }

                if (!string.IsNullOrEmpty(settings.Ip21PvRecordNameFormat))
                {
                    if ((cavb = sensorBuilder.ClassAttributeValues.Find("PV") as IClassAttributeValueBuilder) != null)
                    {
                        // As for SP, {0} receives a literal token naming SensorID, so every sensor
                        // stores the same definition text.
                        var recName = string.Format(settings.Ip21PvRecordNameFormat, @"\@../SensorID\");

                        // Create a dynamic definition with a fixed ID (0) so all dynamic definitions stored for the IP21 record can share it.
                        IDynamicDefinition ddef = new DynamicDefinitionDouble(0, recName, ddSource.ID, null, 0,
                            string.Format(@"<tag><name tok=""\"">{0}</name></tag>", recName));
                        cavb.Value = DynamicDefinition.Parse(ddRepo, ddef.ToString("xml"), ddef.ValueType);

                        // The defaults are 0 rather than double.MinValue, so AddTagToRecload
                        // always treats PV limits as set. With no instrument limits, the PV record
                        // gets 0 for every limit and for the value unless a nominal is passed.
                        double limitMin = 0.0;
                        cavb = sensorBuilder.ClassAttributeValues.Find("InstrumentMin") as IClassAttributeValueBuilder;
                        if (cavb != null && cavb.Value is double)
                        {
                            limitMin = (double)cavb.Value;
                        }

                        double limitMax = 0.0;
                        cavb = sensorBuilder.ClassAttributeValues.Find("InstrumentMax") as IClassAttributeValueBuilder;
                        if (cavb != null && cavb.Value is double)
                        {
                            limitMax = (double)cavb.Value;
                        }

                        AddTagToRecload(itemInfo, "PV", limitMin, limitMax, limitNom);
                    }
                }
            }

            return hasWarnings;
        }

        private void CreateSensorLimitAttributes(ItemInfo itemInfo, IClassValueBuilder measurementBuilder, IGenericItem measurementType = null, bool forParent = false)
        {
            if (measurementType == null)
            {
                measurementType = FindMeasurementType(itemInfo.ItemSubType);
            }

            // The keys come from the measurement type's name, not from the subtype, with spaces
            // turned into underscores and upper-cased. Example: measurement type Differential
            // Pressure gives DESIGN_MIN_DIFFERENTIAL_PRESSURE and
            // DESIGN_MAX_DIFFERENTIAL_PRESSURE, stored in InstrumentMin and InstrumentMax. There
            // is no nominal limit here.
            if (measurementType != null && !string.IsNullOrEmpty(measurementType.Name))
            {
                //temp fix to ip21 hardcoded values . measurement names differ from ItemSubType
                string hackName = measurementType.Name.Replace(' ', '_');
                string[] limitLabels = { "Min", "Max" };
                for (int i = 0; i < 2; i++)
                {
                    var label = limitLabels[i];
                    var abbr = string.Format("DESIGN_{0}_{1}", label.ToUpper(), hackName.ToUpper());
                    abbr = abbr.Replace(' ', '_');
                    if (itemInfo.AttributeValues.ContainsKey(abbr))
                    {
                        var val = itemInfo.AttributeValues[abbr];
                        double limit;
                        // As in CreateDesignLimitAttributes, only the first token is parsed, and
                        // values that do not parse are skipped.
                        if (!string.IsNullOrEmpty(val) && double.TryParse(val.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0], out limit))
                        {
                            IClassAttributeValueBuilder cavb;
                            if ((cavb = measurementBuilder.ClassAttributeValues.Find("Instrument" + label) as IClassAttributeValueBuilder) != null)
                            {
                                cavb.Value = limit;
                            }
                        }
                    }
                }

            }
        }

        private List<EndPoint> ExtractEndpoints(IEquipmentDefinition def, bool requestNonManaged)
        {
            List<EndPoint> endPoints = new List<EndPoint>();
            try
            {
                var cv = FindClassValue(def, "a1peEndPoints");
                if (cv != null)
                {
                    IClassAttributeValue cav = cv.ClassAttributeValues.Find("EndPoints");
                    // If there is no a1peEndPoints class or no array value, the result is an empty
                    // list, not null.
                    if (cav != null && cav.Value is object[])
                    {
                        foreach (var item in cav.Value as object[])
                        {
                            var epValue = item as IClassValue;
                            
                            EndPoint ep = new EndPoint();

                            IClassAttributeValue cava;
                            if ((cava = epValue.ClassAttributeValues.Find("Type")) != null)
                            {
                                ep.Type = cava.Value as string;
                            }

                            // An end point counts as not managed when its Type is empty or differs
                            // from MANAGED_ENDPOINT_TYPE. With requestNonManaged true only those
                            // are returned, and with false only managed ones. Name, URL and Icon
                            // are read only for the end points returned.
                            var managedEndPoint = (string.IsNullOrEmpty(ep.Type)) || ep.Type != MANAGED_ENDPOINT_TYPE;
                            if (requestNonManaged && managedEndPoint || !requestNonManaged && !managedEndPoint)
                            {
                                if ((cava = epValue.ClassAttributeValues.Find("Name")) != null)
                                {
                                    ep.Name = cava.Value as string;
                                }

                                if ((cava = epValue.ClassAttributeValues.Find("URL")) != null)
                                {
                                    ep.Url = cava.Value as string;
                                }

                                if ((cava = epValue.ClassAttributeValues.Find("Icon")) != null)
                                {
                                    ep.Icon = cava.Value as string;
                                }

                                endPoints.Add(ep);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                    "Failed to extract end points from equipment item \"{0}\".", def.Name), ex));
            }

            return endPoints;
        }
        private string ExtractMeasureSetpoint(IClassValue measureCv, string recordNameFormat)
        {
            string driverAttrValue = null;
            if (measureCv != null)
            {
                IClassAttributeValue cava = measureCv.ClassAttributeValues.Find("MeasurementID");
                if (cava != null)
                {
                    var primaryName = cava.Value as string;
                    if (!string.IsNullOrEmpty(primaryName))
                    {
                        if (!string.IsNullOrEmpty(recordNameFormat))
                        {
                            primaryName = string.Format(recordNameFormat, primaryName);
                        }

                        // Example: MeasurementID FT100 with the format {0}.SP gives "FT100.SP:
                        // Sensor:StdSp". Callers split on the first colon to get the record name
                        // FT100.SP.
                        driverAttrValue = string.Format("{0}: Sensor:StdSp", primaryName);
                    }
                }
            }

            return driverAttrValue;
        }

        private static string ExtractSensorClassValue(IClassValue measureCv, string sensorType, string recordNameFormat)
        {
            string driverAttrValue = null;
            if (measureCv != null)
            {
                // The measure's Sensor attribute holds a nested sensor class value. Its PV name is
                // built with the measure attribute's name as sensorType.
                IClassAttributeValue cava = measureCv.ClassAttributeValues.Find("Sensor");
                if (cava.Value != null)
                {
                    IClassValue sensorCv;
                    if ((sensorCv = cava.Value as IClassValue) != null)
                    {
                        driverAttrValue = ExtractSensorProcessValue(sensorCv, sensorType, recordNameFormat);
                    }
                }
            }

            return driverAttrValue;
        }
        private static string ExtractSensorProcessValue(IClassValue sensorCv, string sensorType, string recordNameFormat)
        {
            string driverAttrValue = null;
            if (sensorCv != null)
            {
                IClassAttributeValue cava = sensorCv.ClassAttributeValues.Find("SensorID");
                if (cava != null)
                {
                    var primaryName = cava.Value as string;
                    if (!string.IsNullOrEmpty(primaryName))
                    {
                        if (!string.IsNullOrEmpty(recordNameFormat))
                        {
                            primaryName = string.Format(recordNameFormat, primaryName);
                        }

                        if (string.IsNullOrEmpty(sensorType))
                        {
                            sensorType = "";
                        }

                        // Example: SensorID PT1, format {0}.PV and sensorType Discharge give
                        // "PT1.PV: SensorDischarge:StdPv"; a null sensorType gives "PT1.PV:
                        // Sensor:StdPv".
                        driverAttrValue = string.Format("{0}: Sensor{1}:StdPv", primaryName, sensorType);
                    }
                }
            }

            return driverAttrValue;
        }

        /// <summary>
        /// Returns true when an error was logged and false otherwise. Searches the historian for
        /// records related to the primary names: first which names exist as analog records, then
        /// SPC and KPI records for those names, and OEE records by item name. Every result is
        /// appended to allFoundRecords.
        /// </summary>
        private bool FindAllRelatedIp21RecordNames(Dictionary<string, string> recordNames,
            List<RecordInfo> allFoundRecords)
        {
            var resolver = new InfoPlus21RecordResolver();
            string errorMessage = null;

            if (string.IsNullOrEmpty(settings.Ip21DynamicDataSourceName))
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "The setting \"Ip21DynamicDataSourceName\" is undefined.  Please specify a value for this setting in file \"{0}\". Specify the name of an mMDM Dynamic Data Source of type Historian that references the IP21 database where the records for dynamic attribute values reside.",
                    "ExternalSourceSettings.config")));
            }

            try
            {
                string host;
                // A null host skips the search without a message; an empty host leaves the server
                // message set, so it is logged.
                if ((host = GetIp21ServerName()) != null)
                {
                    errorMessage = string.Format("Failed to find IP21 server (host) name for mMDM data source \"{0}\".",
                        settings.Ip21DynamicDataSourceName);
                    if (!string.IsNullOrEmpty(host))
                    {
                        /* All attributes on the equipment should be searched for analog, SPC, OEE and KPI records since there
                     * is no feasible way to detect the correct record in cases where multiple attributes link to the same record,
                     * and for example one instance attribute is expected to have an AnalogDef and the other instance attribute is
                     * expected to have an SPC record, OEE record, etc.
                     */

                        errorMessage = string.Format("Failed to find IP_AnalogDef records.");
                        // The values of recordNames are record names without the attribute part,
                        // for example FT100.SP.
                        List<RecordInfo> foundRecords =
                            resolver.FindRecordsStd(host, recordNames.Values.ToArray());

                        // Names are compared upper-cased, so a record found as ft100.sp still
                        // matches FT100.SP.
                        var analogNames = new List<string>();
                        foreach (var ri in foundRecords)
                        {
                            analogNames.Add(ri.FoundName.ToUpper());
                        }

                        var analogReferencers = new Dictionary<string, string>();
                        foreach (var kvp in recordNames)
                        {
                            if (analogNames.Contains(kvp.Value.ToUpper()))
                            {
                                analogReferencers.Add(kvp.Key, kvp.Value);
                            }
                        }

                        // Related searches run only for names that exist as analog records. The
                        // OEE search uses every key of itemList, which are source item names.
                        if (analogReferencers.Count > 0)
                        {
                            errorMessage = string.Format("Failed to find SPC records.");
                            foundRecords = resolver.FindRecordsSpc(host, analogReferencers.Values.ToArray());
                            allFoundRecords.AddRange(foundRecords);

                            errorMessage = string.Format("Failed to find KPI records.");
                            foundRecords = resolver.FindRecordsKpi(host, analogReferencers.Values.ToArray());
                            allFoundRecords.AddRange(foundRecords);

                            errorMessage = string.Format("Failed to find OEE records.");
                            foundRecords = resolver.FindRecordsOee(host, itemList.Keys.ToArray());
                            allFoundRecords.AddRange(foundRecords);
                        }

                        errorMessage = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // errorMessage names the search that was running, and the exception texts are
                // appended to it.
                var message = ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    message += (" " + ex.Message);
                }

                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Unexpected error. {0}", message);
                }
                else
                {
                    errorMessage += (string.Format(". {0}", message));
                }
            }
            finally
            {
                // The resolver connection is closed on every path.
                resolver.CloseConnection();
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                LogErrorMessage(Level.Warn, errorMessage);
            }

            return !string.IsNullOrEmpty(errorMessage);
        }
        private IClassValue FindClassValue(IEquipmentDefinition equipDef, string className)
        {
            IClassValue foundValue = null;
            // Returns the first class value whose definition has that name, or null.
            foreach (IClassValue cv in equipDef.ClassValues)
            {
                if (cv.ClassDefinition.Name == className)
                {
                    foundValue = cv;
                    break;
                }
            }

            return foundValue;
        }
        private IClassValueBuilder FindClassValueBuilder(ClassValueCollectionBuilder cvcb, string className)
        {
            IClassValueBuilder foundValue = null;
            if (cvcb != null)
            {
                IClassDefinition cds;
                // Class definitions are cached for the current file. A name that is not found is
                // looked up again next time.
                if (!classList.TryGetValue(className, out cds))
                {
                    cds = GetItem(className, typeof(IClassDefinition)) as IClassDefinition;
                    if (cds != null)
                    {
                        classList.Add(className, cds);
                    }
                }

                if (cds != null)
                {
                    // Null when the item does not carry that class.
                    foundValue = cvcb.Find(cds.ID);
                }
            }

            return foundValue;
        }
        private int FindIdentifierInArray(IIdentifier id, IClassAttributeValueArrayBuilder array)
        {
            int index = -1;
            for (int n = 0; n < ((ICollection)array).Count; n++)
            {
                // Moves the array's Index cursor while scanning and leaves it on the last slot
                // examined, so callers must set Index themselves before writing. Returns -1 when
                // the identifier is absent.
                array.Index = n;
                if (((IClassAttributeValueBuilder)array).Value != null && ((IClassAttributeValueBuilder)array).Value.Equals(id))
                {
                    index = n;
                    break;
                }
            }

            return index;
        }
        private IGenericItem FindMeasurementType(string itemSubType)
        {
            IGenericItem gi = null;
            // A null or empty subtype returns null without a lookup.
            if (!string.IsNullOrEmpty(itemSubType) && !measurementTypeList.TryGetValue(itemSubType, out gi))
            {
                gi = genericRepo.GenericItems.Find(itemSubType) as IGenericItem;
                if (gi != null)
                {
                    measurementTypeList.Add(itemSubType, gi);
                }
            }

            return gi;
        }
        /// <summary>
        /// Gathers primary record names for every error-free item into recordNames, caching each
        /// item's EquipmentDef on the way. A missing definition throws and aborts the whole record
        /// step. Per-item failures are logged and make the result true.
        /// </summary>
        private bool FindPrimaryIp21RecordNames(Dictionary<string, string> recordNames)
        {
            bool hasErrors = false;
            foreach (var item in itemList.Values)
            {
                if (!item.HasErrors)
                {
                    string equipName;
                    if (settings != null && !string.IsNullOrEmpty(settings.DefinitionPrefix))
                    {
                        equipName = settings.DefinitionPrefix + item.Name;
                    }
                    else
                    {
                        equipName = item.Name;
                    }
                    equipName = equipName.Replace('.', '_');

                    IEquipmentDefinition equipDef = item.EquipmentDef;
                    if (equipDef == null)
                    {
                        equipDef = equipRepo.Equipment.Find(equipName) as IEquipmentDefinition;
                        item.EquipmentDef = equipDef;
                    }

                    if (equipDef == null)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                                "Failed to resolve IP21 records. Could not find equipment item \"{0}\" for item \"{1}\" of type \"{2}\".",
                                equipName, item.Name, item.ItemType ?? "")));
                    }

                    if (FindPrimaryIp21RecordNames(item, recordNames))
                    {
                        hasErrors = true;
                    }
                }
            }

            return hasErrors;
        }
        /// <summary>
        /// Adds the PV and SP record names taken from an item's equipment to recordNames and to the
        /// item's PrimaryRecordNames. Keys are the full attribute strings, and values are the
        /// record names before the first colon. EquipmentDef must be set, because the messages
        /// below read it. Returns true when a warning was logged.
        /// </summary>
        public bool FindPrimaryIp21RecordNames(ItemInfo itemInfo, Dictionary<string, string> recordNames)
        {
            if (itemInfo == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new ArgumentNullException("itemInfo"));
            }

            if (recordNames == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new ArgumentNullException("recordNames"));
            }

            String errorMessage = null;
            try
            {
                String classToAssign = itemInfo.ItemClassToAssign;
                // An existing item with no class set falls back to the TypeMap entry for its
                // equipment type.
                if (classToAssign == null)
                {
                    classToAssign = GetEquipmentClassName(itemInfo.EquipmentDef);
                }

                if (classToAssign != null && classToAssign.Length > 0)
                {
                    string primaryName = null;
                    // errorMessage is set before each stage and cleared only at the end. An item
                    // whose equipment lacks the class is therefore logged with this message, and
                    // the method returns true.
                    errorMessage = string.Format("Failed to get class value \"{0}\" for item \"{1}\" of type \"{2} ({3})\".",
                        classToAssign, itemInfo.EquipmentDef.Name, itemInfo.ItemType ?? "", itemInfo.ItemSubType ?? "");
                    IClassValue cv = FindClassValue(itemInfo.EquipmentDef, classToAssign);
                    if (cv != null)
                    {
                        // Cleared so each run rebuilds the list from the current equipment.
                        itemInfo.PrimaryRecordNames.Clear();
                        if (classToAssign == "atSensor")
                        {
                            errorMessage = string.Format(
                                "Failed to extract process values from atSensor class \"{0}\" for item \"{1}\" of type \"{2}\".",
                                classToAssign, itemInfo.EquipmentDef.Name, itemInfo.ItemSubType ?? "");
                            primaryName = ExtractSensorProcessValue(cv, null, settings.Ip21PvRecordNameFormat);
                            if (!string.IsNullOrEmpty(primaryName))
                            {
                                // recordNames is shared by all items, so a name already added for
                                // an earlier item is not added to this item's PrimaryRecordNames.
                                // Only the first item then gets the related records found for that
                                // name.
                                if (!recordNames.ContainsKey(primaryName))
                                {
                                    recordNames.Add(primaryName, primaryName.Split(':')[0]);
                                    itemInfo.PrimaryRecordNames.Add(primaryName, primaryName.Split(':')[0]);
                                }
                            }
                        }
                        else
                        {
                            foreach (IClassAttributeValue cava in cv.ClassAttributeValues)
                            {
                                // Only attributes typed as a class reference to atMeasure are
                                // read. Each element of an array attribute yields both its SP and
                                // its PV name, while a single attribute yields only the PV name.
                                if (typeof(IClassDefinition).IsAssignableFrom(cava.ClassAttributeDefinition.ValueType)
                                    && cava.ClassAttributeDefinition.ReferencedClass != null
                                    && cava.ClassAttributeDefinition.ReferencedClass.Name == "atMeasure")
                                {
                                    errorMessage = string.Format(
                                        "Failed to extract process values from atMeasure class \"{0}\" for item \"{1}\" of type \"{2}\".",
                                        classToAssign, itemInfo.EquipmentDef.Name, itemInfo.ItemSubType ?? "");
                                    if (cava.Value != null)
                                    {
                                        if (cava.ClassAttributeDefinition.IsArray)
                                        {
                                            if (cava.Value is object[])
                                            {
                                                foreach (var val in cava.Value as object[])
                                                {
                                                    var measureCv = val as IClassValue;
                                                    if (measureCv != null)
                                                    {
                                                        primaryName = ExtractMeasureSetpoint(measureCv, settings.Ip21SpRecordNameFormat);
                                                        if (!string.IsNullOrEmpty(primaryName))
                                                        {
                                                            if (!recordNames.ContainsKey(primaryName))
                                                            {
                                                                recordNames.Add(primaryName, primaryName.Split(':')[0]);
                                                                itemInfo.PrimaryRecordNames.Add(primaryName, primaryName.Split(':')[0]);
                                                            }
                                                        }

                                                        // The measure attribute's name becomes the sensor
                                                        // type, so an array attribute named Flow gives names
                                                        // of the form "record: SensorFlow:StdPv".
                                                        primaryName = ExtractSensorClassValue(measureCv,
                                                            cava.ClassAttributeDefinition.Name,
                                                            settings.Ip21PvRecordNameFormat);
                                                        if (!string.IsNullOrEmpty(primaryName))
                                                        {
                                                            if (!recordNames.ContainsKey(primaryName))
                                                            {
                                                                recordNames.Add(primaryName, primaryName.Split(':')[0]);
                                                                itemInfo.PrimaryRecordNames.Add(primaryName, primaryName.Split(':')[0]);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            errorMessage = string.Format(
                                                "Failed to extract process values from atSensor class \"{0}\" for item \"{1}\" of type \"{2}\".",
                                                classToAssign, itemInfo.EquipmentDef.Name, itemInfo.ItemSubType ?? "");
                                            primaryName = ExtractSensorClassValue(cava.Value as IClassValue,
                                                cava.ClassAttributeDefinition.Name, settings.Ip21PvRecordNameFormat);
                                            if (!string.IsNullOrEmpty(primaryName))
                                            {
                                                if (!recordNames.ContainsKey(primaryName))
                                                {
                                                    recordNames.Add(primaryName, primaryName.Split(':')[0]);
                                                    itemInfo.PrimaryRecordNames.Add(primaryName, primaryName.Split(':')[0]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Clearing the message here marks success for the item.
                        errorMessage = null;
                    }
                }
            }
            catch (Exception ex)
            {
                var message = ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    message += (" " + ex.Message);
                }

                if (string.IsNullOrEmpty(errorMessage))
                {
                    errorMessage = string.Format("Unexpected error. {0}", message);
                }
                else
                {
                    errorMessage += (string.Format(". {0}", message));
                }
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                LogErrorMessage(Level.Warn, errorMessage);
            }

            return !string.IsNullOrEmpty(errorMessage);
        }
        /// <summary>
        /// Returns the attribute part of the first reference whose component part equals itemName
        /// exactly. For itemName P101: P101:Outlet gives Outlet, while P101 alone or P101: gives
        /// nothing. X:Y:Z splits at the last colon into X:Y and Z.
        /// </summary>
        public static string FindReferenceAttribute(string itemName, ItemInfo itemInfo)
        {
            string refType = null;
            foreach (var refName in itemInfo.References)
            {
                string attrName = null;
                var cname = refName;
                var n = refName.LastIndexOf(':');
                if (n > 0)
                {
                    cname = refName.Substring(0, n);
                    if (refName.Length > (n + 1))
                    {
                        attrName = refName.Substring(n + 1);
                    }
                }

                if (cname == itemName && !string.IsNullOrEmpty(attrName))
                {
                    refType = attrName;
                    break;
                }
            }

            return refType;
        }

        private void FindRelatedIp21RecordNames(ItemInfo itemInfo, List<RecordInfo> allFoundRecords)
        {
            foreach (var ri in allFoundRecords)
            {
                // A found record belongs to the item when its search name is one of the item's
                // primary record names or, ignoring case, the item's own name, which covers the
                // OEE search by item name.
                bool useRecord = itemInfo.PrimaryRecordNames.Values.Contains(ri.SearchName);
                if (!useRecord)
                {
                    useRecord = (itemInfo.Name.ToUpper() == ri.SearchName.ToUpper());
                }

                if (useRecord && string.IsNullOrEmpty(ri.ErrorMessage) && !string.IsNullOrEmpty(ri.FoundName))
                {
                    // The label comes from the record's definition name: kpidef gives KPI, oeedef
                    // gives OEE, names starting with q_xbar give SPC, and anything else gives ???.
                    // The key is the found name, a colon and the label.
                    string recType = (ri.FoundDefintionName.ToLower() == "kpidef" ? "KPI" :
                        (ri.FoundDefintionName.ToLower() == "oeedef" ? "OEE" :
                        (ri.FoundDefintionName.ToLower().StartsWith("q_xbar") ? "SPC" : "???")));
                    var recName = string.Format("{0}: {1}", ri.FoundName, recType);
                    if (!itemInfo.RelatedRecordNames.ContainsKey(recName))
                    {
                        itemInfo.RelatedRecordNames.Add(recName, ri.FoundName);
                    }
                }
            }
        }
        private static TypeMapEntry FindTypeBySource(string searchType, TypeMapEntry[] typeMap)
        {
            TypeMapEntry tme = null;
            // Case-insensitive, and the first matching entry wins. GetEquipmentClassName does the
            // reverse lookup case-sensitively.
            if (!string.IsNullOrEmpty(searchType) && typeMap != null && typeMap.Length > 0)
            {
                foreach (var tmx in typeMap)
                {
                    if (tmx != null && !string.IsNullOrEmpty(tmx.SourceType) &&
                        string.Compare(tmx.SourceType, searchType, true) == 0)
                    {
                        tme = tmx;
                        break;
                    }
                }
            }

            return tme;
        }

        private string FormatUri(SearchResult result)
        {
            string uri = result.Uri;
            if (!string.IsNullOrEmpty(uri))
            {
                // Only URIs containing &file=, in any case, are rewritten. Everything after those
                // six characters is placed into a fixed relative page address, with graphic added
                // when ItemType is GRAPHIC. Other URIs are stored unchanged.
                var n = uri.ToLower().IndexOf("&file=");
                if (n >= 0)
                {
                    uri = string.Format("/processexplorer/ixrerio.html?processexplorer{1}?nav=true&file={0}",
                        uri.Substring(n + 6), result.ItemType == "GRAPHIC" ? "graphic" : "");
                }
            }

            return uri;
        }

        private void GetDefaultValues()
        {
            const string methodName = nameof(GetDefaultValues);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            synchDate = DateTime.UtcNow;
            ILocaleDefinition ldef;
            // Each of the three lookups below is required. A missing one throws and fails the file
            // with a message saying what to create or load.
            if ((ldef = GetItem("Default", typeof(ILocaleDefinition)) as ILocaleDefinition) != null)
            {
                localeDefaultId = ldef.ID;
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "Failed to find a Locale definition named \"{0}\".  This Locale definition is required for external source synchronization.  Please create a Locale definition named \"{0}\" under the Business Component folder in this mMDM system.",
                    "Default")));
            }

            IBusinessProcessDefinition bpdef;
            if ((bpdef = GetItem("Default", typeof(IBusinessProcessDefinition)) as IBusinessProcessDefinition) != null)
            {
                businessProcessDefaultId = bpdef.ID;
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "Failed to find a Business Process definition named \"{0}\".  This Business Process definition is required for external source synchronization.  Please create a Business Process definition named \"{0}\" under the Business Component folder in this mMDM system.",
                    "Default")));
            }

            IGenericItem giax;
            if ((giax = genericRepo.GenericItems.Find("atHexagonExternalSource") as IGenericItem) != null)
            {
                externalMasterTypeIdentifier = ((IRepositoryItem)giax).CreateIdentifier();
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                    "Failed to find generic item \"{0}\".  This Generic definition is required for external source synchronization.  Please ensure that the a1peEquipmentClasses.xml Bulk Load file was loaded into this mMDM system.",
                    "atHexagonExternalSource")));
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private string GetEquipmentClassName(IEquipmentDefinition item)
        {
            string className = null;
            if (item != null && item.EquipmentType != null)
            {
                // Maps an equipment type back to its class through TypeMap, comparing TargetType
                // case-sensitively. The first match wins, and null means there is no entry.
                foreach (var tme in settings.TypeMap)
                {
                    if (item.EquipmentType.Name == tme.TargetType)
                    {
                        className = tme.MdmClass;
                        break;
                    }
                }
            }

            return className;
        }

        private Dictionary<string, HierarchyInstance> GetHierarchyNames()
        {
            Dictionary<string, HierarchyInstance> hierarchyNames = new Dictionary<string, HierarchyInstance>();
            string previousItemName = "";
            foreach (var ii in itemList.Values)
            {
                // Only error-free items that need saving contribute. Skipping a name equal to the
                // previous one only saves lookups; ContainsKey still prevents duplicates when
                // names alternate.
                if (ii.NeedsSave && !ii.HasErrors && !string.IsNullOrEmpty(ii.HierarchyName) &&
                    previousItemName != ii.HierarchyName)
                {
                    previousItemName = ii.HierarchyName;
                    if (!hierarchyNames.ContainsKey(previousItemName))
                    {
                        hierarchyNames.Add(previousItemName, new HierarchyInstance());
                    }
                }
            }

            return hierarchyNames;
        }

        private string GetHistorianAdsaName(IDynamicDataSourceDefinition ddSource)
        {
            string adsaName = null;
            foreach (var commLayer in ddSource.CommunicationLayers)
            {
                // Only the first process data communication layer is read, even if its connection
                // string is empty. The result is upper-cased.
                if (commLayer.CommunicationType is IDynamicDataProcessDataCommunicationType)
                {
                    adsaName = commLayer.ConnectionString;
                    if (string.IsNullOrEmpty(adsaName))
                    {
                        break;
                    }
                    else
                    {
                        adsaName = adsaName.ToUpper();
                        break;
                    }
                }
            }

            return adsaName;
        }

        private string GetHistorianAdsaName()
        {
            string adsaName = null;
            // ValidateDynamicDataSource throws when the data source is missing or of the wrong
            // type, so the result is null or empty only when no process data layer exists or its
            // connection string is empty.
            var ds = ValidateDynamicDataSource();
            if (ds != null)
            {
                adsaName = GetHistorianAdsaName(ds);
            }

            return adsaName;
        }

        private string GetIp21ServerName()
        {
            string serverName = null;
            var ds = ValidateDynamicDataSource();
            if (ds != null)
            {
                var adsaName = GetHistorianAdsaName(ds);
                // Unlike ProcessCsvFile, which skips the record step when the name is empty, this
                // method throws.
                if (!string.IsNullOrEmpty(adsaName))
                {
                    serverName = GetIp21ServerNameFromAdsa(adsaName);
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                        "Failed to find ADSA name for mMDM Dynamic Data Source \"{0}\". Ensure it is a Historian data source using the Process Da",
                        ds.Name)));
                }
            }

            return serverName;
        }

        private string GetIp21ServerNameFromAdsa(string adsaName)
        {
            // errorMessage is set before each step, so the thrown message names the step that
            // failed. A failing property query, for example, gives the outer prefix, then the
            // query message, then the exception texts.
            var errorMessage = "Failed to create ADSA component.";
            String value = null;
            try
            {
                // create ADSA component
                BelneLia.ADSA.Locator.IAtDataSourceLocator2 loc = new DsaLocatorClass();
                if (loc != null)
                {
                    // make query
                    errorMessage = string.Format("Failed to query ADSA properties for data source \"{0}\".",
                        adsaName);

                    var bagx = loc.QueryDataSourceProperties(m_ip21CatID, adsaName);

                    IAtPropertyBagEx bag;
                    if ((bag = bagx as IAtPropertyBagEx) != null)
                    {
                        errorMessage = string.Format("Failed to read the HOST ADSA property for data source \"{0}\".",
                            adsaName);
                        // If Host comes back as anything other than a string, null is returned and
                        // ProcessCsvFile skips the record step.
                        value = bag.Read("Host") as string;

                        errorMessage = null;
                    }
                    else
                    {
                        errorMessage = string.Format(
                            "Failed to find an IP21 Process Data service on data soure named \"{0}\".", adsaName);
                    }
                }
                else
                {
                    errorMessage = "Failed to create the ADSA Locator class.";
                }
            }
            catch (Exception ex)
            {
                errorMessage = BuildErrorMessage(errorMessage, ex);
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                    new Exception(string.Format("Could not get IP21 server name from ADSA.  {0}", errorMessage)));
            }

            return value;
        }
        private IRepositoryItem GetItem(string name, Type itemType)
        {
            IRepositoryItem ri = null;
            // Goes through GetWorkspace, so a call made while the connection is closed opens a new
            // one.
            IWorkspace ws = GetWorkspace();
            if (ws != null)
            {
                var ic = ws.LookupControllerType(itemType);

                IRepositoryController rc;
                if ((rc = ws.Find(ic) as IRepositoryController) != null)
                {
                    IRepository repo = rc.GetRepository(null, false);
                    // Exact name match through the controller registered for the item type.
                    ri =
                        repo.Find(repo.QueryFactory.CreateNameCompareQuery(name, itemType, null,
                            NameQueryComparisonEnum.Exactly, true)) as IRepositoryItem;
                    // Time-versioned items are returned as of defaultDate.
                    if (ri != null && ri is ITimespanElement)
                    {
                        ri = ((ITimespanElement)ri).At(defaultDate);
                    }
                }
            }
            return ri;
        }
        private String GetNodePath(ItemInfo itemInfo)
        {
            // Builds a dotted path from the root down, with dots inside each name replaced: item
            // A.B under Root gives Root.A_B.
            var path = itemInfo.Name.Replace('.', '_');
            for (var parent = itemInfo.Parent; parent != null; parent = parent.Parent)
            {
                path = parent.Name.Replace('.', '_') + "." + path;
            }

            return path;
        }
        private IRepository GetRepository(string controllerName)
        {
            IRepository repository = null;
            IWorkspace ws = GetWorkspace();
            if (ws == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                    new NullReferenceException("Workspace is unexpectedly null."));
            }

            // Looks the controller up by name only; a missing controller throws and fails the
            // file.
            var query = new IdentityQuery("", 0, Guid.Empty, controllerName);

            IRepositoryController equipController;
            if ((equipController = ws.Find(query) as IRepositoryController) == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(string.Format(
                        "Could not find controller with name \"{0}\".", controllerName)));
            }

            repository = equipController.GetRepository(null);

            return repository;
        }
        private IWorkspace GetWorkspace()
        {
            int diagIndex = 0;
            if (diagnosticLog.Logger.IsEnabledFor(Level.Trace))
            {
                const string methodName = nameof(GetWorkspace);
                diagIndex = LogHelper.Entering(diagnosticLog, Level.Trace, "", methodName);
            }
            // Opens a connection only when none is cached.
            if (ws == null)
            {
                try
                {
                    if (!string.IsNullOrEmpty(workspaceName))
                    {
                        conn = new Connection();
                        conn.OpenTimeout = 60000;
                        conn.Open(this.workspaceName);
                        ws = conn.Workspace;
                        if (ws == null)
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                new Exception(string.Format("Workspace was unexpectedly null. Workspace name: \"{0}\".",
                                    workspaceName)));
                        }
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                            new Exception("Workspace name was unexpectedly null or empty."));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, including the null-workspace case thrown above, is rewrapped
                    // with only the original message text. That case gives: Failed to open
                    // workspace "X". Workspace was unexpectedly null. Workspace name: "X".
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                        new Exception(string.Format("Failed to open workspace \"{0}\". {1}", workspaceName, ex.Message)));
                }
            }

            if (diagnosticLog.Logger.IsEnabledFor(Level.Trace))
            {
                const string methodName = nameof(GetWorkspace);
                LogHelper.Exiting(diagnosticLog, Level.Trace, "", methodName, diagIndex);
            }
            return ws;
        }

        private void Initialize()
        {
            // Clears the per-file caches. itemList and hierarchyNames are rebuilt later in the
            // file in any case.
            classList.Clear();
            measurementTypeList.Clear();
            if (hierarchyNames != null)
            {
                hierarchyNames.Clear();
            }
        }

        private void LogActivityMessage(string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                LogHelper.Info(diagnosticLog, null, "", message);

                // Writes to Activity.log in the configured folder itself, not in SdxIn. While
                // settings is null, the folder comes from SynchSupport.
                string folder = settings == null ? SynchSupport.GetExternalSourceFolder(true) : settings.Folder;
                if (!string.IsNullOrEmpty(folder))
                {
                    var filePath = Path.Combine(folder, "Activity.log");
                    // Each line starts with the sortable local date-time, a dot and three-digit
                    // milliseconds.
                    File.AppendAllText(filePath, String.Format("{0}.{1}: {2}\r\n", DateTime.Now.ToString("s"),
                        DateTime.Now.ToString("fff"), message));
                }
            }
        }

        private void LogErrorMessage(Level level, string errorMessage)
        {
            if (!string.IsNullOrEmpty(errorMessage))
            {
                LogHelper.Log(diagnosticLog, level, null, "", errorMessage);

                // Writes Errors.txt in the configured folder; LogValidationErrors writes a
                // separate Errors.txt inside SdxIn.
                string folder = settings == null ? SynchSupport.GetExternalSourceFolder(true) : settings.Folder;
                if (!string.IsNullOrEmpty(folder))
                {
                    var filePath = Path.Combine(folder, "Errors.txt");
                    File.AppendAllText(filePath, String.Format("{0}.{1}: {2}\r\n", DateTime.Now.ToString("s"),
                        DateTime.Now.ToString("fff"), errorMessage));
                }
            }
        }

        private void LogItemErrors()
        {
            bool hasErrors = false;
            foreach (var ii in itemList.Values)
            {
                if (ii.ErrorList != null)
                {
                    foreach (string msg in ii.ErrorList)
                    {
                        if (!string.IsNullOrEmpty(msg))
                        {
                            // The summary line goes to Activity.log once, before the first
                            // message. Each message goes to Errors.txt prefixed with the item
                            // name.
                            if (!hasErrors)
                            {
                                hasErrors = true;
                                LogActivityMessage("Error(s) were found while processing the items. Plese review Errors.txt for details.");
                            }

                            LogErrorMessage(Level.Warn, string.Format("Item {0}: {1}", ii.Name, msg));
                        }
                    }
                }
            }
        }

        private void LogValidationErrors(ValidationException[] errors)
        {
            // Only runs when the folder is set. Each error adds one line with its message and, if
            // present, its direct inner message.
            if (errors != null && errors.Length > 0 && !string.IsNullOrEmpty(settings.Folder))
            {
                var errorMessage = "Validation errors prevented the saving of processed equipment items from an external source.\r\n\r\n";
                foreach (var ve in errors)
                {
                    errorMessage += (ve.Message);
                    if (ve.InnerException != null)
                    {
                        errorMessage += (" " + ve.InnerException.Message);
                    }

                    errorMessage += ("\r\n");
                }

                // Unlike LogErrorMessage, this writes to the Errors.txt in the SdxIn subfolder.
                var fileName = Path.Combine(settings.Folder, "SdxIn", "Errors.txt");
                File.AppendAllText(fileName, errorMessage);
            }
        }

        private void LoadExistingEquipment()
        {
            if (equipRepo != null)
            {
                // Starts a new dictionary for each file, dropping every item from the previous
                // file.
                itemList = new Dictionary<string, ItemInfo>();
                foreach (IEquipmentDefinition eq in equipRepo.Equipment)
                {

                    // Reads the version current now, whereas the update steps work at defaultDate.
                    if (eq.At(DateTime.UtcNow) is IEquipmentDefinition def)
                    {
                        // With a prefix set, equipment without the prefix is skipped, because
                        // ConvertEquipmentName returns null for it.
                        string basicName = ConvertEquipmentName(def.Name);

                        if (!string.IsNullOrEmpty(basicName))
                        {
                            IClassValue cv;
                            // Only equipment carrying atExternalSynch is loaded here; other
                            // equipment enters itemList only when a hierarchy node points at it.
                            if ((cv = def.ClassValues.Find("atExternalSynch")) != null)
                            {
                                // Loaded items are not marked NeedsSave here. They are written
                                // again only when the CSV names them or a saved item references
                                // them.
                                ItemInfo itemInfo = new ItemInfo(basicName);
                                itemInfo.Description = def.Description;
                                itemInfo.EquipmentDef = def;

                                IClassAttributeValue cava;
                                if ((cava = cv.ClassAttributeValues.Find("ExternalId")) != null && cava.Value != null)
                                {
                                    itemInfo.ExternalId = cava.Value.ToString();
                                }

                                if (def.EquipmentType != null)
                                {
                                    itemInfo.ItemType = def.EquipmentType.Name;
                                }

                                itemInfo.ItemClassToAssign = GetEquipmentClassName(def);
                                if (!string.IsNullOrEmpty(itemInfo.ItemClassToAssign) &&
                                    itemInfo.ItemClassToAssign == "atSensor")
                                {
                                    IClassValue valueClass;
                                    if ((valueClass = FindClassValue(def, itemInfo.ItemClassToAssign)) != null)
                                    {
                                        IGenericItem measType;
                                        if ((measType = valueClass.ClassAttributeValues.Find("MeasurementType") as IGenericItem) != null)
                                        {
                                            itemInfo.ItemSubType = measType.Name;
                                        }
                                    }
                                }

                                itemList.Add(basicName, itemInfo);
                            }
                        }
                    }
                }
            }
        }

        private void PerformAspenSearchScan()
        {
            const string methodName = nameof(PerformAspenSearchScan);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            string errorMessage = null;
            try
            {
                // Split does not trim, so in a value such as A, B the second token is " B" with a
                // leading space and matches nothing exactly.
                if (!string.IsNullOrEmpty(settings.AspenSearchScanProcessing) &&
                    settings.AspenSearchScanProcessing.Split(',').Contains("MMDM"))
                {
                    LogActivityMessage("Starting Aspen Search mMDM scan.");

                    // This should throw an exception if a novel external data source.
                    ValidateSearchScanDataSource();

                    // Loop slowly trying to invoke the scan.
                    var n = 30;
                    // Up to 30 start attempts with 10-second waits between them. While the service
                    // reports a scan already in progress, the loop retries through 29 waits, about
                    // 290 seconds, then gives up with the cancel message. Any other error stops
                    // the loop at once.
                    while (n > 0)
                    {
                        --n;
                        errorMessage = AspenSearchResolver.InvokeAspenSearchScan(settings.PdRestServerName,
                            settings.AspenSearchScanDataSource?.ToUpper());
                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            if (errorMessage.Contains("Scan already in progress"))
                            {
                                errorMessage = null;
                                if (n == 0)
                                {
                                    errorMessage = "Cancelling Aspen Search mMDM scan after waiting 5 minutes for a previous scan to complete.";
                                    LogActivityMessage(errorMessage);
                                }
                            }
                            else
                            {
                                n = 0;
                            }
                        }
                        else
                        {
                            n = 0;
                        }

                        if (n > 0)
                        {
                            // The waiting message is logged once, after the first attempt.
                            if (n == 29)
                            {
                                LogActivityMessage("Waiting up to 5 minutes for a previous Aspen Search scan to complete.");
                            }

                            Thread.Sleep(10000);
                        }
                    }

                    // Loop slowly checking that the scan has completed.
                    if (string.IsNullOrEmpty(errorMessage))
                    {
                        // The completion check starts after a 10-second wait and then polls up to
                        // 30 times, 10 seconds apart. In the worst case, the start and monitoring
                        // loops together keep the processing thread busy for about ten minutes.
                        Thread.Sleep(10000);
                        n = 30;
                        var begin = DateTime.Now;
                        while (n > 0)
                        {
                            --n;
                            string status = AspenSearchResolver.QueryAspenSearchScanResults(
                                settings.PdRestServerName, ref errorMessage);
                            if (!string.IsNullOrEmpty(errorMessage))
                            {
                                n = 0;
                            }
                            else if (status == "COMPLETE")
                            {
                                n = 0;
                                TimeSpan duration = DateTime.Now - begin;
                                // The duration is measured from after the initial 10-second wait,
                                // not from the start request.
                                LogActivityMessage(string.Format("Aspen Search mMDM scan has completed after {0} seconds.", (int)duration.TotalSeconds));
                            }
                            else if (n == 0)
                            {
                                errorMessage = "Stopped monitoring Aspen Search mMDM scan progress after checking for 5 minutes.";
                            }

                            if (n > 0)
                            {
                                if (n == 29)
                                {
                                    LogActivityMessage("Waiting up to 5 minutes for Aspen Search mMDM scan to complete.");
                                }

                                Thread.Sleep(10000);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here, including the data source check, are only logged; the file is not
                // marked as failed.
                errorMessage = BuildErrorMessage("Failed to start Aspen Search scan.", ex);
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                LogActivityMessage("Errors were found while starting an Aspen Search mMDM scan. Please review Errors.txt for details.");
                LogErrorMessage(Level.Warn, errorMessage);
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private void ProcessEquipment()
        {
            const string methodName = nameof(ProcessEquipment);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            LogActivityMessage("Processing equipment items.");

            // ddSource is passed down for the SP and PV dynamic definitions.
            var ddSource = ValidateDynamicDataSource();
            bool hasWarnings = false;
            foreach (var itemInfo in itemList.Values)
            {
                if (itemInfo.NeedsSave && !itemInfo.HasErrors)
                {
                    string mmdmName;
                    if (settings != null && !string.IsNullOrEmpty(settings.DefinitionPrefix))
                    {
                        mmdmName = settings.DefinitionPrefix + itemInfo.Name;
                    }
                    else
                    {
                        mmdmName = itemInfo.Name;
                    }
                    mmdmName = mmdmName.Replace('.', '_');

                    // Prefers the definition cached on the item, then a lookup by stored name; a
                    // missing definition fails the file.
                    IEquipmentDefinition equipDef = itemInfo.EquipmentDef;
                    if (equipDef == null)
                    {
                        equipDef = equipRepo.Equipment.Find(mmdmName) as IEquipmentDefinition;
                    }

                    IEquipmentDefinitionBuilder builder = null;
                    if (equipDef == null)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                            new NullReferenceException(string.Format(
                                "Failed to process equipment. Could not find equipment item \"{0}\".", mmdmName)));
                    }

                    // Modified at the fixed defaultDate. The description and type are set again so
                    // that changes in the file reach existing equipment.
                    builder = equipRepo.Equipment.ModifyAt(equipDef, defaultDate);
                    if (builder != null)
                    {
                        builder.Description = itemInfo.Description;

                        string itemType = itemInfo.ItemType;
                        if (!string.IsNullOrEmpty(itemType))
                        {
                            if (equipRepo.EquipmentTypes.Find(itemType) is IEquipmentType et)
                            {
                                builder.EquipmentTypeID = et.ID;
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                    new NullReferenceException(string.Format(
                                        "Failed to process equipment. Could not find Equipment type \"{0}\" while processing item \"{1}\".",
                                        itemType, itemInfo.Name)));
                            }
                        }

                        // Classes are added before their values, because
                        // AssignEquipmentClassValues finds the class value builders for the
                        // classes added here, including the atGeneric fallback.
                        AssignEquipmentClasses(builder, itemInfo);

                        if (AssignEquipmentClassValues(builder, itemInfo, ddSource))
                        {
                            hasWarnings = true;
                        }

                        IEquipmentDefinition newEquipDef;
                        if ((newEquipDef = builder.Create() as IEquipmentDefinition) != null)
                        {
                            // The new definition is cached on the item; BuildHierarchies and the
                            // record and URL steps use it.
                            itemInfo.EquipmentDef = newEquipDef;
                            if (equipDef == null)
                            {
                                equipRepo.Equipment.Add(newEquipDef);
                            }
                            else
                            {
                                equipRepo.Equipment.Replace(equipDef, newEquipDef);
                            }
                        }
                        else
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                new NullReferenceException(string.Format(
                                    "Failed to process equipment. Could create Equipment item \"{0}\" while processing item \"{1}\" of type \"{2}\".",
                                    mmdmName, itemInfo.Name, itemInfo.ItemType ?? "")));
                        }
                    }
                    else
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                            new NullReferenceException(string.Format(
                                "Failed to process equipment. Could not get a builder for Equipment item \"{0}\".",
                                mmdmName)));
                    }
                }
            }

            // Unlike the creation steps, validation errors here are only logged: Update is not
            // called and no exception is thrown, so the file is still reported as processed.
            if (equipRepo.PendingChanges.Length != 0)
            {
                var verrors = equipRepo.ValidateChanges(500);
                if (verrors == null || verrors.Length == 0)
                {
                    equipRepo.Update();
                }
                else
                {
                    LogValidationErrors(verrors);
                }
            }

            if (hasWarnings)
            {
                LogActivityMessage("Warnings were found while processing equipment items. Please review Errors.txt for details.");
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private void RefreshRepositories()
        {
            const string methodName = nameof(RefreshRepositories);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            equipRepo = GetRepository("Equipment") as IEquipmentRepository;
            if (equipRepo == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(
                    "Could not find an Equipment Repository.  This is unusual.  Ensure that mMDM security permits access to the current user, and verify the component is declared for loading in the Default_Database workspace."));
            }

            ddRepo = GetRepository("DynamicData") as IDynamicDataRepository;
            if (ddRepo == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(
                    "Could not find a Dynamic Data Repository.  This is unusual.  Ensure that mMDM security permits access to the current user, and verify the component is declared for loading in the Default_Database workspace."));
            }

            genericRepo = GetRepository("Generic") as IGenericRepository;
            if (genericRepo == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(
                    "Could not find a Generic Item Repository.  This is unusual.  Ensure that mMDM security permits access to the current user, and verify the component is declared for loading in the Default_Database workspace."));
            }

            hierRepo = GetRepository("Hierarchy") as IHierarchyRepository;
            if (hierRepo == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new NullReferenceException(
                    "Could not find a Hierarchy Repository.  This is unusual.  Ensure that mMDM security permits access to the current user, and verify the component is declared for loading in the Default_Database workspace."));
            }
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private void ResolveAspenSearchUrls()
        {
            const string methodName = nameof(ResolveAspenSearchUrls);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            bool hasErrors = false;
            string errorMessage = null;

            try
            {
                LogActivityMessage("Resolving Aspen Search URLs on equipment a1peEndPoints class.");

                string[] supportedTypes = null;
                if (!string.IsNullOrEmpty(settings.AspenSearchSupportedTypes))
                {
                    supportedTypes = settings.AspenSearchSupportedTypes.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
                }

                foreach (var item in itemList.Values)
                {
                    string equipName;
                    if (settings != null && !string.IsNullOrEmpty(settings.DefinitionPrefix))
                    {
                        equipName = settings.DefinitionPrefix + item.Name;
                    }
                    else
                    {
                        equipName = item.Name;
                    }
                    equipName = equipName.Replace('.', '_');

                    IEquipmentDefinition equipDef = item.EquipmentDef;
                    if (equipDef == null)
                    {
                        equipDef = equipRepo.Equipment.Find(equipName) as IEquipmentDefinition;
                        item.EquipmentDef = equipDef;
                    }

                    if (equipDef != null)
                    {
                        try
                        {
                            IEquipmentDefinitionBuilder builder = equipRepo.Equipment.ModifyAt(equipDef, defaultDate);
                            if (builder != null)
                            {
                                errorMessage = string.Format("Failed to extract non-managed endpoint data from equipment item \"{0}\".", equipDef.Name);
                                bool storedEp = false;
                                List<EndPoint> ep = ExtractEndpoints(equipDef, true);
                                storedEp = StoreEndPoints(ep, builder, false);

                                errorMessage = string.Format("Failed to find URLs for equipment item \"{0}\".", equipDef.Name);
                                var names = new List<string>(item.PrimaryRecordNames.Values.ToArray().Distinct());
                                names.AddRange(item.RelatedRecordNames.Values.ToArray().Distinct());
                                var uniqueNames = new List<string>(names.Distinct());
                                AspenSearchResolver resolver = new AspenSearchResolver();

                                resolver.MaxQueryRows = settings.MaxSearchResultCount;
                                if (supportedTypes != null && supportedTypes.Length != 0)
                                {
                                    resolver.SupportedTypes = supportedTypes;
                                }

                                var searchResults = resolver.FindRecordUrls(settings.PdRestServerName,
                                    uniqueNames.ToArray(), adsaName);

                                errorMessage = string.Format("Failed to populate URLs found in Aspen Search for equipment item \"{0}\".", equipDef.Name);
                                if (searchResults.Count > 0)
                                {
                                    if (StoreSearchResultEndPoints(searchResults, builder, true))
                                    {
                                        storedEp = true;
                                    }
                                }

                                if (storedEp)
                                {
                                    IEquipmentDefinition newEquipDef;
                                    if ((newEquipDef = builder.Create() as IEquipmentDefinition) != null)
                                    {
                                        item.EquipmentDef = newEquipDef;
                                        equipRepo.Equipment.Replace(equipDef, newEquipDef);
                                    }
                                }

                                errorMessage = null;
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                    new NullReferenceException(string.Format(
                                        "Failed to get a builder for Equipment item \"{0}\".", equipName)));
                            }
                        }
                        catch (Exception ex)
                        {
                            errorMessage = BuildErrorMessage(errorMessage, ex);
                        }

                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            hasErrors = true;
                            LogErrorMessage(Level.Warn, errorMessage);
                        }
                    }
                    errorMessage = null;
                }

                if (equipRepo.PendingChanges.Length != 0)
                {
                    var verrors = equipRepo.ValidateChanges(500);
                    if (verrors == null || verrors.Length == 0)
                    {
                        equipRepo.Update();
                    }
                    else
                    {
                        LogValidationErrors(verrors);
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = BuildErrorMessage(errorMessage, ex);
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                hasErrors = true;
                LogErrorMessage(Level.Warn, errorMessage);

            }

            if (hasErrors)
            {
                errorMessage = string.Format("{0} were found while resolving Aspen Search URLs. Please review Errors.txt for details.", string.IsNullOrEmpty(errorMessage) ? "Warnings" : "Errors");
                LogActivityMessage(errorMessage);
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private void ResolveExistingHierarchies()
        {
            const string methodName = nameof(ResolveExistingHierarchies);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            LogActivityMessage("Resolving existing hierarchies.");

            foreach (var hierName in hierarchyNames)
            {
                string mmdmHierName = !string.IsNullOrEmpty(settings.DefinitionPrefix)
                    ? settings.DefinitionPrefix + hierName.Key
                    : hierName.Key;
                mmdmHierName = mmdmHierName.Replace('.', '_');

                IHierarchyDefinition hierDef;
                if ((hierDef = hierRepo.Hierarchies.Find(mmdmHierName) as IHierarchyDefinition) != null)
                {
                    hierName.Value.HierarchyDefinition = hierDef;
                    foreach (var node in hierDef.AllNodes)
                    {
                        if (node.ContentIdentifier != null)
                        {
                            IEquipmentDefinition edef;
                            if ((edef = ws.Find(node.ContentIdentifier) as IEquipmentDefinition) != null)
                            {
                                ItemInfo nodeItem = null;

                                var allNamesExceptFirst = ConvertEquipmentName(edef.Name);
                                if (!string.IsNullOrEmpty(allNamesExceptFirst) &&
                                    !itemList.TryGetValue(allNamesExceptFirst, out nodeItem))
                                {
                                    nodeItem = new ItemInfo(allNamesExceptFirst) { Description = edef.Description };
                                    itemList.Add(nodeItem.Name, nodeItem);
                                }

                                if (nodeItem != null)
                                {
                                    if (nodeItem.EquipmentDef == null)
                                    {
                                        nodeItem.EquipmentDef = edef;
                                    }

                                    // If external source item has no defined hierarchy, or same hierarchy defined for
                                    // external source and hierarchy in mMDM then it is assumed to be a member of the
                                    // hierarchy defined for the mMDM hierarchy.
                                    if (string.IsNullOrEmpty(nodeItem.HierarchyName) ||
                                        nodeItem.HierarchyName == hierName.Key)
                                    {
                                        nodeItem.HierarchyName = hierName.Key;
                                        nodeItem.IsHierarchyNode = true;
                                        if (string.IsNullOrEmpty(nodeItem.ParentName))
                                        {
                                            nodeItem.ParentName = node.ParentNode?.Name;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Now, all the items have potentially been related to their parent and child relationships.
            // However, in order to find the parents, all the items must be added since the above code
            // explicitly only adds nodes with hierarchy names being added.
            foreach (var ii in itemList.Values)
            {
                ItemInfo parentInfo;
                if (!string.IsNullOrEmpty(ii.ParentName) && ii.ParentName != "$$NONE$$" && ii.Parent == null &&
                    itemList.TryGetValue(ii.ParentName, out parentInfo))
                {
                    ii.Parent = parentInfo;
                }

                // There is essentially no guarantee that the set of references will refer only to items that
                // are named with a parent hierarchy, so resolve all references, too.
                ResolveReferences(ii, itemList);
            }
            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }

        private void ResolveHierarchyNodes(ref IHierarchyDefinitionBuilder builder, ref HierarchyInstance hierInstance, ref string currentHierName,
            Dictionary<string, HierarchyInstance> hierarchyNames)
        {
            LogActivityMessage("Resolving hierarchy nodes.");

            foreach (var ii in itemList.Values)
            {
                if (ii.NeedsSave && !ii.HasErrors && ii.HierarchyNodeBuilder != null)
                {
                    if (string.IsNullOrEmpty(currentHierName) || currentHierName != ii.HierarchyName)
                    {
                        builder = null;
                        if (hierarchyNames.TryGetValue(ii.HierarchyName, out hierInstance))
                        {
                            builder = hierInstance.HierarchyDefinitionBuilder;
                            currentHierName = ii.HierarchyName;
                        }
                    }

                    if (ii.Parent != null)
                    {
                        if (ii.Parent.HierarchyNodeBuilder != null)
                        {
                            ii.HierarchyNodeBuilder.ParentNodeID = ii.Parent.HierarchyNodeBuilder.ID;
                        }
                        else
                        {
                            throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                                new NullReferenceException(string.Format(
                                    "Equipment \"{1}\" of type \"{2}\" has parent equipment \"{3}\" without a hierarchy node for hierarchy \"{0}\".",
                                    ii.HierarchyName, ii.EquipmentDef.Name, ii.ItemType ?? "", ii.Parent.EquipmentDef.Name)));
                        }
                    }

                    if (builder != null)
                    {
                        builder.ReplaceNode(ii.HierarchyNodeBuilder);
                    }
                }
            }
        }

        private void ResolveIp21Records()
        {
            const string methodName = nameof(ResolveIp21Records);
            var diagIndex = LogHelper.Entering(diagnosticLog, Level.Debug, "", methodName);
            LogActivityMessage("Resolving IP21 records.");

            var hasWarnings = false;
            string errorMessage = null;
            try
            {
                // Find all primary references.
                Dictionary<string, string> recordNames = new Dictionary<string, string>();
                hasWarnings = FindPrimaryIp21RecordNames(recordNames);

                // Find all related references based on host and primary names.
                List<RecordInfo> allFoundRecords = new List<RecordInfo>();
                if (recordNames != null && recordNames.Count > 0)
                {
                    hasWarnings = FindAllRelatedIp21RecordNames(recordNames, allFoundRecords);
                }

                // Assign related record names.
                if (allFoundRecords.Count > 0)
                {
                    foreach (var item in itemList.Values)
                    {
                        item.RelatedRecordNames.Clear();
                        var primaryRefs = item.PrimaryRecordNames;
                        if (primaryRefs != null && primaryRefs.Count > 0 && allFoundRecords.Count > 0)
                        {
                            FindRelatedIp21RecordNames(item, allFoundRecords);
                        }
                    }
                }

                if (equipRepo.PendingChanges.Length != 0)
                {
                    var verrors = equipRepo.ValidateChanges(500);
                    if (verrors == null || verrors.Length == 0)
                    {
                        equipRepo.Update();
                    }
                    else
                    {
                        LogValidationErrors(verrors);
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = BuildErrorMessage("Failed to resolve IP21 records.", ex);
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                hasWarnings = true;
                LogErrorMessage(Level.Warn, errorMessage);
            }

            if (hasWarnings)
            {
                errorMessage = string.Format("{0} were found while resolving IP21 records. Please review Errors.txt for details.", string.IsNullOrEmpty(errorMessage) ? "Warnings" : "Errors");
                LogActivityMessage(errorMessage);
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, "", methodName, diagIndex);
        }
        private static void ResolveReferences(ItemInfo itemInfo, Dictionary<string, ItemInfo> itemDict)
        {
            if (!itemInfo.HasErrors)
            {
                if (itemInfo.References.Count > 0)
                {
                    foreach (var reference in itemInfo.References)
                    {
                        var cname = reference;
                        var n = reference.LastIndexOf(':');
                        if (n > 0)
                        {
                            cname = reference.Substring(0, n);
                        }

                        ItemInfo foundInfo;
                        if (itemDict.TryGetValue(cname, out foundInfo))
                        {
                            if (!foundInfo.ChildList.ContainsKey(itemInfo.Name) && itemInfo.Name != foundInfo.Name)
                            {
                                foundInfo.ChildList.Add(itemInfo.Name, itemInfo);
                                if (!foundInfo.NeedsSave && itemInfo.NeedsSave)
                                {
                                    foundInfo.NeedsSave = true;
                                }
                            }
                        }
                        else
                        {
                            var err = string.Format("Failed to find referenced equipment \"{0}\" for item \"{1}\".",
                                cname, itemInfo.Name);
                            itemInfo.ErrorList.Add(err);
                        }
                    }
                }
            }
        }

        public static string ResolveMmdmDataSource(string pdRestServerName, string mmdmDataSource)
        {
            string errorMessage = null;
            var knownSources = AspenSearchResolver.FindDataSources(pdRestServerName, "mMDM");
            if (knownSources != null && knownSources.Count > 0)
            {
                if (string.IsNullOrEmpty(mmdmDataSource))
                {
                    var defaultDataSource = (from s in knownSources.Values where s.IsDefault select s).FirstOrDefault();
                    if (defaultDataSource == null)
                    {
                        foreach (var ds in knownSources.Values)
                        {
                            if (ds.Name == "$$DEFAULT$$")
                            {
                                defaultDataSource = ds;
                            }
                        }
                    }

                    if (defaultDataSource != null)
                    {
                        string dsHost = defaultDataSource.Host;
                        if (!string.IsNullOrEmpty(dsHost))
                        {
                            string thisHost = Environment.MachineName.ToUpper();
                            if (dsHost.Contains("."))
                            {
                                IPAddress ip = null;
                                bool ok = false;
                                if (dsHost.Split('.').Length == 4)
                                {
                                    ok = IPAddress.TryParse(dsHost, out ip);
                                }

                                if (ok)
                                {
                                    IPAddress ipAddress = Dns.GetHostEntry(thisHost).AddressList
                                        .Where(x => x.AddressFamily == AddressFamily.InterNetwork)
                                        .FirstOrDefault();
                                    if (ipAddress != null)
                                    {
                                        if (!ip.Equals(ipAddress))
                                        {
                                            errorMessage = string.Format("Setting AspenSearchScanDataSource is undefined indicating to use the default mMDM data source on server \"{0}\".  However, the default on that server is an IP address ({1}) that does not match this mMDM server ({2}).",
                                                pdRestServerName, ip.ToString(), ipAddress.ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    string fqn = Dns.GetHostEntry(thisHost).HostName;
                                    if (!string.IsNullOrEmpty(fqn))
                                    {
                                        if (fqn.ToUpper() != dsHost.ToUpper())
                                        {
                                            errorMessage = string.Format("Setting AspenSearchScanDataSource is undefined indicating to use the default mMDM data source on server \"{0}\".  However, the default on that server is a fully qualified name ({1}) that does not match this mMDM server ({2}).",
                                                pdRestServerName, dsHost, fqn);
                                        }
                                    }
                                    else
                                    {
                                        errorMessage = string.Format("Setting AspenSearchScanDataSource is undefined indicating to use the default mMDM data source on server \"{0}\".  However, the default on that server is a fully qualified name ({1}) and this server returned an empty fully qualified name.",
                                            pdRestServerName, dsHost);
                                    }
                                }
                            }
                            else if (thisHost != dsHost.ToUpper())
                            {
                                errorMessage = string.Format("Setting AspenSearchScanDataSource is undefined indicating to use the default mMDM data source on server \"{0}\".  However, the default on that server ({1}) does not match this mMDM server ({2}).", pdRestServerName, dsHost, thisHost);
                            }
                        }
                    }
                    else
                    {
                        errorMessage = string.Format("Setting AspenSearchScanDataSource is undefined indicating to use the default mMDM data source on server \"{0}\".  However, no default was found on that server. Please check the ADSA configuration on that server.", pdRestServerName);
                    }
                }
                else if (!knownSources.ContainsKey(mmdmDataSource.ToUpper()))
                {
                    errorMessage = string.Format("Setting AspenSearchScanDataSource is \"{0}\" but no data soure of that name was found on server \"{1}\". Please check the ADSA configuration on that server.", mmdmDataSource, pdRestServerName);
                }
            }
            else
            {
                errorMessage = string.Format("No mMDM data sources were found on server \"{0}\". Please check the ADSA configuration on that server.", pdRestServerName);
            }

            return errorMessage;
        }

        private IHierarchyDefinition SaveHierarchy(IHierarchyDefinition originalItem,
            IHierarchyDefinitionBuilder builder)
        {
            IHierarchyDefinition hierDef;
            if ((hierDef = builder.CreateHierarchyDefinition()) != null)
            {
                // Validation may throw exceptions. 
                var verrors = hierRepo.Hierarchies.Validate((IRepositoryItem)hierDef, 50);
                if (verrors != null && verrors.Length != 0)
                {
                    string vmsg = "";
                    foreach (var ve in verrors)
                    {
                        vmsg += ("\r\n " + ve.Message);
                    }

                    throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                        "Failed to validate new Hierarchy item \"{0}\". Validation errors:{1}", builder.Name, vmsg)));
                }

                hierRepo.Hierarchies.Replace(originalItem, hierDef);
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "",
                    new Exception(string.Format("Failed to create new Hierarchy item \"{0}\".", builder.Name)));
            }

            return hierDef;
        }
        private void SaveHierarchies(Dictionary<string, HierarchyInstance> hierarchyNames)
        {
            LogActivityMessage("Saving hierarchies.");

            foreach (var hierInstance in hierarchyNames)
            {
                if (hierInstance.Value.HierarchyDefinitionBuilder != null)
                {
                    SaveHierarchy(hierInstance.Value.HierarchyDefinition,
                        hierInstance.Value.HierarchyDefinitionBuilder);
                }
            }

            if (hierRepo.PendingChanges.Length != 0)
            {
                hierRepo.Update();
            }
        }

        private bool StoreSearchResultEndPoints(List<SearchResult> searchResults,
            IEquipmentDefinitionBuilder builder, bool append)
        {
            bool storedEndPoints = false;

            if (searchResults != null)
            {
                string[] preferredTypes = null;

                if (!string.IsNullOrEmpty(settings.AspenSearchSupportedTypes))
                {
                    preferredTypes = settings.AspenSearchSupportedTypes.Split(new char[] {','},
                        StringSplitOptions.RemoveEmptyEntries);
                }

                List<EndPoint> endPointList = new List<EndPoint>();

                SortedDictionary<string, SearchResult> sortedResults = new SortedDictionary<string, SearchResult>();
                int index = 0;
                foreach (var result in searchResults)
                {
                    // When AspenSearchSupportedTypes is not set, preferredTypes is null and every
                    // result type is accepted.
                    if (result != null && result.TagList.Count > 0 &&
                        (preferredTypes == null || preferredTypes.Contains(result.ItemType)))
                    {
                        var rankName = result.ItemType;
                        if (!string.IsNullOrEmpty(result.ItemSubType))
                        {
                            rankName = rankName + "|" + result.ItemSubType;
                        }

                        if (!string.IsNullOrEmpty(result.ItemSubSubType))
                        {
                            rankName = rankName + "|" + result.ItemSubSubType;
                        }

                        sortedResults.Add(rankName + ":" + index.ToString("000"), result);
                        index++;
                    }
                }

                Dictionary<string, int> nameUseCounts = new Dictionary<string, int>();

                foreach (var kvp in sortedResults)
                {
                    string tagList = "";
                    foreach (var tag in kvp.Value.TagList)
                    {
                        if (!string.IsNullOrEmpty(tagList))
                        {
                            tagList += ",";
                        }

                        tagList += tag;
                    }

                    var typeCode = kvp.Key.Substring(0, kvp.Key.LastIndexOf(':'));
                    var typeList = FormatTypeList(typeCode);
                    var epName = string.Format("{0} {1}", kvp.Value.FileName, typeList);

                    int cnt = -1;
                    if (nameUseCounts.TryGetValue(epName, out cnt))
                    {
                        nameUseCounts[epName] = ++cnt;
                        epName = epName + " " + cnt.ToString("00");
                    }
                    else
                    {
                        nameUseCounts.Add(epName, 0);
                    }

                    endPointList.Add(
                        new EndPoint() { Name = epName, Type = MANAGED_ENDPOINT_TYPE, Url = FormatUri(kvp.Value) });
                }

                if (endPointList.Count > 0)
                {
                    storedEndPoints = StoreEndPoints(endPointList, builder, append);
                }
            }

            return storedEndPoints;
        }

        private string FormatTypeList(string typeList)
        {
            var buffer = "";
            var parts = typeList.Split('|');
            var n = 0;
            foreach (var part in parts)
            {
                if (n == 0)
                {
                    buffer += ConvertMainType(part);
                }
                else
                {
                    buffer += (" " + ConvertSubType(part));
                }

                ++n;
            }

            return buffer;
        }

        private string ConvertSubType(string type)
        {
            var buffer = "";
            if (type.StartsWith("PE_"))
            {
                type = type.Substring(3);
            }

            var parts = type.Split('_');
            var n = 0;
            foreach (var part in parts)
            {
                if (n > 0)
                {
                    buffer += " ";
                }

                if ("KPI:XY:XBAR:EWMA:CUSUM:SPC".IndexOf(part) < 0)
                {
                    buffer += part.Substring(0, 1) + part.Substring(1).ToLower();
                }
                else
                {
                    buffer += part;
                }

                ++n;
            }

            return buffer;
        }

        private string ConvertMainType(string part)
        {
            var type = part;
            if (part.StartsWith("PE_"))
            {
                type = part.Substring(3, 1) + part.Substring(4).ToLower();
            }
            else if (part == "BASIC" || part == "EVENT")
            {
                type = part.Substring(0, 1) + part.Substring(1).ToLower() + " Plot";
            }
            else if (part != "OEE")
            {
                type = part.Substring(0, 1) + part.Substring(1).ToLower();
            }

            return type.Replace('_', ' ');
        }
        private bool StoreEndPoints(List<EndPoint> endPoints, IEquipmentDefinitionBuilder builder, bool append)
        {
            bool storedEndPoints = false;
            IClassValueBuilder cvb = FindClassValueBuilder((ClassValueCollectionBuilder)builder.ClassValues, "a1peEndPoints");

            if (cvb != null)
            {
                IClassValueArrayBuilder epArrayBuilder;
                if ((epArrayBuilder = cvb.ClassAttributeValues.Find("EndPoints") as IClassValueArrayBuilder) != null)
                {
                    var count = ((ICollection)epArrayBuilder).Count;
                    if (!append && count > 0)
                    {
                        storedEndPoints = true;
                        epArrayBuilder.SetCapacity(0);
                        count = 0;
                    }

                    if (endPoints != null)
                    {
                        foreach (var ep in endPoints)
                        {
                            if (count + 1 < Settings.MaxUrlsPerAsset)
                            {
                                storedEndPoints = true;
                                epArrayBuilder.SetCapacity(count + 1);
                                epArrayBuilder.Index = count;
                                count++;

                                IClassAttributeValueBuilder cavb;
                                if ((cavb = epArrayBuilder.ClassAttributeValues.Find("Name") as IClassAttributeValueBuilder) != null)
                                {
                                    cavb.Value = ep.Name;
                                }

                                if ((cavb = epArrayBuilder.ClassAttributeValues.Find("Type") as IClassAttributeValueBuilder) != null)
                                {
                                    cavb.Value = ep.Type;
                                }

                                if ((cavb = epArrayBuilder.ClassAttributeValues.Find("URL") as IClassAttributeValueBuilder) != null)
                                {
                                    cavb.Value = ep.Url;
                                }

                                if ((cavb = epArrayBuilder.ClassAttributeValues.Find("Icon") as IClassAttributeValueBuilder) != null)
                                {
                                    cavb.Value = ep.Icon;
                                }
                            }
                            else
                            {
                                LogErrorMessage(Level.Info, string.Format(
                                    "The maximum number of end point URLs ({0}) were added to equipment item \"{1}\".",
                                    Settings.MaxUrlsPerAsset, builder.Name));
                            }
                        }
                    }
                }
            }

            return storedEndPoints;
        }

        private void UpdateExternalSynchClassValues(IClassedItemBuilder builder, string externalId)
        {
            IClassValueBuilder cvb;
            if ((cvb = FindClassValueBuilder((ClassValueCollectionBuilder)builder.ClassValues, "atExternalSynch")) != null)
            {
                IClassAttributeValueBuilder cavb;
                if ((cavb = cvb.ClassAttributeValues.Find("SynchType") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = externalMasterTypeIdentifier;
                }

                if ((cavb = cvb.ClassAttributeValues.Find("SynchLastUpdatedDate") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = synchDate;
                }

                if ((cavb = cvb.ClassAttributeValues.Find("SynchLastUpdatedBy") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = Environment.UserDomainName + "\\" + Environment.UserName;
                }

                if ((cavb = cvb.ClassAttributeValues.Find("ExternalId") as IClassAttributeValueBuilder) != null)
                {
                    cavb.Value = externalId;
                }
            }
        }

        private void UpdateHierarchyNodes(ref IHierarchyDefinitionBuilder builder, ref HierarchyInstance hierInstance, ref string currentHierName,
            Dictionary<string, HierarchyInstance> hierarchyNames)
        {
            LogActivityMessage("Updating hierarchy nodes.");

            foreach (var ii in itemList.Values)
            {
                if (ii.IsHierarchyNode && ii.EquipmentDef != null && !string.IsNullOrEmpty(ii.HierarchyName))
                {
                    if (string.IsNullOrEmpty(currentHierName) || currentHierName != ii.HierarchyName)
                    {
                        builder = null;
                        if (hierarchyNames.TryGetValue(ii.HierarchyName, out hierInstance))
                        {
                            builder = hierInstance.HierarchyDefinitionBuilder;
                            currentHierName = ii.HierarchyName;
                        }
                    }

                    if (builder != null)
                    {
                        if (builder.RootNode != null && builder.RootNode.Name == "Empty")
                        {
                            builder.RemoveNode("Empty");
                            builder.RootNodeID = 0;
                        }

                        IHierarchyNodeDefinitionBuilder[] nodes = builder.FindNodes(((IRepositoryItem)ii.EquipmentDef).CreateIdentifier());
                        if (nodes == null || nodes.Length == 0)
                        {
                            IHierarchyNodeDefinitionBuilder ndb;
                            if ((ndb = builder.CreateNodeBuilder()) != null)
                            {
                                ndb.CreateIdentity();
                                ndb.NodeType = HierarchyNodeType.MainContent;
                                ndb.SetContent((IRepositoryItem)ii.EquipmentDef);
                                ndb.Name = ii.Name.Replace('.', '_');
                                ii.HierarchyNodeBuilder = ndb;
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                                    "Failed to create new Hierarchy node builder for hierarchy \"{0}\" on item \"{1}\" of type \"{2}\".",
                                    builder.Name, ii.Name, ii.ItemType ?? "")));
                            }
                        }
                        else
                        {
                            // There can only be one node present for the same item, so just assign the first returned.
                            ii.HierarchyNodeBuilder = nodes[0];
                        }

                        if (string.IsNullOrEmpty(ii.ParentName))
                        {
                            if (hierInstance.ParentCount == 0)
                            {
                                hierInstance.ParentCount = 1;
                            }
                            else
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                                    "Found more than one root node defined for Hierarchy item \"{0}\" while processing item \"{1}\" of type \"{2}\".",
                                    builder.Name, ii.Name, ii.ItemType ?? "")));
                            }
                        }
                    }
                }
            }
        }

        private IDynamicDataSourceDefinition ValidateDynamicDataSource()
        {
            if (string.IsNullOrEmpty(settings.Ip21DynamicDataSourceName))
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                    "The setting \"Ip21DynamicDataSourceName\" is undefined.  Please specify a value for this setting in file \"{0}\". Specify the name of an mMDM Dynamic Data Source of type Historian that references the IP21 database where the records for dynamic attribute values reside.",
                    "ExternalSourceSettings.config")));
            }

            IDynamicDataSourceDefinition ds =
                ddRepo.DynamicDataSources.Find(settings.Ip21DynamicDataSourceName) as IDynamicDataSourceDefinition;
            if (ds == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                    "Could not find a Dynamic Data Source named \"{0}\".  Either create a Dynamic Data Source with this name in mMDM, or check the value for setting \"Ip21DynamicDataSourceName\" in file \"{1}\".",
                    settings.Ip21DynamicDataSourceName, "ExternalSourceSettings.config")));
            }

            if (ds.DynamicDataSourceTypeID != 1)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Error, null, "", new Exception(string.Format(
                    "The specified Dynamic Data Source named \"{0}\" is not a Historian data source type.  Either create a Dynamic Data Source with of this type in mMDM, or check the value for setting \"Ip21DynamicDataSourceName\" in file \"{1}\".",
                    settings.Ip21DynamicDataSourceName, "ExternalSourceSettings.config")));
            }

            return ds;
        }

        private void ValidateItems()
        {
            Dictionary<string, List<ItemInfo>> spfkeys = new Dictionary<string, List<ItemInfo>>();
            string errorMessage = null;
            foreach (var ii in itemList.Values)
            {
                if (!string.IsNullOrEmpty(ii.ExternalId))
                {
                    List<ItemInfo> cds;
                    if (!spfkeys.TryGetValue(ii.ExternalId, out cds))
                    {
                        cds = new List<ItemInfo>();
                        spfkeys.Add(ii.ExternalId, cds);
                    }

                    if (cds != null)
                    {
                        cds.Add(ii);
                        if (cds.Count > 1)
                        {
                            errorMessage = string.Format("The SPFKEY \"{0}\" is used by multiple items. First one is \"{1}\".", ii.ExternalId, cds[0]);
                            ii.ErrorList.Add(errorMessage);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(ii.ParentName) && ii.ParentName != "$$NONE$$" && ii.Parent == null)
                {
                    ItemInfo cds;
                    if (itemList.TryGetValue(ii.ParentName, out cds))
                    {
                        ii.Parent = cds;
                    }
                    else
                    {
                        errorMessage = string.Format("Failed to find parent equipment \"{0}\" for item \"{1}\".",
                            ii.ParentName, ii.Name);
                        ii.ErrorList.Add(errorMessage);
                        ii.ParentName = null;
                        ii.IsHierarchyNode = false;
                    }
                }

                if (!settings.EnableCreateHierarchies && hierarchyNames.Count > 0 && ii.IsHierarchyNode &&
                    !string.IsNullOrEmpty(ii.HierarchyName))
                {
                    bool hasHierarchyDef = false;
                    HierarchyInstance cds;
                    if (hierarchyNames.TryGetValue(ii.HierarchyName, out cds))
                    {
                        hasHierarchyDef = cds.HierarchyDefinition != null;
                    }

                    if (!hasHierarchyDef)
                    {
                        ii.ErrorList.Add(string.Format("Hierarchy named \"{0}\" was not found in Aspen mMDM.",
                            ii.HierarchyName));
                    }
                }

                ResolveReferences(ii, itemList);
            }

            foreach (var spfchk in spfkeys)
            {
                if (spfchk.Value.Count > 1)
                {
                    bool first = true;
                    errorMessage = string.Format("The SPFKEY \"{0}\" is used by multiple items: ", spfchk.Key);
                    foreach (var altem in spfchk.Value)
                    {
                        altem.ErrorList.Add(string.Format("The SPFKEY \"{0}\" is used by multiple items.", spfchk.Key));
                        errorMessage += ((first ? "" : ", ") + altem.Name);
                        first = false;
                    }

                    LogErrorMessage(Level.Info, errorMessage + ".");
                }
            }
        }

        public void ValidateSearchScanDataSource()
        {
            // Exception is thrown when the data source is invalid.
            string message = ResolveMmdmDataSource(settings.PdRestServerName, settings.AspenSearchScanDataSource);
            if (!string.IsNullOrEmpty(message))
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "", new Exception(message));
            }
        }
    }
}
