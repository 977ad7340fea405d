/*
 * Connects the host simulator to the PSV case model and to the shell's screens. The host sends one
 * XML action element at a time to StartPSVAction or StartPSVAction2. These read the element name
 * as the action and the attributes as the target, then add, delete or copy PRD systems, scenarios
 * and storage tanks in the case through the case manager. They write the resulting model keys back
 * into the host data tree and publish event-aggregator events so the navigator tree and the tank
 * grid refresh. Five dictionaries remember which host path or name belongs to which model key, so
 * later deletes and renames can find keys the host no longer sends.
 */
namespace BelneLia.EquipmentAnalysis.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Threading;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using BelneLia.Adb.Interfaces;
    using BelneLia.CydaRa;
    using Modules.PSVBrowser;
    using Visualisation.CommonShell;
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using EquipmentAnalysis.Modules.PSVBrowser;
    using Infrastructure.Events;
    using PSVPlus;
    using PSVSizingEngine;
    using System.Windows;
    using PSVControlLibrary;
    using System.Windows.Threading;
    using PSVControlResources;
    using PSVModelLibrary;
    using IBaseModel = BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel;
    using System.Xml;
    using System.Linq;


    /// <summary>
    /// Holds the one active case and the per-session name/key maps. Most model operations first
    /// read the case key stored on the host's top node, and skip the case-manager call when that
    /// key is blank.
    /// </summary>
    public class PSVApplication
    {
        #region Constructor
        /// <summary>
        /// Unity builds the object through this constructor. The event aggregator must be resolved
        /// before SubscribeEvents runs, because the subscriptions are made through it.
        /// </summary>
        [InjectionConstructor]
        public PSVApplication(IUnityContainer container)
        {
            // No case is active until OpenNewPSVCase, EnterSafetyEnvironment or SetActiveCase
            // assigns one, so the action handlers test ActiveCase for null before calculating.
            ActiveCase = null;
            _container = container;
            _eventAggregator = container.Resolve<IEventAggregator>();

            // The three handlers subscribed here use only the container and the event aggregator,
            // so it is enough that they are wired before the case manager is resolved on the next
            // line.
            SubscribeEvents();
            _psvCaseMgr = _container.Resolve<IPSVCaseManager>();
        }
        #endregion
        #region PRIVATE PROPERTIES

        private IUnityContainer _container;
        private IEventAggregator _eventAggregator;
        private IPSVCaseManager _psvCaseMgr;
        private bool m_bIfAnyMoveHierarchyOperation;
        public bool IfAnyMoveHierarchyOperation
        {
            get
            {
                return m_bIfAnyMoveHierarchyOperation;
            }
            set
            {
                m_bIfAnyMoveHierarchyOperation = value;
            }
        }

        /// <summary>
        /// Maps a scenario data path of the form "...PSVScenario.&lt;name&gt;" to the key of the
        /// PRD that owns the scenario. ScenarioAddedInSimulator2 fills it, the scenario Delete
        /// action reads and removes it, and RenameScenario re-keys it.
        /// </summary>
        private readonly Dictionary<string, PsvModelKey> _scenarioNamePsvKeyMap = new Dictionary<string, PsvModelKey>();
        /// <summary>
        /// Maps the same scenario data paths to the scenario's own key (record type PsvScenario).
        /// It is always written and removed together with _scenarioNamePsvKeyMap, so both maps hold
        /// the same set of paths.
        /// </summary>
        private readonly Dictionary<string, PsvModelKey> _scenarioNameScenarioKeyMap = new Dictionary<string, PsvModelKey>();
        /// <summary>
        /// Maps a valve path of the form "...PSValve.&lt;name&gt;" to the PRD calculation key. It
        /// is filled when a PRD is added or pasted, and read and removed by the sizing Delete
        /// action, so the key can be found even when the host no longer sends it.
        /// </summary>
        private readonly Dictionary<string, PsvModelKey> _psvNamePsvKeyMap = new Dictionary<string, PsvModelKey>();
        /// <summary>
        /// Maps a PRD key to the stream data path it was added on. New scenarios read it to pick
        /// their reference stream name, and updated scenarios read it to move their model's data
        /// path.
        /// </summary>
        private readonly Dictionary<PsvModelKey, string> _psvKeyStreamPathMap = new Dictionary<PsvModelKey, string>();
        /// <summary>
        /// Maps a bare tank object name, not a full path, to its tank key. StartPSVAction2 and
        /// AddTankToMap fill it, and RenameTank re-keys it.
        /// </summary>
        private readonly Dictionary<string, PsvModelKey> _tankNameTankKeyMap = new Dictionary<string, PsvModelKey>();
        /// <summary>
        /// Filled on first use by the Host property and then reused.
        /// </summary>
        private string _host = null;
        private string caseTempFile;

        #endregion

        #region UNITY RESOLVED
        /// <summary>
        /// Wires the scenario form, tank form and help requests from the event aggregator to the
        /// handlers in this class.
        /// </summary>
        private void SubscribeEvents()
        {
            _eventAggregator.GetEvent<ViewEmergencyScenarioNodeEvent>().Subscribe(ShowScenarioForm);
            _eventAggregator.GetEvent<ViewStorageTankEvent>().Subscribe(ShowTankForm);
            _eventAggregator.GetEvent<PSVShowHelpEvent>().Subscribe(PSVHelpExecuted);
        }
        /// <summary>
        /// Resolved from the container on every access rather than cached. The null check turns a
        /// missing registration into an exception, so callers never receive null.
        /// </summary>
        public ISimMsgDictionary Simulator
        {
            get
            {
                var sim = _container.Resolve<ISimMsgDictionary>();
                if (sim == null)
                {
                    throw new Exception("Simulator is not registered with the container.");
                }
                return sim;
            }
        }

        #endregion
        #region PUBLIC METHODS

        /// <summary>
        /// Handles one action element from the host, whose element name is the action and whose
        /// "type" attribute is the object kind. An exception inside is passed on to the caller,
        /// and the ribbon refresh then does not run.
        /// </summary>
        public void StartPSVAction(string actionXML)
        {
            // A null or empty action string does nothing at all, not even the ribbon refresh at
            // the end.
            if (!string.IsNullOrEmpty(actionXML))
            {
                string ObjectType;
                string CXSDatapath;
                // Built with XmlNodeType.Element, the reader parses the string as an XML fragment.
                // The first Read positions it on the root element, so every GetAttribute call
                // below reads that element's attributes.
                var textReader = new XmlTextReader(actionXML, XmlNodeType.Element, null);
                try
                {
                    textReader.Read();
                    CXSDatapath = textReader.GetAttribute("CXSDataPath");
                    // When the element carries no usable CXSDataPath, the moniker attribute is
                    // turned into a path through the current case, and the first returned path is
                    // used.
                    if (string.IsNullOrWhiteSpace(CXSDatapath))
                    {
                        string moniker = textReader.GetAttribute("moniker");
                        if (moniker != "")
                        {
                            string[] monikers = { moniker };
                            string[] actual_paths = new string[1];
                            var cxsCase = BelneLia.EquipmentAnalysis.Infrastructure.CxsCaseHelper.MyCase;
                            actual_paths = cxsCase.ConvertMonikersToPaths(monikers);
                            CXSDatapath = actual_paths[0];
                        }
                    }
                    ObjectType = textReader.GetAttribute("type");
                    string navigatorpath = string.Empty;
                    // The element's own name selects the action, for example <Add
                    // type="PSVSizingObject" .../> gives "Add".
                    string action = textReader.Name;
                    switch (action)
                    {
                        case "Form":
                            // Sizing objects open their summary through a navigation path that
                            // includes the PSV name. Any other type name is handed to ViewPSVForm
                            // as the name of a settings view.
                            if (ObjectType == "PSVSizingObject")
                            {
                                navigatorpath = GetPSVNavigationPath(CXSDatapath, true);
                                ViewSummaryForm(CXSDatapath, navigatorpath);
                            }
                            else
                                ViewPSVForm(ObjectType);
                            break;
                        case "Add":
                            string nodetype = "PRD";
                            PsvModelKey psvkey = null;
                            bool showScreen = false;
                            // A "place holder" entry in the node cache is used up by one Add. Its
                            // presence makes the published tree event ask for the new node's
                            // screen to be shown.
                            if (NavigatorNodeHelper.NodesCache.ContainsKey("place holder"))
                            {
                                showScreen = true;
                                NavigatorNodeHelper.NodesCache.Remove("place holder");
                            }
                            if (ObjectType == "PSVSizingObject")
                            {
                                string prdtype = textReader.GetAttribute("PRDtype");
                                navigatorpath = GetPSVNavigationPath(CXSDatapath, false);
                                ReliefDeviceType prodType;
                                // This handler expects the value "RuptureDisk". Any other value,
                                // including a missing attribute, is treated as a PSV.
                                switch (prdtype)
                                {
                                    case "PSV":
                                        prodType = ReliefDeviceType.PSV;
                                        break;
                                    case "RuptureDisk":
                                        prodType = ReliefDeviceType.RuptureDisk;
                                        break;
                                    default:
                                        prodType = ReliefDeviceType.PSV;
                                        break;
                                }
                                // The call creates a PRD system, or updates the one whose key is
                                // already stored on the host path. Afterwards any open PSV manager
                                // screen for that key is re-pointed to the new path.
                                psvkey = PRDAddedInSimulator(CXSDatapath, prodType);
                                CheckAndUpdateExistingScreenSubject(CXSDatapath, psvkey);
                            }
                            else if (ObjectType == "PSVEmergScenarioObject")
                            {
                                // The owning PRD's key comes from the psvkey attribute.
                                // Convert.ToInt32 returns 0 for a missing attribute, so the
                                // scenario would then be attached to key 0.
                                int psvkeycount = Convert.ToInt32(textReader.GetAttribute("psvkey"), CultureInfo.InvariantCulture);
                                PsvModelKey psvKey = new PsvModelKey(eRecordType.PsvCalculation, psvkeycount);
                                psvkey = ScenarioAddedInSimulator(CXSDatapath, psvKey);
                                // The scenario node goes under the path that NavigatorNodeHelper
                                // already registered for the owning PRD. It is empty if that PRD
                                // has no registered path.
                                navigatorpath = GetScenarioNavigationPath(psvKey);
                                nodetype = "EmScenario";
                            }
                            else if (ObjectType == "PSVStorageTankObject")
                            {
                                psvkey = TankAddedInSimulator(CXSDatapath);
                                nodetype = "Tank";
                                // Every tank node uses the same fixed storage-tank header as its
                                // navigation path, and the tank manager grid is told to reload.
                                navigatorpath = FormResource.StorageTankProtection;
                                _eventAggregator.GetEvent<UpdateTankManagerGridEvent>().Publish(new EventArgs());
                            }
                            // One tree event covers all three object types. For an unknown type it
                            // carries an empty path, node type "PRD" and a null key.
                            _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Publish(new UpdatePSVTreeViewEventArgs() { Operation = BelneLia.EquipmentAnalysis.Infrastructure.Common.TreeViewOperation.Add, NodeVisualPath = navigatorpath, ShowScreen = showScreen, NodeType = nodetype, ModelKey = psvkey });
                            break;
                        case "Delete":
                            // visible decides whether the tree is told to remove a node. It stays
                            // false unless a branch below sets it.
                            bool visible = false;
                            string NavigatorNodeName = string.Empty;
                            string zoomtoname = string.Empty;
                            if (ObjectType == "PSVSizingObject")
                            {
                                // The cache entry is looked up by the element's name attribute.
                                // Its second element, index 1, holds the navigator node name to
                                // remove.
                                string nodekey = Convert.ToString(textReader.GetAttribute("name"), CultureInfo.InvariantCulture);
                                visible = true;
                                if (NavigatorNodeHelper.NodesCache.ContainsKey(nodekey))
                                {
                                    NavigatorNodeName = NavigatorNodeHelper.NodesCache[nodekey][1];
                                }
                                int countkey = Convert.ToInt32(textReader.GetAttribute("key"), CultureInfo.InvariantCulture);
                                PsvModelKey psvKey = new PsvModelKey(eRecordType.PsvCalculation, countkey);
                                // The navigator path registered for the deleted PRD is dropped as
                                // well, so a later scenario Add cannot resolve a path for that
                                // key.
                                DeletePSV(psvKey);
                                if (NavigatorNodeHelper.PSVNodeKeyPathMap.ContainsKey(psvKey))
                                {
                                    NavigatorNodeHelper.PSVNodeKeyPathMap.Remove(psvKey);
                                }
                            }
                            else if (ObjectType == "PSVEmergScenarioObject")
                            {
                                int psvkeycount = Convert.ToInt32(textReader.GetAttribute("psvkey"), CultureInfo.InvariantCulture);
                                int row = Convert.ToInt32(textReader.GetAttribute("row"), CultureInfo.InvariantCulture);
                                // A scenario node is removed from the tree only if it is in the
                                // cache and the navigator bar is missing or shows the "PSVPlus"
                                // group. Otherwise only the model is deleted.
                                if (NavigatorNodeHelper.NodesCache.ContainsKey(row.ToString()))
                                {
                                    NavigatorNodeName = NavigatorNodeHelper.NodesCache[row.ToString()][1];
                                    var navigatorBar = (_container.Resolve<IShellApplication>().ActiveWindow as CommonShellWindow).NavigatorBar;
                                    if (navigatorBar != null && navigatorBar.SelectedGroup.Key != "PSVPlus")
                                    {
                                        visible = false;
                                    }
                                    else
                                    {
                                        visible = true;
                                    }
                                }
                                // The row attribute is the scenario key and psvkey is the owning
                                // PRD key. Both are built before deleting, and the cache entry for
                                // the row is removed afterwards.
                                PsvModelKey scenarioKey = new PsvModelKey(eRecordType.PsvScenario, row);
                                PsvModelKey psvKey = new PsvModelKey(eRecordType.PsvCalculation, psvkeycount);
                                DeleteScenario(scenarioKey, psvKey);
                                if (NavigatorNodeHelper.NodesCache.ContainsKey(row.ToString()))
                                {
                                    NavigatorNodeHelper.NodesCache.Remove(row.ToString());
                                }
                            }

                            else if (ObjectType == "PSVStorageTankObject")
                            {

                                int key = Convert.ToInt32(textReader.GetAttribute("key"), CultureInfo.InvariantCulture);
                                zoomtoname = "tank";
                                visible = true;
                                PsvModelKey psvKey = new PsvModelKey(eRecordType.TankCalculation, key);
                                // The tank's node path is read from the model before DeleteTank
                                // runs, because it can no longer be read once the tank is deleted.
                                NavigatorNodeName = GetTankNodePath(CXSDatapath, psvKey);
                                DeleteTank(psvKey);
                                _eventAggregator.GetEvent<UpdateTankManagerGridEvent>().Publish(new EventArgs());
                            }

                            // This break only leaves the switch, so the ribbon refresh after the
                            // try still runs even when no tree event is published.
                            if (!visible)
                            {
                                break;
                            }

                            _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Publish(new UpdatePSVTreeViewEventArgs() { Operation = BelneLia.EquipmentAnalysis.Infrastructure.Common.TreeViewOperation.Delete, NodeVisualPath = NavigatorNodeName, NodeType = zoomtoname });
                            break;
                        // CopyID is the key of the source object. It is converted without an
                        // explicit culture, unlike the keys in the Add and Delete branches.
                        case "Copy":
                            if (ObjectType == "PSVSizingObject")
                            {
                                ReliefDeviceType prodType;
                                string prdtype = textReader.GetAttribute("PRDtype");
                                navigatorpath = GetPSVNavigationPath(CXSDatapath, false);
                                switch (prdtype)
                                {
                                    case "PSV":
                                        prodType = ReliefDeviceType.PSV;
                                        break;
                                    case "RuptureDisk":
                                        prodType = ReliefDeviceType.RuptureDisk;
                                        break;
                                    default:
                                        prodType = ReliefDeviceType.PSV;
                                        break;
                                }
                                IPsvCase activeCase = ActiveCase;
                                int countkey = Convert.ToInt32(textReader.GetAttribute("CopyID"));
                                PsvModelKey copiedModelKey = new PsvModelKey(eRecordType.PsvCalculation, countkey);
                                // The pasted PRD is created as a duplicate of the source. Then all
                                // of its scenarios are copied: a count of 0 and null name lists
                                // are passed in this path.
                                PsvModelKey psvKey = (PsvModelKey)PastedPRDInSimulator(CXSDatapath, copiedModelKey, prodType);
                                CopyScenariosToNewPRDModel(copiedModelKey, psvKey, 0, null, null);
                                _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Publish(new UpdatePSVTreeViewEventArgs() { Operation = BelneLia.EquipmentAnalysis.Infrastructure.Common.TreeViewOperation.Add, NodeVisualPath = navigatorpath, ShowScreen = false, NodeType = "PRD", ModelKey = psvKey });
                            }
                            else if (ObjectType == "PSVStorageTankObject")
                            {
                                // The tank at the new path is created first, or updated if the
                                // host already holds a tank key for it. Then the source tank's
                                // data is copied into it.
                                psvkey = TankAddedInSimulator(CXSDatapath);
                                int countkey = Convert.ToInt32(textReader.GetAttribute("CopyID"));
                                PsvModelKey copiedModelKey = new PsvModelKey(eRecordType.TankCalculation, countkey);
                                CopyTankModelToNewOne(copiedModelKey, psvkey);
                                nodetype = "Tank";
                                navigatorpath = FormResource.StorageTankProtection;
                                _eventAggregator.GetEvent<UpdateTankManagerGridEvent>().Publish(new EventArgs());
                                _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Publish(new UpdatePSVTreeViewEventArgs() { Operation = BelneLia.EquipmentAnalysis.Infrastructure.Common.TreeViewOperation.Add, NodeVisualPath = navigatorpath, ShowScreen = false, NodeType = nodetype, ModelKey = psvkey });
                            }
                            break;
                        case "RunLineSizing":
                            if (ActiveCase != null)
                            {
                                ActiveCase.CalculateLineSizing();
                            }
                            break;
                        case "Done":
                            if (ActiveCase != null)
                            {
                                // Calculates the whole case first, then notifies it that all
                                // flowsheet items have been added, in the same order as
                                // CalculateAllPRDs.
                                ActiveCase.Calculate();
                                ActiveCase.OnAllFlowsheetItemsAdded();
                            }
                            break;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // The reader is disposed whether or not the action succeeded.
                    if (textReader != null)
                    {
                        textReader.Dispose();
                    }
                }
                UpdateRibbonUI();
            }
        }

        /// <summary>
        /// Handles the same kinds of action element as StartPSVAction, but keys objects by their
        /// host names and data paths through the private maps. Tree updates go out as
        /// UpdatePSVTreeNavigatorViewEvent placeholder and delete requests. An action with no case
        /// here, such as "Done", only refreshes the ribbon.
        /// </summary>
        public void StartPSVAction2(string actionXML)
        {
            // Empty input returns before the ribbon refresh.
            if (string.IsNullOrEmpty(actionXML))
            {
                return;
            }
            string ObjectType = string.Empty;
            string dataPath = string.Empty;
            using (XmlTextReader reader = new XmlTextReader(actionXML, XmlNodeType.Element, null))
            {
                try
                {
                    reader.Read();
                    dataPath = reader.GetAttribute("CXSDataPath");

                    if (!string.IsNullOrEmpty(dataPath))
                    {
                        // Rewrites the data path before use. For example
                        // "Top.appModel.Flow.Setup.X" becomes "Top.appModelV8.Flow.Data.X". A path
                        // already starting with "Top.appModelV8." does not match the first
                        // pattern, so it is left unchanged.
                        dataPath = dataPath.Replace("Top.appModel.", "Top.appModelV8.").Replace(".Setup.", ".Data.");
                    }
                    ObjectType = reader.GetAttribute("type");
                    String navigatorpath = string.Empty;
                    String action = reader.Name;

                    switch (action)
                    {
                        case "Form":
                            if (ObjectType == "PSVSizingObject")
                            {
                                String navigativePath = this.GetPSVNavigationPath(dataPath, true);
                                this.ViewSummaryForm(dataPath, navigativePath);
                            }
                            else
                            {
                                this.ViewPSVForm(ObjectType);
                            }

                            break;
                        case "Add":
                            {
                                PsvModelKey key = null;
                                // The name attribute is the host-side name of the created object.
                                // It is used to build the valve, scenario or tank path.
                                string objName = reader.GetAttribute("name");

                                if (ObjectType == "PSVSizingObject")
                                {
                                    ReliefDeviceType reliefDeviceType = ReliefDeviceType.PSV;
                                    // Unlike StartPSVAction, this reads a lowercase "prdtype"
                                    // attribute and expects "RD" for a rupture disk. Anything else
                                    // becomes a PSV.
                                    switch (reader.GetAttribute("prdtype"))
                                    {
                                        case "PSV": reliefDeviceType = ReliefDeviceType.PSV; break;
                                        case "RD": reliefDeviceType = ReliefDeviceType.RuptureDisk; break;
                                        default: reliefDeviceType = ReliefDeviceType.PSV; break;
                                    }
                                    // fromRestore is false, so the object name is also written to
                                    // the host at the stream path.
                                    key = this.PRDAddedInSimulator2(dataPath, objName, false, reliefDeviceType);
                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.AddSizingPlaceHolderNode,
                                            DataPath = dataPath,
                                            Key = key,
                                            CreatedObjectName = objName,
                                            PRDType = reliefDeviceType
                                        });
                                }
                                else if (ObjectType == "PSVEmergScenarioObject")
                                {
                                    // The owning PRD's key is the host's ROWNUMBER input on the
                                    // valve path. A missing messenger, a non-numeric value or a
                                    // row of 0 or less ends the action without adding a scenario
                                    // or publishing an event.
                                    IPSVMessager msger = _container.Resolve<IPSVMessager>();
                                    if (msger == null) break;
                                    object countValue = msger.GetIHNodeValue(dataPath + ".Input.ROWNUMBER", "value");
                                    int rowCount = 0;
                                    if (countValue != null && int.TryParse(countValue.ToString(), out int v))
                                    {
                                        rowCount = v;
                                    }
                                    if (rowCount <= 0) break;

                                    // Only the exact text "True" marks the scenario as a copy.
                                    // That keeps its stream override settings from being reset.
                                    bool isFromCopy = reader.GetAttribute("fromcopy") == "True";
                                    PsvModelKey psvKey = new PsvModelKey(eRecordType.PsvCalculation, rowCount);
                                    key = this.ScenarioAddedInSimulator2(dataPath, psvKey, objName, false, isFromCopy);

                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.AddScenarioPlaceHolderNode,
                                            DataPath = dataPath,
                                            Key = key,
                                            CreatedObjectName = objName
                                        });
                                }
                                else if (ObjectType == "PSVStorageTankObject")
                                {
                                    // The tank's own path is the parent path plus its name, for
                                    // example "X.Tanks" with "T1" gives "X.Tanks.T1".
                                    String tankdatapath = dataPath + "." + objName;
                                    key = this.TankAddedInSimulator(tankdatapath);
                                    // Add throws on a duplicate tank name. The exception reaches
                                    // the caller, so the navigator event below is then not
                                    // published.
                                    this._tankNameTankKeyMap.Add(objName, key);
                                    var shell = _container.Resolve<IShellApplication>();
                                    if (shell != null)
                                    {
                                        var window = shell.ActiveWindow as CommonShellWindow;
                                        if (window != null)
                                        {
                                            // The grid refresh is queued on the window's
                                            // dispatcher at Normal priority, so it runs later on
                                            // the UI thread. The navigator event below is
                                            // published right away.
                                            window.Dispatcher.BeginInvoke(
                                                DispatcherPriority.Normal,
                                                new ThreadStart(() => { _eventAggregator.GetEvent<UpdateTankManagerGridEvent>().Publish(new EventArgs()); }));
                                        }
                                    }
                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.AddTankPlaceHolderNode,
                                            DataPath = dataPath,
                                            Key = key,
                                            CreatedObjectName = objName
                                        });
                                }
                            }
                            break;
                        case "Delete":
                            {
                                string objName = reader.GetAttribute("name");
                                String parentnode = string.Empty;

                                if (ObjectType == "PSVSizingObject")
                                {
                                    PsvModelKey key = null;
                                    int prdtyp = -1;
                                    string temp = dataPath;
                                    // Turns the stream path into the valve path that
                                    // PRDAddedInSimulator2 stored. For example "A.Streams.S1" with
                                    // name "P1" becomes "A.PSValve.P1". Without ".Streams." the
                                    // data path is used as the lookup key as it is.
                                    int index = temp.LastIndexOf(".Streams.");
                                    if (index != -1)
                                    {
                                        temp = temp.Substring(0, index) + ".PSValve." + objName;
                                    }
                                    if (_psvNamePsvKeyMap.ContainsKey(temp))
                                    {
                                        key = _psvNamePsvKeyMap[temp];
                                        _psvNamePsvKeyMap.Remove(temp);
                                    }

                                    // Falls back to the rownumber attribute, but only when a
                                    // prdtype attribute is also present. That numeric type is
                                    // passed on to DeletePSV; otherwise it stays -1.
                                    if (key == null)
                                    {
                                        String prdtype = reader.GetAttribute("prdtype");
                                        if (!string.IsNullOrEmpty(prdtype))
                                        {
                                            prdtyp = Convert.ToInt32(prdtype);
                                            String rownumber = reader.GetAttribute("rownumber");
                                            if (!string.IsNullOrEmpty(rownumber))
                                            {
                                                key = new PsvModelKey(eRecordType.PsvCalculation, Convert.ToInt32(rownumber));
                                            }
                                        }
                                    }

                                    // With no key from either source, nothing is deleted and no
                                    // event is sent.
                                    if (key == null) break;

                                    this.DeletePSV(key, prdtyp, dataPath);
                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.DeleteSizingNode,
                                            DataPath = dataPath,
                                            CreatedObjectName = objName
                                        });
                                }
                                else if (ObjectType == "PSVEmergScenarioObject")
                                {
                                    PsvModelKey scenarioKey = null;
                                    // Scenario paths are stored as "...PSVScenario.<name>", so a
                                    // parent path ending in ".PSVScenario" gets the name appended
                                    // to match.
                                    if (dataPath.EndsWith(".PSVScenario"))
                                    {
                                        dataPath += "." + objName;
                                    }
                                    if (_scenarioNamePsvKeyMap.ContainsKey(dataPath))
                                    {
                                        scenarioKey = _scenarioNamePsvKeyMap[dataPath];
                                        _scenarioNamePsvKeyMap.Remove(dataPath);
                                    }

                                    // The value taken from _scenarioNameScenarioKeyMap is the
                                    // scenario key. It is passed as DeleteScenario's first
                                    // parameter (scenarioKey), and the PRD key from
                                    // _scenarioNamePsvKeyMap goes second.
                                    PsvModelKey psvKey = null;
                                    if (_scenarioNameScenarioKeyMap.ContainsKey(dataPath))
                                    {
                                        psvKey = _scenarioNameScenarioKeyMap[dataPath];
                                        _scenarioNameScenarioKeyMap.Remove(dataPath);
                                    }

                                    if (psvKey == null) break;

                                    this.DeleteScenario(psvKey, scenarioKey);
                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.DeleteScenarioNode,
                                            DataPath = dataPath,
                                            CreatedObjectName = objName
                                        });
                                }
                                else if (ObjectType == "PSVStorageTankObject")
                                {
                                    PsvModelKey key = null;
                                    // An unknown tank name leaves key null. DeleteTank then does
                                    // nothing, but the grid refresh and the DeleteTankNode event
                                    // are still sent.
                                    if (_tankNameTankKeyMap.ContainsKey(objName))
                                    {
                                        key = _tankNameTankKeyMap[objName];
                                        _tankNameTankKeyMap.Remove(objName);
                                    }

                                    this.DeleteTank(key);
                                    var shell = _container.Resolve<IShellApplication>();
                                    if (shell != null)
                                    {
                                        var window = shell.ActiveWindow as CommonShellWindow;
                                        if (window != null)
                                        {
                                            window.Dispatcher.BeginInvoke(
                                                DispatcherPriority.Normal,
                                                new ThreadStart(() => { _eventAggregator.GetEvent<UpdateTankManagerGridEvent>().Publish(new EventArgs()); }));
                                        }
                                    }
                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.DeleteTankNode,
                                            DataPath = dataPath,
                                            CreatedObjectName = objName
                                        });
                                }
                            }
                            break;
                        case "Copy":
                            {
                                if (ObjectType == "PSVSizingObject")
                                {
                                    ReliefDeviceType prodType = ReliefDeviceType.PSV;
                                    string prdtype = reader.GetAttribute("prdtype");
                                    // The name attribute here is the name of the new, pasted PSV,
                                    // not the source.
                                    string newname = reader.GetAttribute("name");
                                    switch (prdtype)
                                    {
                                        case "PSV": prodType = ReliefDeviceType.PSV; break;
                                        case "RD": prodType = ReliefDeviceType.RuptureDisk; break;
                                        default: prodType = ReliefDeviceType.PSV; break;
                                    }
                                    var activeCase = ActiveCase;
                                    int countkey = Convert.ToInt32(reader.GetAttribute("CopyID"));
                                    PsvModelKey copiedModelKey = new PsvModelKey(eRecordType.PsvCalculation, countkey);
                                    PsvModelKey key = (PsvModelKey)PastedPRDInSimulator2(dataPath, newname, copiedModelKey, prodType);
                                    // NScen is the number of scenarios to copy. A missing
                                    // attribute converts to 0, and then the old and new name lists
                                    // are not read.
                                    int NScen = Convert.ToInt32(reader.GetAttribute("NScen"));
                                    string OldNames1 = null;
                                    string NewNames1 = null;
                                    if (NScen > 0)
                                    {
                                        OldNames1 = reader.GetAttribute("OldNames");
                                        NewNames1 = reader.GetAttribute("NewNames");
                                    }
                                    // The placeholder node for the pasted PRD is requested before
                                    // its scenarios are copied into the model.
                                    _eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Publish(
                                        new UpdatePSVTreeNavigatorViewEventArgs()
                                        {
                                            UpdateOption = UpdatePSVTreeNavigatorViewOption.AddSizingPlaceHolderNode,
                                            DataPath = dataPath,
                                            Key = key,
                                            CreatedObjectName = newname,
                                            PRDType = prodType,
                                            IsCopyPaste = true
                                        });
                                    CopyScenariosToNewPRDModel(copiedModelKey, key, NScen, OldNames1, NewNames1);
                                }
                                else if (ObjectType == "PSVStorageTankObject")
                                {
                                    // Unlike the Add branch, the tank copy uses the data path as
                                    // given, without appending a name. It refreshes the tree
                                    // through the older UpdatePSVTreeViewEvent.
                                    PsvModelKey key = this.TankAddedInSimulator(dataPath);
                                    int countkey = Convert.ToInt32(reader.GetAttribute("CopyID"));
                                    PsvModelKey copiedModelKey = new PsvModelKey(eRecordType.TankCalculation, countkey);
                                    CopyTankModelToNewOne(copiedModelKey, key);

                                    String nodetype = "Tank";
                                    navigatorpath = FormResource.StorageTankProtection;
                                    _eventAggregator.GetEvent<UpdateTankManagerGridEvent>().Publish(new EventArgs());
                                    _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Publish(new UpdatePSVTreeViewEventArgs()
                                    {
                                        Operation = BelneLia.EquipmentAnalysis.Infrastructure.Common.TreeViewOperation.Add,
                                        NodeVisualPath = navigatorpath,
                                        ShowScreen = false,
                                        NodeType = nodetype,
                                        ModelKey = key
                                    });
                                }
                            }
                            break;
                        case "RunLineSizing":
                            if (ActiveCase != null)
                            {
                                ActiveCase.CalculateLineSizing();
                            }
                            break;
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                UpdateRibbonUI();
            }
        }
        /// <summary>
        /// The name is the valve path in "...PSValve.&lt;name&gt;" form. Returns null when no PRD
        /// was recorded under it.
        /// </summary>
        public PsvModelKey GetModelKeyByName(string name)
        {
            if (_psvNamePsvKeyMap.ContainsKey(name))
            {
                return _psvNamePsvKeyMap[name];
            }
            return null;
        }
        /// <summary>
        /// Re-keys an entry under the new name and keeps the same key. Dictionary.Add throws if the
        /// new name is already mapped. An unknown old name is ignored.
        /// </summary>
        public void RenamePSV(String oldPSVName, String newPSVName)
        {
            if (_psvNamePsvKeyMap.ContainsKey(oldPSVName))
            {
                PsvModelKey key = _psvNamePsvKeyMap[oldPSVName];
                _psvNamePsvKeyMap.Remove(oldPSVName);
                _psvNamePsvKeyMap.Add(newPSVName, key);
            }
        }
        /// <summary>
        /// Moves the scenario path in both scenario maps, so a later Delete under the new path
        /// still finds both keys.
        /// </summary>
        public void RenameScenario(String oldPath, String newPath)
        {
            if (_scenarioNamePsvKeyMap.ContainsKey(oldPath))
            {
                PsvModelKey key = _scenarioNamePsvKeyMap[oldPath];
                _scenarioNamePsvKeyMap.Remove(oldPath);
                _scenarioNamePsvKeyMap.Add(newPath, key);
            }
            if (_scenarioNameScenarioKeyMap.ContainsKey(oldPath))
            {
                PsvModelKey key = _scenarioNameScenarioKeyMap[oldPath];
                _scenarioNameScenarioKeyMap.Remove(oldPath);
                _scenarioNameScenarioKeyMap.Add(newPath, key);
            }
        }
        /// <summary>
        /// Moves the tank entry to the new name. As in RenamePSV, Add throws if the new name is
        /// already present.
        /// </summary>
        public void RenameTank(String oldName, String newName)
        {
            if (_tankNameTankKeyMap.ContainsKey(oldName))
            {
                PsvModelKey key = _tankNameTankKeyMap[oldName];
                _tankNameTankKeyMap.Remove(oldName);
                _tankNameTankKeyMap.Add(newName, key);
            }
        }

        /// <summary>
        /// Forgets a scenario path in both scenario maps. A later scenario Delete for that path
        /// then finds no key and stops without deleting the model.
        /// </summary>
        public void ResetStreamForUnconnectedPSV(String scenarioPath)
        {
            if (_scenarioNamePsvKeyMap.ContainsKey(scenarioPath))
            {
                _scenarioNamePsvKeyMap.Remove(scenarioPath);
            }
            if (_scenarioNameScenarioKeyMap.ContainsKey(scenarioPath))
            {
                _scenarioNameScenarioKeyMap.Remove(scenarioPath);
            }
        }

        /// <summary>
        /// Uses the indexer, so an existing entry for the name is overwritten instead of throwing.
        /// </summary>
        public void AddTankToMap(string tankName, PsvModelKey row)
        {
            _tankNameTankKeyMap[tankName] = row;
        }
        /// <summary>
        /// Does nothing when the host has no case key. Otherwise it looks for a "Main" PSV manager
        /// screen for this key whose node path differs from cxspath, ignoring case and surrounding
        /// spaces. If one is found, its node path is replaced and the old and new paths are
        /// published.
        /// </summary>
        public void CheckAndUpdateExistingScreenSubject(string cxspath, PsvModelKey key)
        {

            var windowProvider = _container.Resolve<IShellApplication>().ActiveWindow as CommonShellWindow;
            if (string.IsNullOrEmpty(CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString()))
                return;
            else if (windowProvider != null)
            {

                var screen = windowProvider.FindScreen(s => s.ScreenFactoryKey == "Main" && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == PSVctrlIDs.PSVManager &&
                    (s.ScreenSubject as PSVScreenSubject).ModelKey == key &&
                    (s.ScreenSubject as PSVScreenSubject).NodeKey.Trim().ToLower() != cxspath.ToLower().Trim());

                if (screen != null)
                {
                    var oldCxsPath = (screen.ScreenSubject as PSVScreenSubject).NodeKey;
                    (screen.ScreenSubject as PSVScreenSubject).NodeKey = cxspath;
                    _eventAggregator.GetEvent<PSVOwnerStreamChangedEvent>().Publish(new PSVOwnerStreamChangedEventArgs() { PSVKey = key, NewCxsPath = cxspath, OldCxsPath = oldCxsPath });
                }
            }

        }

        //From Simulator Add
        public PsvModelKey PRDAddedInSimulator(string CXSDatapath, ReliefDeviceType typeOfPRD)
        {

            // Looks up the PRD key already stored under the path. If none is stored, a new PRD
            // system is added and its key is written back to the host, so the next Add for the
            // same path updates that system instead of creating another.
            string psvpath = CXSDatapath + "." + Simulator.PSVNavigationStrings.PSVKey;
            PsvModelKey psvkey = GetPSVKey(CXSDatapath);
            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                if (psvkey == null)
                {
                    psvkey = (PsvModelKey)_psvCaseMgr.GetCase(casekey).AddNewPRDSystem(typeOfPRD, CXSDatapath);
                    CxsCaseHelper.MyDataProvider.BatchSet(psvpath, "value", null, psvkey.Value);
                }
                else
                {
                    _psvCaseMgr.GetCase(casekey).UpdatePRDSystem(typeOfPRD, psvkey, CXSDatapath, null);
                }
            }
            return psvkey;
        }
        //Paste from Copy
        private PSVDBKey PastedPRDInSimulator(string CXSDatapath, PsvModelKey CopiedPRDKey, ReliefDeviceType typeOfPRD)
        {
            // Duplicates the copied PRD into a new system on the target path and writes the new
            // key to the host. It returns null when the host has no case key.
            PSVDBKey copiedid = null;
            string psvpath = CXSDatapath + "." + Simulator.PSVNavigationStrings.PSVKey;
            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                copiedid = _psvCaseMgr.GetCase(casekey).DuplicatePRDSystem(typeOfPRD, CXSDatapath, CopiedPRDKey);
                CxsCaseHelper.MyDataProvider.BatchSet(psvpath, "value", null, copiedid.Value);
            }
            return copiedid;
        }
        //From Simulator Copy&Paste
        private PSVDBKey PastedPRDInSimulator2(string cxsDatapath, string psvName, PsvModelKey copiedPRDKey, ReliefDeviceType typeOfPRD)
        {
            // Copy-paste variant keyed by name. For a stream path "A.Streams.S1" and name "P2",
            // the host nodes are set under "A.PSValve.P2" and the copied PRD is duplicated onto
            // the stream path. The new key is written to "A.PSValve.P2" and recorded in both PRD
            // maps.
            PSVDBKey copiedid = null;
            string psvpath = cxsDatapath;
            int index = psvpath.LastIndexOf(".Streams.");
            psvpath = psvpath.Substring(0, index) + ".PSValve." + psvName;
            string psvkeypath = psvpath + "." + Simulator.PSVNavigationStrings.PSVKey;
            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                var msger = _container.Resolve<IPSVMessager>();
                if (msger != null)
                {
                    string streamname = GetStreamName(cxsDatapath);
                    if (!string.IsNullOrEmpty(streamname))
                    {
                        // The associated stream, the PRD type text ("PSV" or "RD") and the object
                        // name are set on the host before the duplicate is made. The new key is
                        // written after it.
                        msger.SetIHNodeValue(psvpath + "." + Simulator.PSVNavigationStrings.PSVAssociatedStream, streamname);
                    }
                    if (typeOfPRD == ReliefDeviceType.PSV)
                    {
                        msger.SetIHNodeValue(psvpath + ".Input.PRDTYPE", "PSV");
                    }
                    else if (typeOfPRD == ReliefDeviceType.RuptureDisk)
                    {
                        msger.SetIHNodeValue(psvpath + ".Input.PRDTYPE", "RD");
                    }
                    msger.SetIHNodeValue(cxsDatapath + "." + Simulator.PSVNavigationStrings.ObjectName, psvName);

                }
                copiedid = _psvCaseMgr.GetCase(casekey).DuplicatePRDSystem(typeOfPRD, cxsDatapath, copiedPRDKey);
                if (msger != null)
                {
                    msger.SetIHNodeValue(psvkeypath, copiedid.Value);
                }
            }
            // These map entries are written even when the case key is blank.
            _psvKeyStreamPathMap[(PsvModelKey)copiedid] = cxsDatapath;
            // The map stores a fresh PsvCalculation key with the same numeric value as the
            // returned key.
            var key = new PsvModelKey(eRecordType.PsvCalculation, copiedid.Value);
            _psvNamePsvKeyMap[psvpath] = key;
            return copiedid;
        }

        /// <summary>
        /// Both PRD systems are looked up in ActiveCase, not in the case named by the host. The
        /// scenarios are copied from source to target using the count and the old/new name lists
        /// given by the caller.
        /// </summary>
        private void CopyScenariosToNewPRDModel(PsvModelKey source, PsvModelKey target, int NScen, string OldNames, string NewNames)
        {
            var activeCase = ActiveCase;
            PRDSystemModel targetsystem = activeCase.GetPRDSystemModel(target) as PRDSystemModel;
            PRDSystemModel sourcesystem = activeCase.GetPRDSystemModel(source) as PRDSystemModel;
            targetsystem.CopyScenariosFrom(sourcesystem, NScen, OldNames, NewNames);
        }

        /// <summary>
        /// Copies a tank model's data onto another tank in ActiveCase. If either tank is not found,
        /// nothing happens.
        /// </summary>
        private void CopyTankModelToNewOne(PsvKey source, PsvKey target)
        {
            var activeCase = ActiveCase;
            IBaseModel sourcetank = activeCase.GetStorageTankModel(source) as IBaseModel;
            IBaseModel targettank = activeCase.GetStorageTankModel(target) as IBaseModel;
            if (sourcetank != null && targettank != null) //should not be null
            {
                targettank.CopyFrom(sourcetank);
            }
        }

        /// <summary>
        /// Returns the text after the first ".Streams.", for example "A.Streams.S1" gives "S1". It
        /// returns null when the marker is missing, starts the string, or ends it with nothing
        /// after.
        /// </summary>
        private static string GetStreamName(string path)
        {
            var search = ".Streams.";
            var pos = path.IndexOf(search);
            if (pos > 0 && path.Length > (pos + search.Length))
            {
                return path.Substring(pos + search.Length);
            }
            return null;
        }

        public void CalculateAllPRDs()
        {
            if (ActiveCase != null)
            {

                ActiveCase.Calculate();
                ActiveCase.OnAllFlowsheetItemsAdded();
            }
        }

        /// <summary>
        /// Adds or updates the PRD for a PSV created on a stream. The key stored on the valve path
        /// is read both through the data provider and through the messenger. When the two disagree,
        /// the messenger's value wins and isModifiedByPath routes the write-back through the
        /// messenger node by node. fromRestore skips writing the object name.
        /// </summary>
        public PsvModelKey PRDAddedInSimulator2(string cxsDatapath, string psvName, bool fromRestore, ReliefDeviceType typeOfPRD)
        {
            var msger = _container.Resolve<IPSVMessager>();
            bool isModifiedByPath = false;
            if (!fromRestore)
            {
                CxsCaseHelper.MyDataProvider.BatchSet(cxsDatapath + "." + Simulator.PSVNavigationStrings.ObjectName, "value", null, psvName);
            }
            string psvpath = cxsDatapath;
            int index = psvpath.LastIndexOf(".Streams.");
            // For example "A.Streams.S1" with psvName "P1" gives the valve path "A.PSValve.P1".
            // The key, stream and PRD type nodes are written under that path.
            psvpath = psvpath.Substring(0, index) + ".PSValve." + psvName;
            string psvkeypath = psvpath + "." + Simulator.PSVNavigationStrings.PSVKey;

            PsvModelKey psvKey = GetPSVKey(psvpath);
            if (msger != null)
            {
                PsvModelKey hostKey = null;
                object psvkeyvalue = msger.GetIHNodeValue(psvpath + "." + Simulator.PSVNavigationStrings.PSVKey, "value");
                if (psvkeyvalue != null && int.TryParse(psvkeyvalue.ToString(), out int psvintkey))
                {
                    hostKey = new PsvModelKey(eRecordType.PsvCalculation, psvintkey);
                }

                // Compares with PsvModelKey's != operator. If the messenger returns nothing
                // parsable, hostKey is null, and an unequal key from the data provider is
                // discarded so that a new PRD is created.
                if (psvKey != hostKey)
                {
                    isModifiedByPath = true;
                    psvKey = hostKey;
                }
            }

            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                if (psvKey == null)
                {
                    psvKey = (PsvModelKey)_psvCaseMgr.GetCase(casekey).AddNewPRDSystem(typeOfPRD, cxsDatapath);
                    // Add throws if this key already has a stream entry. The indexer assignment
                    // further down then overwrites the same entry.
                    _psvKeyStreamPathMap.Add(psvKey, cxsDatapath);
                    //associate stream name     
                    string streamname = GetStreamName(cxsDatapath);

                    // When both key sources agreed, the key, the stream name and the PRD type are
                    // written in one batch through the data provider. Without a messenger
                    // isModifiedByPath stays false, so this batch is the path taken then.
                    if (!isModifiedByPath)
                    {
                        CxsBatchRequestData batchRequest = new CxsBatchRequestData();
                        batchRequest.AddRequest(psvkeypath, "value", null, psvKey.Value);
                        if (!string.IsNullOrEmpty(streamname))
                        {
                            batchRequest.AddRequest(psvpath + "." + Simulator.PSVNavigationStrings.PSVAssociatedStream, "value", null, streamname);
                        }
                        if (typeOfPRD == ReliefDeviceType.PSV)
                        {
                            batchRequest.AddRequest(psvpath + ".Input.PRDTYPE", "value", null, "PSV");
                        }
                        else if (typeOfPRD == ReliefDeviceType.RuptureDisk)
                        {
                            batchRequest.AddRequest(psvpath + ".Input.PRDTYPE", "value", null, "RD");
                        }
                        CxsCaseHelper.MyDataProvider.BatchSet(batchRequest);
                    }
                    else if (msger != null)
                    {
                        msger.SetIHNodeValue(psvkeypath, psvKey.Value);
                        if (!string.IsNullOrEmpty(streamname))
                        {
                            msger.SetIHNodeValue(psvpath + "." + Simulator.PSVNavigationStrings.PSVAssociatedStream, streamname);
                        }
                        if (typeOfPRD == ReliefDeviceType.PSV)
                        {
                            msger.SetIHNodeValue(psvpath + ".Input.PRDTYPE", "PSV");
                        }
                        else if (typeOfPRD == ReliefDeviceType.RuptureDisk)
                        {
                            msger.SetIHNodeValue(psvpath + ".Input.PRDTYPE", "RD");
                        }
                    }
                }
                else
                {
                    // An existing PRD is updated, and its model's data path is moved to the
                    // current stream path when the two differ.
                    _psvCaseMgr.GetCase(casekey).UpdatePRDSystem(typeOfPRD, psvKey, cxsDatapath, null);
                    var model = _psvCaseMgr.GetCase(casekey).GetPRDSystemModel(psvKey) as IBaseModel;
                    if (model != null && !string.Equals(cxsDatapath, model.Datapath))
                    {
                        model.UpdateDataPath(cxsDatapath);
                    }
                }
            }
            // Both maps are refreshed on every call, so a PRD that was re-added on a new stream is
            // found under its latest path.
            _psvKeyStreamPathMap[psvKey] = cxsDatapath;
            _psvNamePsvKeyMap[psvpath] = psvKey;
            return psvKey;
        }

        /// <summary>
        /// Adds or updates a scenario for a PRD, starting from the valve path. When not restoring,
        /// a child is appended to the host's SCENARIO list. The newest child is named only if the
        /// count grew by exactly one. For example, a count of 2 becoming 3 writes scenarioName to
        /// "#2".
        /// </summary>
        public PsvModelKey ScenarioAddedInSimulator2(string datapath, PsvKey psvkey, string scenarioName, bool fromRestore, bool isFromCopy)
        {
            var msger = _container.Resolve<IPSVMessager>();
            bool isModifiedByPath = false;
            if (!fromRestore && msger != null)
            {
                object matrixsizeobj = msger.GetIHNodeValue(datapath + ".Input.SCENARIO", "child_count");
                msger.NewIHNodeChild(datapath + ".Input.SCENARIO");
                object countobj = msger.GetIHNodeValue(datapath + ".Input.SCENARIO", "child_count");
                if (matrixsizeobj != null && countobj != null && matrixsizeobj.GetType() == typeof(int) && countobj.GetType() == typeof(int) &&
                    (int)countobj == ((int)matrixsizeobj + 1) && (int)countobj > 0)
                {
                    msger.SetIHNodeValue(datapath + ".Input.SCENARIO.#" + ((int)countobj - 1), scenarioName);
                }
            }
            string psvpath = datapath;
            int index = datapath.LastIndexOf(".PSValve.");
            // For example "A.PSValve.P1" with scenario "S1" gives "A.PSVScenario.S1". The scenario
            // key node lives under that path.
            psvpath = datapath.Substring(0, index) + ".PSVScenario." + scenarioName;
            string psvkeypath = datapath.Substring(0, index) + ".PSVScenario." + scenarioName + "." + Simulator.PSVNavigationStrings.ScenarioKey;
            // As for PRDs, the key from the data provider is replaced by the messenger's key when
            // they differ, and isModifiedByPath is then set.
            int? valueNullable = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(psvkeypath, "value", null));

            PsvModelKey pSVScenarioKey = null;
            if (valueNullable != null)
            {
                pSVScenarioKey = new PsvModelKey(eRecordType.PsvScenario, valueNullable.Value);
            }

            if (msger != null)
            {
                PsvModelKey hostKey = null;
                object psvkeyvalue = msger.GetIHNodeValue(psvkeypath, "value");
                if (psvkeyvalue != null && Int32.TryParse(psvkeyvalue.ToString(), out Int32 psvintkey))
                {
                    hostKey = new PsvModelKey(eRecordType.PsvScenario, psvintkey);
                }

                if (pSVScenarioKey != hostKey)
                {
                    isModifiedByPath = true;
                    pSVScenarioKey = hostKey;
                }
            }

            // The host builds the scenario's fluid when it can. Otherwise a generic property
            // object is created over the same path.
            IPPPFluid fluid = msger.CreateHostSpecificFluid(psvpath);
            if (fluid == null)
            {
                fluid = new PSVProperties(psvpath, Simulator);
            }
            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                if (pSVScenarioKey == null)
                {
                    pSVScenarioKey = (PsvModelKey)_psvCaseMgr.GetCase(casekey).AddNewScenario(psvkey, scenarioName, fluid);
                    String streamname = null;

                    // The reference stream name comes from the stream path recorded for the owning
                    // PRD. It stays null if that PRD was never recorded.
                    if (_psvKeyStreamPathMap.ContainsKey(psvkey.AsPsvModelKey()))
                    {
                        string path = _psvKeyStreamPathMap[psvkey.AsPsvModelKey()];
                        if (!string.IsNullOrEmpty(path))
                        {
                            streamname = GetStreamName(path);
                        }
                    }

                    if (msger != null)
                    {
                        msger.SetIHNodeValue(psvkeypath, pSVScenarioKey.Value);
                        // A copied scenario keeps its own stream settings. A new one gets the
                        // PRD's stream as its reference, the override flag set to 1, and the
                        // override stream ID cleared.
                        if (!isFromCopy)
                        {
                            if (!string.IsNullOrEmpty(streamname))
                            {
                                msger.SetIHNodeValue(psvpath + "." + Simulator.PSVNavigationStrings.ScenarioRefStream, streamname);
                            }

                            int newvalueInt = 1;
                            msger.SetIHNodeValue(psvpath + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStream, newvalueInt);
                            msger.SetIHNodeValue(psvpath + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStreamID, null);
                        }
                    }
                    else if (!isModifiedByPath)
                    {
                        CxsBatchRequestData batchdata = new CxsBatchRequestData();
                        batchdata.AddRequest(psvkeypath, "value", null, pSVScenarioKey.Value);
                        int newvalueInt = 1;
                        batchdata.AddRequest(psvpath + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStream, "value", null, newvalueInt);
                        batchdata.AddRequest(psvpath + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStreamID, "value", null, null);
                        if (!string.IsNullOrEmpty(streamname))
                        {
                            batchdata.AddRequest(psvpath + "." + Simulator.PSVNavigationStrings.ScenarioRefStream, "value", null, streamname);
                        }
                        CxsCaseHelper.MyDataProvider.BatchSet(batchdata);
                    }
                }
                else
                {
                    // An existing scenario is updated, and its model's data path follows the
                    // owning PRD's recorded stream path when that path is set and differs.
                    _psvCaseMgr.GetCase(casekey).UpdateScenario(psvkey, pSVScenarioKey, fluid);
                    var model = _psvCaseMgr.GetCase(casekey).GetPSVScenarioModel(pSVScenarioKey) as IBaseModel;
                    if (model != null && _psvKeyStreamPathMap.ContainsKey(psvkey.AsPsvModelKey()))
                    {
                        string targetpath = _psvKeyStreamPathMap[psvkey.AsPsvModelKey()];
                        if (!string.IsNullOrEmpty(targetpath))
                        {
                            if (!string.Equals(targetpath, model.Datapath))
                            {
                                model.UpdateDataPath(targetpath);
                            }
                        }
                    }
                }
            }
            // Records the scenario path against both the PRD key and the scenario key, which the
            // Delete and Rename handlers depend on.
            _scenarioNamePsvKeyMap[psvpath] = psvkey.AsPsvModelKey();
            _scenarioNameScenarioKeyMap[psvpath] = pSVScenarioKey;
            return pSVScenarioKey;
        }
        /// <summary>
        /// Returns the Datapath of the tank model found in the case named on the host's top node.
        /// </summary>
        private string GetTankNodePath(string CXSDataPath, PsvModelKey tankKey)
        {
            String casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            TankModel storageTankModel = null;
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                storageTankModel = (TankModel)_psvCaseMgr.GetCase(casekey).GetStorageTankModel(tankKey);
            }
            return storageTankModel.Datapath;
        }

        /// <summary>
        /// Null keys and a blank case key are ignored. The stream-path entry is dropped, open PSV
        /// manager screens for the key are closed, and then the PRD system is deleted with the
        /// optional numeric type and path.
        /// </summary>
        public void DeletePSV(PsvModelKey psvkey, int prdtyp = -1, string path = null)
        {
            if (psvkey != null)
            {
                string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
                if (!string.IsNullOrWhiteSpace(casekey))
                {
                    if (_psvKeyStreamPathMap.ContainsKey(psvkey))
                    {
                        _psvKeyStreamPathMap.Remove(psvkey);
                    }

                    var shell = _container.Resolve<IShellApplication>();
                    var wnd = shell.ActiveWindow as CommonShellWindow;
                    if (wnd != null)
                    {
                        string screenKey = "Main";
                        PSVctrlIDs contentId = PSVctrlIDs.PSVManager;
                        // Off the window's thread, the close is queued at Input priority and may
                        // run after the model has been deleted. On the window's thread it runs at
                        // once.
                        if (wnd.Dispatcher != Dispatcher.CurrentDispatcher)
                        {
                            wnd.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                               wnd.CloseScreens(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == psvkey && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId))));
                        }
                        else
                        {
                            wnd.CloseScreens(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == psvkey && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId));
                        }
                    }
                    _psvCaseMgr.GetCase(casekey).DeletePRDSystem(psvkey, prdtyp, path);
                }
            }
        }

        /// <summary>
        /// The first parameter must be the scenario key. Only scenario detail screens showing that
        /// key are closed before the case deletes the scenario from the given PRD.
        /// </summary>
        public void DeleteScenario(PsvModelKey scenarioKey, PsvModelKey psvkey)
        {
            if (scenarioKey != null)
            {
                String casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
                if (!string.IsNullOrWhiteSpace(casekey))
                {
                    var shell = _container.Resolve<IShellApplication>();
                    var wnd = shell.ActiveWindow as CommonShellWindow;
                    if (wnd != null)
                    {
                        string screenKey = "Main";
                        PSVctrlIDs contentId = PSVctrlIDs.ScenarioDetailView;
                        if (wnd.Dispatcher != Dispatcher.CurrentDispatcher)
                        {
                            wnd.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                                    wnd.CloseScreens(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == scenarioKey && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId))));
                        }
                        else
                        {
                            wnd.CloseScreens(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == scenarioKey && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId));
                        }
                    }
                    _psvCaseMgr.GetCase(casekey).DeleteScenario(scenarioKey, psvkey);
                }
            }
        }

        /// <summary>
        /// Same pattern as DeletePSV: tank screens for the key are closed, then the storage tank is
        /// removed from the case.
        /// </summary>
        public void DeleteTank(PsvModelKey tankkey)
        {
            if (tankkey != null)
            {
                string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
                if (!string.IsNullOrWhiteSpace(casekey))
                {
                    var shell = _container.Resolve<IShellApplication>();
                    var wnd = shell.ActiveWindow as CommonShellWindow;
                    if (wnd != null)
                    {
                        string screenKey = "Main";
                        PSVctrlIDs contentId = PSVctrlIDs.StorageTankView;

                        if (wnd.Dispatcher != Dispatcher.CurrentDispatcher)
                        {
                            wnd.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                               wnd.CloseScreens(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == tankkey && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId))));
                        }
                        else
                        {
                            wnd.CloseScreens(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == tankkey && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId));
                        }
                    }
                    _psvCaseMgr.GetCase(casekey).DeleteStorageTank(tankkey);
                }
            }
        }

        /// <summary>
        /// Key-from-path variant used by StartPSVAction. The scenario key is read from the
        /// scenario's own node, the fluid is built at "&lt;datapath&gt;.Fluid" and the name is the
        /// object name. A new scenario's key is written back so a repeat Add updates it.
        /// </summary>
        public PsvModelKey ScenarioAddedInSimulator(string datapath, PsvModelKey psvkey)
        {
            string psvkeypath = datapath + "." + Simulator.PSVNavigationStrings.ScenarioKey;

            int? valueNullable = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(psvkeypath, "value", null));

            PsvModelKey id = null;
            if (valueNullable != null)
            {
                id = new PsvModelKey(eRecordType.PsvScenario, valueNullable.Value);
            }

            var msger = _container.Resolve<IPSVMessager>();
            var fluidpath = datapath + ".Fluid";

            IPPPFluid fluid = msger.CreateHostSpecificFluid(fluidpath);
            if (fluid == null)
            {
                fluid = new PSVProperties(fluidpath, Simulator);
            }

            string name = GetObjectName(datapath);

            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                if (id == null)
                {
                    id = (PsvModelKey)_psvCaseMgr.GetCase(casekey).AddNewScenario(psvkey, name, fluid);
                    CxsCaseHelper.MyDataProvider.BatchSet(psvkeypath, "value", null, id.Value);
                }
                else
                {
                    _psvCaseMgr.GetCase(casekey).UpdateScenario(psvkey, id, fluid);
                }
            }
            return id;
        }

        #region Add tank

        /// <summary>
        /// The host type is fetched from the messenger on first use and cached. It is not refreshed
        /// later unless the messenger returned null, in which case it is fetched again on the next
        /// read.
        /// </summary>
        private String Host
        {
            get
            {

                if (_host == null)
                {
                    var msger = _container.Resolve<IPSVMessager>();
                    _host = msger.PSVHostType;
                }
                return _host;
            }
        }


        /// <summary>
        /// Reads the tank key from the tank path. If none is stored, a new tank is added and its
        /// key is written back through the case. Otherwise the existing tank is updated with the
        /// path and a fresh fluid.
        /// </summary>
        public PsvModelKey TankAddedInSimulator(string CXSDatapath)
        {
            PsvModelKey psvkey = null;
            string psvpath = CXSDatapath + "." + Simulator.PSVNavigationStrings.TankKey;
            int? valueNullable = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(psvpath, "value", null));
            if (valueNullable != null)
            {
                psvkey = new PsvModelKey(eRecordType.TankCalculation, valueNullable.Value);
            }

            string casekey = CxsCaseHelper.MyCase.BatchGet(Simulator.PSVNavigationStrings.TopNode, Simulator.PSVNavigationStrings.Attribute_CaseKey).ToString();
            if (!string.IsNullOrWhiteSpace(casekey))
            {
                string fluidpath;
                // For this one host type the fluid lives under a tank-fluid child node. Other
                // hosts use the tank path itself.
                if (string.Equals(Host, "HYSYS"))
                {
                    fluidpath = CXSDatapath + "." + Simulator.PSVNavigationStrings.TankFluid;
                }
                else
                {
                    fluidpath = CXSDatapath;
                }

                var msger = _container.Resolve<IPSVMessager>();
                IPPPFluid fluid = msger.CreateHostSpecificFluid(fluidpath);
                if (fluid == null)
                {
                    fluid = new PSVProperties(fluidpath, Simulator);
                }

                if (psvkey == null)
                {
                    psvkey = (PsvModelKey)_psvCaseMgr.GetCase(casekey).AddNewStorageTank(CXSDatapath, fluid);
                    CxsCaseHelper.MyCase.BatchSet(psvpath, "value", psvkey.Value);
                }
                else
                {
                    _psvCaseMgr.GetCase(casekey).UpdateStorageTank(psvkey, CXSDatapath, fluid, null);
                }
            }
            return psvkey;
        }
        #endregion
        #endregion
        #region SHOWVIEW
        /// <summary>
        /// Keeps one tab per tank. An existing "Main" tank view for the same key is brought
        /// forward; otherwise a new tab is opened, with the node key and node path both set to the
        /// event's node path.
        /// </summary>
        public void ShowTankForm(ViewStorageTankEventArgs args)
        {
            var application = _container.Resolve<IShellApplication>();
            if (application == null)
            {
                return;
            }
            PSVTankScreenSubject screenSubject = null;
            var screen = application.ActiveWindow.FindScreen(s => (string.Compare(s.ScreenFactoryKey, "Main", true) == 0) && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == PSVctrlIDs.StorageTankView) && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == args.TankKey));
            bool enabled = false;
            if (screen == null)
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }
            if (enabled)
            {
                screenSubject = new PSVTankScreenSubject()
                {
                    Id = PSVctrlIDs.StorageTankView,
                    TabLabel = args.TankName,
                    TankName = args.TankName,
                    ModelKey = args.TankKey,
                    NodeKey = args.NodePath,
                    NodePath = args.NodePath
                };
                application.ActiveWindow.ShowScreen(new ShowScreenEventArgs() { CreateNewTab = true, ScreenFactoryKey = "Main", ScreenSubject = screenSubject });
            }
            else
            {
                application.ActiveWindow.ActivateScreen(screen);
            }
        }
        public void ShowScenarioForm(ViewEmergencyScenarioNodeEventArgs args)
        {
            var msger = _container.Resolve<IPSVMessager>();
            var application = _container.Resolve<IShellApplication>();
            if (application == null)
            {
                return;
            }
            ScreenSubject screenSubject = null;
            string screenKey = "Main";
            PSVctrlIDs contentId = PSVctrlIDs.ScenarioDetailView;
            string navigatorPath = string.Empty;
            // The navigator path is looked up by the scenario key's number as text. It stays empty
            // if no node is cached for that key.
            if (NavigatorNodeHelper.NodesCache.ContainsKey(args.Key.Value.ToString()))
            {
                navigatorPath = NavigatorNodeHelper.NodesCache[args.Key.Value.ToString()][1];
            }

            screenSubject = new ScenarioScreenSubject()
            {
                Id = PSVctrlIDs.ScenarioDetailView,
                ScenarioName = args.ScenarioName,
                TabLabel = string.Format("{0}-{1}", args.ValveName, args.ScenarioName),
                ModelKey = args.Key,
                NodeKey = args.PSVNodeKey,
                NodePath = navigatorPath,
            };
            // LanroVex valve names with exactly three space-separated parts become a tab label
            // of the last two parts joined without a space. For example, "A B C" with scenario "S"
            // gives "BC-S".
            if (msger != null && msger.PSVHostType == "LANROVEX" && !string.IsNullOrEmpty(args.ValveName))
            {
                var splittedValveName = args.ValveName.Split(new string[] { " " }, StringSplitOptions.None);
                if (splittedValveName.Length == 3)
                {
                    var concatedString = splittedValveName[1] + splittedValveName[2];
                    if (!string.IsNullOrEmpty(concatedString))
                    {
                        var scenarioScreenSubject = screenSubject as ScenarioScreenSubject;
                        if (scenarioScreenSubject != null)
                        {
                            scenarioScreenSubject.TabLabel = string.Format("{0}-{1}", concatedString, args.ScenarioName);
                        }
                    }
                }

            }

            var window = application.ActiveWindow;
            if (window != null)
            {
                // A scenario already shown for the same key is activated instead of opening a
                // second tab.
                var screen = window.FindScreen(s => (string.Compare(s.ScreenFactoryKey, screenKey, true) == 0) && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == args.Key && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == contentId)));
                if (screen == null)
                {
                    window.ShowScreen(new ShowScreenEventArgs() { CreateNewTab = true, ScreenFactoryKey = screenKey, ScreenSubject = screenSubject });
                }
                else
                {
                    window.ActivateScreen(screen);
                }
            }
        }

        /// <summary>
        /// Checks whether any cached node's navigator name matches the path, ignoring case. When
        /// none does, a summary screen subject is built from the host data so the tree click can
        /// open it. Otherwise the subject stays null.
        /// </summary>
        public void ViewSummaryForm(string datapath, string navigatorpath)
        {
            ScreenSubject screenSubject = null;
            if (NavigatorNodeHelper.NodesCache.Values.Where(p => string.Compare(p[1], navigatorpath, true) == 0).FirstOrDefault() == null)
            {
                PSVctrlIDs contentId = PSVctrlIDs.PSVManager;
                PsvModelKey psvKey = GetPSVKey(datapath);
                string name = GetObjectName(datapath);
                screenSubject = new PSVSummaryScreenSubject()
                {
                    Id = contentId,
                    TabLabel = name,
                    ModelKey = psvKey,
                    PSVName = name,
                    NodeKey = datapath
                };

            }
            _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Publish(
                new UpdatePSVTreeViewEventArgs()
                {
                    Operation = BelneLia.EquipmentAnalysis.Infrastructure.Common.TreeViewOperation.ClickNode,
                    NodeVisualPath = navigatorpath,
                    ScreenSubject = screenSubject
                });

        }

        /// <summary>
        /// Recognises three view names: the orifice size settings dialog, the tank manager tab, and
        /// the preferences dialog. Any other name does nothing.
        /// </summary>
        public void ViewPSVForm(string viewabletype)
        {
            Window owner = null;
            var application = _container.Resolve<IShellApplication>();
            if (application != null)
            {
                owner = application.ActiveWindow as Window;
            }
            if (viewabletype == "PSVOrificeSizeSetting")
            {
                var _psvdbOrificeVM = _container.Resolve<OrificeSizeSettingsWindow>();
                var activeCase = ActiveCase;
                if (owner != null)
                {
                    _psvdbOrificeVM.Owner = owner;
                }
                _psvdbOrificeVM.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // ActiveCase is passed through a local copy, so anything the dialog assigns to the
                // ref parameter does not change ActiveCase.
                _psvdbOrificeVM.Initialize(ref activeCase, null);
                _psvdbOrificeVM.ShowDialog();
                // The line-sizing settings event is published after the dialog closes, whatever
                // the user chose.
                var settingsChangedEvent = new LineSizingSettingsChangedEventArgs();
                _eventAggregator.GetEvent<LineSizingSettingsChangedEvent>().Publish(settingsChangedEvent);
                return;
            }
            if (viewabletype == "PSVStorageTankProtection")
            {
                var application1 = _container.Resolve<IShellApplication>();
                if (application1 == null)
                {
                    return;
                }
                // The tank manager is a single tab: an open one is activated rather than
                // duplicated.
                var screen = application1.ActiveWindow.FindScreen(s => (string.Compare(s.ScreenFactoryKey, "Main", true) == 0) && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == PSVctrlIDs.SafetyTankManager));
                bool enabled = false;
                if (screen == null)
                {
                    enabled = true;
                }
                else
                {
                    enabled = false;
                }
                if (enabled)
                {
                    var screenSubject = new PSVSummaryScreenSubject { Id = PSVctrlIDs.SafetyTankManager, TabLabel = FormResource.tab_TankManager };
                    application1.ActiveWindow.ShowScreen(new ShowScreenEventArgs() { CreateNewTab = true, ScreenFactoryKey = "Main", ScreenSubject = screenSubject });
                }
                else
                {
                    application1.ActiveWindow.ActivateScreen(screen);
                }
                return;
            }
            if (viewabletype == "Preferences")
            {
                var _psvPreferenceManagerWindow = _container.Resolve<PreferenceManagerWindow>();
                var activeCase = ActiveCase;
                if (owner != null)
                {
                    _psvPreferenceManagerWindow.Owner = owner;
                }
                _psvPreferenceManagerWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                // The preferences dialog is modal, centred on the shell window when there is one,
                // and hidden from the taskbar.
                _psvPreferenceManagerWindow.ShowInTaskbar = false;
                _psvPreferenceManagerWindow.Initialize(ref activeCase, null);
                _psvPreferenceManagerWindow.ShowDialog();
            }
        }
        /// <summary>
        /// Passes the help request on to the host messenger.
        /// </summary>
        private void PSVHelpExecuted(PSVHelpEventArgs args)
        {
            var msger = _container.Resolve<IPSVMessager>();
            msger.PSVHelpExecuted(args);
        }

        #endregion
        #region TREE VIEW UPDATE REQUEST

        /// <summary>
        /// Builds the navigator path for a PSV from its host data path. The associated stream value
        /// has the form "stream@type". The unit-op type chooses how the flowsheet prefix is
        /// rewritten. The protected block chooses between the unit-ops and streams headers. Finally
        /// "Streams.&lt;stream&gt;.PSV Sizing Calculation" is replaced by "&lt;header&gt;.&lt;block
        /// or stream&gt;.&lt;psv name&gt;".
        /// </summary>
        private string GetPSVNavigationPath(string datapath, bool bincludepsv)
        {
            string navigationpath = string.Empty;

            //need to check that if this node is under stream or unitop
            string trimteonstack = "unitops";
            string psvprotectedpath = datapath + "." + Simulator.PSVNavigationStrings.PSVProtectedUO;
            string problocksidename = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(psvprotectedpath, "value", null));
            // A blank protected block, or one whose name starts with "feederblock" in any case,
            // files the PSV under its stream instead of under a unit op.
            if (string.IsNullOrEmpty(problocksidename) || problocksidename.ToString().ToLower().StartsWith("feederblock"))
            {
                trimteonstack = "streams";
            }

            string streampath = datapath + "." + Simulator.PSVNavigationStrings.PSVAssociatedStream;
            string streamnameyargs = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(streampath, "value", null));
            string psvname = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(datapath, "value", null));
            int atpos = streamnameyargs.IndexOf("@");
            // For "S1@Mixer" the stream name is "S1" and the unit-op type is "Mixer", which falls
            // to the final branch that only strips the flowsheet prefix.
            string streamname = streamnameyargs.Substring(0, atpos).Trim();
            string uotype = streamnameyargs.Substring(atpos + 1).Trim();
            if (uotype.ToUpper().Contains("COL") || uotype.ToUpper().Contains("DYN") || uotype.ToUpper().Contains("SRU"))
            {
                datapath = datapath.Replace("Top.appModel.FlowSheetObjects.UnitOps", FormResource.Header_Unitops);
                datapath = datapath.Replace("My SubFlowsheet.", "");
            }
            else if (uotype.ToUpper().Contains("TPL"))
            {
                datapath = datapath.Replace("Top.appModel.FlowSheetObjects.UnitOps", FormResource.Header_Unitops);
            }
            else
            {
                datapath = datapath.Replace("Top.appModel.FlowSheetObjects.", "");
            }
            string streamformat = "Streams.{0}.PSV Sizing Calculation";
            // Tries the unquoted stream segment first. If the path does not contain it, the quoted
            // form "Streams.\"S1\"..." is used instead.
            if (datapath.IndexOf(string.Format(streamformat, streamname)) == -1)
            {
                streamformat = "Streams.\"{0}\".PSV Sizing Calculation";
            }
            string pathformat = "{0}.{1}.{2}";
            // Example: "Streams.S1.PSV Sizing Calculation" with block "feederblock1" and PSV "P1"
            // becomes "<streams header>.S1.P1". An empty stream name leaves the result empty.
            if (!string.IsNullOrEmpty(streamname))
            {
                if (trimteonstack == "unitops")
                {
                    navigationpath = datapath.Replace(string.Format(streamformat, streamname), string.Format(pathformat, FormResource.Header_Unitops, problocksidename, psvname));
                }
                else
                {
                    navigationpath = datapath.Replace(string.Format(streamformat, streamname), string.Format(pathformat, FormResource.Header_SStreams, streamname, psvname));
                }
            }
            //removing psv name if it is not required       
            if (!bincludepsv && navigationpath.Length > 0)
            {
                navigationpath = navigationpath.Replace("." + psvname, "");
            }
            return navigationpath;
        }

        /// <summary>
        /// Returns the path the navigator registered for the PRD, or an empty string when none is
        /// registered.
        /// </summary>
        private string GetScenarioNavigationPath(PsvModelKey psvkey)
        {
            string navigationpath = string.Empty;
            if (NavigatorNodeHelper.PSVNodeKeyPathMap.ContainsKey(psvkey))
            {
                navigationpath = NavigatorNodeHelper.PSVNodeKeyPathMap[psvkey];
            }
            return navigationpath;
        }

        #endregion

        #region GETALLPSV KEYS
        /// <summary>
        /// Reads the ObjectName node under the given data path as text.
        /// </summary>
        private string GetObjectName(string datapath)
        {
            string key = datapath + "." + Simulator.PSVNavigationStrings.ObjectName;
            return CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(key, "value", null));
        }

        /// <summary>
        /// Returns the PRD calculation key stored under the path, or null when the converter yields
        /// no integer.
        /// </summary>
        private PsvModelKey GetPSVKey(string datapath)
        {
            string key = datapath + "." + Simulator.PSVNavigationStrings.PSVKey;

            int? valueInt = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider.BatchGet(key, "value", null));
            if (valueInt != null)
            {
                return new PsvModelKey(eRecordType.PsvCalculation, valueInt.Value);
            }
            return null;
        }
        #endregion

        #region CASE MANAGEMENT

        public string CaseTempFile
        {
            get
            {
                return caseTempFile;
            }
            set
            {
                caseTempFile = value;
            }
        }

        /// <summary>
        /// An unknown case key counts as not dirty.
        /// </summary>
        public bool PsvDocumentIsDirty(String psvcasekey)
        {
            var casedoc = _psvCaseMgr.GetCase(psvcasekey);
            return (casedoc != null ? casedoc.IsDirty() : false);
        }

        public void ClearPsvDocumentIsDirty(String psvcasekey)
        {
            var casedoc = _psvCaseMgr.GetCase(psvcasekey);
            if (casedoc != null)
            {
                casedoc.ClearDirty();
            }
        }

        #region PSVDOCUMENT MANAGER
        /// <summary>
        /// Leaves the environment only when the closed case is the active one. The name/key maps
        /// hold entries for the session, not per case, so closing any case empties all of them.
        /// ActiveCase itself is not reset here.
        /// </summary>
        public void CloseDocument(String psvcasekey)
        {
            var doc = _psvCaseMgr.GetCase(psvcasekey);

            if (doc != null && doc == ActiveCase)
            {
                doc.ExitEnvironment();
            }

            _psvCaseMgr.RemoveCase(psvcasekey);

            _psvKeyStreamPathMap.Clear();
            _scenarioNamePsvKeyMap.Clear();
            _scenarioNameScenarioKeyMap.Clear();
            _psvNamePsvKeyMap.Clear();
            _psvKeyStreamPathMap.Clear();

            _tankNameTankKeyMap.Clear();
        }

        /// <summary>
        /// Reloading here only closes the case and reports success. Reopening is left to the
        /// caller.
        /// </summary>
        public bool ReloadPSVCaseFile(string psvcasekey)
        {
            CloseDocument(psvcasekey);
            return true;
        }

        /// <summary>
        /// Leaves the current environment and reports false.
        /// </summary>
        public bool ReloadPSVCaseAsNew(string psvcasekey)
        {
            ExitSafetyEnvironment();
            return false;
        }
        /// <summary>
        /// Only for one host type, the older tree logic is told that the active case is open and
        /// the tree must be rebuilt.
        /// </summary>
        private void RaiseOpenCaseEventForOldNaviTreeLogicInHysys()
        {
            if (string.Equals(Host, "HYSYS"))
            {
                var eventAggregator = _container.Resolve<IEventAggregator>();
                eventAggregator.GetEvent<OpenCaseEvent>().Publish(new OpenCaseEventArgs() { Host = "HYSYS", UpdateTreeView = true, PSVCase = ActiveCase });
            }
        }

        /// <summary>
        /// A null database top returns false. The new case is resolved and initialised before the
        /// try, so failures there reach the caller. Inside the try, a failure removes the
        /// half-registered case, restores the previous case by key (an empty key when none was
        /// active) and returns false.
        /// </summary>
        public bool OpenNewPSVCase(IAdbTop adbTop, string psvCaseKey, string caseFileName = null)
        {
            if (adbTop == null)
            {
                return false;
            }

            var newPSVCase = _container.Resolve<PsvCase>();
            var previousCaseKey = ActiveCase != null ? ActiveCase.CaseKey : string.Empty;
            newPSVCase.Initialize(psvCaseKey, adbTop, caseFileName);

            try
            {
                _psvCaseMgr.AddCase(newPSVCase.CaseKey, newPSVCase);
                // Writes the new case key to the host's top node. The other methods read that key
                // before touching the model.
                _container.Resolve<CxsCase>().BatchSet("Top", "case_key", newPSVCase.CaseKey);
                ActiveCase = newPSVCase;
                RaiseOpenCaseEventForOldNaviTreeLogicInHysys();
                return true;
            }
            catch (Exception)
            {
                if (newPSVCase != null)
                {
                    _psvCaseMgr.RemoveCase(newPSVCase.CaseKey);
                }
                SetActiveCase(previousCaseKey);
            }
            return false;
        }
        #endregion

        #region UPDATE

        /// <summary>
        /// With a different case active, the current one leaves its environment and the target
        /// enters with no deletion list. If the target key is unknown, the old case stays active
        /// but has already left. With the same case active, it re-enters with the deletion list.
        /// With none active, a known case enters and becomes active.
        /// </summary>
        public void EnterSafetyEnvironment(string casekey, IEnumerable<(string HydraulicCoordinationAppPath, string DeletedPsvName)> psvsToBeDeleted = null)
        {

            var caseInterface = _container.Resolve<CxsCase>();
            if (ActiveCase != null)
            {
                if (!string.Equals(ActiveCase.CaseKey, casekey))
                {

                    ActiveCase.ExitEnvironment();
                    var caseModel = _psvCaseMgr.GetCase(casekey);
                    if (caseModel != null)
                    {
                        caseModel.EnterEnvironment(null);
                        ActiveCase = caseModel;
                        RaiseOpenCaseEventForOldNaviTreeLogicInHysys();
                        UpdateRibbonUI();
                    }

                }
                else
                {
                    ActiveCase.EnterEnvironment(psvsToBeDeleted);
                    RaiseOpenCaseEventForOldNaviTreeLogicInHysys();
                    UpdateRibbonUI();
                }
            }
            else
            {
                var casemodel = _psvCaseMgr.GetCase(casekey);
                if (casemodel != null)
                {
                    casemodel.EnterEnvironment(psvsToBeDeleted);
                    ActiveCase = casemodel;
                    RaiseOpenCaseEventForOldNaviTreeLogicInHysys();
                    UpdateRibbonUI();
                }
            }
            // The case key is written to the host's top node whenever the host is connected, even
            // when no case with that key was found.
            if (!string.IsNullOrEmpty(casekey) && caseInterface != null && caseInterface.IsConnected)
            {
                caseInterface.BatchSet("Top", "case_key", casekey);
            }


        }



        /// <summary>
        /// Leaves the environment but keeps the case as ActiveCase.
        /// </summary>
        public void ExitSafetyEnvironment()
        {
            if (ActiveCase != null)
            {
                ActiveCase.ExitEnvironment();
            }
        }

        /// <summary>
        /// Asks the host messenger, when one is resolved, to refresh its ribbon and other UI.
        /// </summary>
        public void UpdateRibbonUI()
        {
            var host = _container.Resolve<IPSVMessager>();
            if (host != null)
            {
                host.PSVRefreshUI();
            }
        }
        #endregion

        /// <summary>
        /// Only this class assigns it: through OpenNewPSVCase, EnterSafetyEnvironment,
        /// SetActiveCase and ClearActiveCase.
        /// </summary>
        public IPsvCase ActiveCase { get; private set; }

        /// <summary>
        /// Deactivates the current case before dropping the reference.
        /// </summary>
        public void ClearActiveCase()
        {
            if (ActiveCase != null)
            {
                ActiveCase.Deactivate();
            }
            ActiveCase = null;
        }

        /// <summary>
        /// An unknown key leaves ActiveCase null. The previous case is not deactivated here, and
        /// the ribbon is refreshed either way.
        /// </summary>
        public void SetActiveCase(string caseKey)
        {

            ActiveCase = _psvCaseMgr.GetCase(caseKey);
            if (ActiveCase != null)
                ActiveCase.Activate();
            UpdateRibbonUI();
        }

        #endregion
    }
}
