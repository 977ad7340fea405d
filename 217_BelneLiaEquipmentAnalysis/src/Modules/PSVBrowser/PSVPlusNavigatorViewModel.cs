/*
 * Builds and maintains a navigation tree for a relief-device case, with three top-level roots:
 * unit operations, standalone streams and storage tanks. The tree is kept in step with the rest of
 * the application through event-aggregator handlers for case opening, tree updates (locate,
 * reload, add, delete), renames, tab navigation and PRD type changes. Nodes are found by splitting
 * a dot-separated visual path and matching each segment, case-insensitively, against node Text one
 * level at a time. The static NavigatorNodeHelper.NodesCache is shared with other code: it maps a
 * PRD name or a scenario model-key string to a string array whose index 1 holds that visual path.
 * Before roots are created, CxsNodeInfoHelper must collect unit operations and streams, because
 * root creation reads the collected dictionaries.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using static BelneLia.EquipmentAnalysis.Infrastructure.Common;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Modules.ExtensionMethods;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.UserInterface;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

namespace BelneLia.EquipmentAnalysis.Modules.PSVBrowser
{
    /// <summary>
    /// Tree navigator view model. It subscribes to its events in the constructor and rebuilds its
    /// roots when a case opens or a document becomes active.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed. Suppression is OK here.")]
    public class PSVPlusNavigatorViewModel : SimpleTreeNavigatorViewModel, IPSVNavigator
    {
        #region Fields

        /// <summary>
        /// Container used to resolve tree nodes and the shell application. It is also handed to
        /// CxsCaseHelper and to each root node.
        /// </summary>
        private IUnityContainer _container;
        /// <summary>
        /// Resolved once in the constructor. Every subscribe and unsubscribe in this class goes
        /// through it.
        /// </summary>
        private IEventAggregator _eventAggregator;
        #endregion

        #region Properties

        /// <summary>
        /// Copied from CxsNodeInfoHelper on each rebuild. CreatRootNode treats a non-empty
        /// dictionary as a reason to give a non-stream root an expandable placeholder.
        /// </summary>
        public Dictionary<string, List<CxsNodeInfo>> uoOutletDic { get; set; }

        /// <summary>
        /// Copied from CxsNodeInfoHelper on each rebuild. A non-empty list is the only thing that
        /// makes the standalone-streams root expandable.
        /// </summary>
        public List<CxsNodeInfo> standaloneStreams { get; set; }
        public List<CxsNodeInfo> Feeds { get; set; }


        #endregion


        #region Constructor

        /// <summary>
        /// Sets up number formatting, unit data and event handlers, in that order. A null container
        /// is rejected before any of this happens.
        /// </summary>
        public PSVPlusNavigatorViewModel(IUnityContainer container)
        {
            if (null == container)
            {
                throw new ArgumentNullException("container");
            }

            // The culture is read once, at construction. The shared Format flag is only ever set
            // to true here and is never cleared, so later culture changes are not picked up.
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.Equals(","))
            {
                Format.CommaDecimalDelimiterUsed = true;
            }

            _container = container;
            // The parent container is used when one exists; otherwise the given container supplies
            // the aggregator.
            _eventAggregator = (container.Parent ?? container).Resolve<IEventAggregator>();
            UnitConversion.ParseUnitsFile();
            // SubscribeEvents unsubscribes first, so building more than one instance, or calling
            // it again, does not register the same handler twice.
            SubscribeEvents();
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Only screens in the "PSVPlus" navigation group change the tree. Every other screen is
        /// left alone and still gets true. False is returned only when a segment of a non-tank path
        /// has no matching node.
        /// </summary>
        public override bool SynchronizeWithScreen(ScreenContentControl screen)
        {
            if (screen.NavigationGroupKey == "PSVPlus")
            {
                PSVScreenSubject subject = screen.ScreenSubject as PSVScreenSubject;
                if (subject != null && string.IsNullOrEmpty(subject.NodePath) == false)
                {
                    // For the tank manager, each segment of NodePath is looked up among the
                    // storage-tank root's children. The search does not go deeper per segment, so
                    // every segment naming a tank selects it, and the last match ends up selected.
                    if (subject.Id == PSVctrlIDs.PSV_TankManager)
                    {
                        string[] paths = subject.NodePath.Split(new char[] { '.' });
                        var nodes = Children;
                        TankRootNode stp = null;
                        TankNode tank = null;
                        // If there is no storage-tank root, the tank search below falls back to
                        // the top-level children.
                        stp = nodes.OfType<TankRootNode>().Where(p => string.Compare(p.Text, FormResource.StorageTankProtection, true) == 0).FirstOrDefault();
                        if (stp != null)
                        {
                            stp.IsExpanded = true;
                            nodes = stp.Children;
                        }
                        for (int i = 0; i < paths.Length; i++)
                        {
                            tank = nodes.OfType<TankNode>().Where(p => string.Compare(p.Text, paths[i], true) == 0).FirstOrDefault();
                            if (tank != null) { tank.IsSelected = true; }
                        }
                    }
                    else
                    {
                        string[] paths = subject.NodePath.Split(new char[] { '.' });
                        var nodes = this.Children;
                        PSVRootNode node = null;

                        // Example: NodePath "A.B" finds root A among the top-level children and
                        // expands it, then finds B among A's children. A missing segment stops the
                        // sync with false, leaving the nodes already expanded open.
                        for (int i = 0; i < paths.Length; i++)
                        {
                            node = nodes.OfType<PSVRootNode>().Where(p => string.Compare(p.Text, paths[i], true) == 0).FirstOrDefault();
                            if (node == null) { return false; }
                            node.IsExpanded = true;
                            nodes = node.Children;
                        }

                        if (node.Children.Count > 0 && !node.IsExpanded)
                        {
                            node.IsExpanded = true;
                        }
                        // The node is selected only after every ancestor on its path has been
                        // expanded.
                        node.IsSelected = true;
                    }
                }

                // Tank summary screens select Children[2]. This is the third root added by
                // ReloadPSVTreeView and GenerateTopLevelNodes, the storage-tank root, so this
                // depends on that add order.
                if (subject != null && subject.Id == PSVctrlIDs.PSV_TankSummary)
                {
                    Children[2].IsSelected = true;
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Builds one top-level node. Type "TopPSVTankRoot" gives a TankRootNode with a
        /// tank-summary screen subject; any other type gives a PSVRootNode carrying the data path
        /// and type.
        /// </summary>
        private SimpleNavigatorTreeNode CreatRootNode(string text, bool bvisible, string path, string type)
        {
            if (type == "TopPSVTankRoot")
            {
                TankRootNode node = _container.Resolve<TankRootNode>();
                node.UnityContainer = _container;
                node.Text = text;
                node.IsSelected = false;
                node.IsExpanded = false;
                node.IsVisible = bvisible;
                node.ScreenFactoryKey = "Main";
                node.ScreenSubject = new PSVSummaryScreenSubject() { Id = PSVctrlIDs.PSV_TankSummary, TabLabel = FormResource.tab_TankManager };
                List<CxsNodeInfo> cxsNodeInfos = null;
                // The request is disposed right after the query. Its result is used only to decide
                // whether the tank root gets a placeholder child.
                using (AspenCaseDataRequest request = new AspenCaseDataRequest())
                {
                    cxsNodeInfos = request.BuildNodeInfo(@"Top.appModel.Variables.PSV Sizing Manager.Storage Tanks", CxsCaseHelper.MyCase);
                }
                if (cxsNodeInfos != null && cxsNodeInfos.Count > 0)
                {
                    // The "Dummy" child gives the root a child so it shows as expandable. It holds
                    // only a Text value.
                    node.Children.Add(new SimpleNavigatorTreeNode() { Text = "Dummy" });
                }
                return node;
            }
            else
            {
                PSVRootNode node = _container.Resolve<PSVRootNode>();
                node.Text = text;
                node.UnityContainer = _container;
                node.DataPath = path;
                node.IsSelected = false;
                node.IsExpanded = false;
                node.IsVisible = bvisible;
                node.IsLeaf = false;
                node.NodeType = type;
                node.NavigatorVM = this;

                bool bexists = false;
                // For "TopUnattachedStreams", only standaloneStreams counts. Because of the
                // else-if chain, this type never looks at uoOutletDic or subflowsheets. Other
                // types get a placeholder if either of those is non-empty.
                if (type == "TopUnattachedStreams")
                {
                    if (standaloneStreams != null && standaloneStreams.Count > 0)
                        bexists = true;
                }
                else if (uoOutletDic != null && uoOutletDic.Count > 0)
                {
                    bexists = true;
                }
                else if (CxsNodeInfoHelper.HasStandAloneSubFlowsheet(CxsCaseHelper.MyCase))
                {
                    bexists = true;
                }

                if (bexists == true)
                    node.Children.Add(new SimpleNavigatorTreeNode() { Text = "Dummy" });
                return node;
            }
        }

        /// <summary>
        /// Detaches every handler that SubscribeEvents attaches, using the same five event types.
        /// </summary>
        private void UnSubscribeEvents()
        {
            _eventAggregator.GetEvent<OpenCaseEvent>().Unsubscribe(OpenCase);
            _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Unsubscribe(UpdatePSVTreeView);
            _eventAggregator.GetEvent<RenameEvent>().Unsubscribe(RenamePSV);
            _eventAggregator.GetEvent<NavigateToFormTabEvent>().Unsubscribe(NavigateToFormTab);
            _eventAggregator.GetEvent<PRDTypeChangedEventEx>().Unsubscribe(OnPRDTypeChanged);
        }

        /// <summary>
        /// Handlers are removed before they are added, so calling this repeatedly leaves exactly
        /// one subscription per event.
        /// </summary>
        private void SubscribeEvents()
        {
            UnSubscribeEvents();
            _eventAggregator.GetEvent<OpenCaseEvent>().Subscribe(OpenCase);
            _eventAggregator.GetEvent<UpdatePSVTreeViewEvent>().Subscribe(UpdatePSVTreeView);
            _eventAggregator.GetEvent<RenameEvent>().Subscribe(RenamePSV);
            _eventAggregator.GetEvent<NavigateToFormTabEvent>().Subscribe(NavigateToFormTab);
            _eventAggregator.GetEvent<PRDTypeChangedEventEx>().Subscribe(OnPRDTypeChanged);
        }

        /// <summary>
        /// Finds the cache entry whose index 0 equals the changed PRD path and updates the PRD type
        /// on the tree node at that entry's visual path. Only the first matching entry is used. If
        /// its node is not in the tree, or is not a PSVNode, the scan stops without change.
        /// </summary>
        private void OnPRDTypeChanged(PRDTypeChangedEventArgsEx args)
        {
            if (null == args)
            {
                return;
            }
            string prdpath = args.PRDPath;
            foreach (var v in NavigatorNodeHelper.NodesCache)
            {
                if (v.Value[0] == prdpath)
                {
                    PSVNode node = FindNode(v.Value[1], Children) as PSVNode;
                    if (null == node)
                    {
                        break;
                    }
                    node.PRDType = args.NewPRDType;
                    return;
                }
            }
        }

        /// <summary>
        /// With no active document, handlers are detached and stay detached until a document
        /// becomes active again. With one, handlers are attached and the tree is rebuilt. The
        /// container is handed to CxsCaseHelper first in both cases.
        /// </summary>
        public void ActiveDocumentChanged(bool hasactivedocument)
        {
            if (hasactivedocument == false)
            {
                CxsCaseHelper.Container = _container;
                UnSubscribeEvents();
            }
            else
            {
                CxsCaseHelper.Container = _container;
                SubscribeEvents();
                ReloadPSVTreeView();
            }
        }


        /// <summary>
        /// Opens or activates the worksheet screen for args.Key, then switches its inner tab named
        /// by args.ToTabName.
        /// </summary>
        private void NavigateToFormTab(NavigateToFormTabEventArgs args)
        {
            IShellApplication shellApplication = _container.Resolve<IShellApplication>();

            if (null == shellApplication)
            {
                return;
            }

            PSVSummaryScreenSubject subject = null;
            // The match requires the "Main" factory key, the worksheet id and a ModelKey equal to
            // args.Key.
            ScreenContentControl FoundScreen = shellApplication.ActiveWindow.FindScreen(s => string.Compare(s.ScreenFactoryKey, "Main", true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == PSVctrlIDs.PSV_Worksheet && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).ModelKey == args.Key);
            bool bOpenScreen = false;

            if (null == FoundScreen)
            {
                bOpenScreen = true;
            }
            else
            {
                bOpenScreen = false;
            }

            if (bOpenScreen)
            {
                string nodepath = string.Empty;
                // The visual path comes from the cache entry keyed by PRD name. It is stored as
                // the subject's NodePath so SynchronizeWithScreen can later find the node. If
                // there is no entry, the path stays empty and that sync does nothing.
                if (NavigatorNodeHelper.NodesCache.Count > 0 && NavigatorNodeHelper.NodesCache.ContainsKey(args.PRDName) == true)
                {
                    nodepath = NavigatorNodeHelper.NodesCache[args.PRDName][1];
                }
                subject = new PSVSummaryScreenSubject() { Id = PSVctrlIDs.PSV_Worksheet, TabLabel = args.PRDName, ModelKey = args.Key, NodeKey = args.PSVPath, NodePath = nodepath };

                shellApplication.ActiveWindow.ShowScreen(new ShowScreenEventArgs() { CreateNewTab = true, ScreenFactoryKey = "Main", ScreenSubject = subject });
            }
            else
            {
                shellApplication.ActiveWindow.ActivateScreen(FoundScreen);
            }

            CommonShellWindow wnd = shellApplication.ActiveWindow as CommonShellWindow;
            // Queued at Input priority, which WPF runs after Loaded and Render work. This lets the
            // tab search run after a newly shown screen has been laid out, rather than inside this
            // call.
            wnd.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
            {
                // Found again by ModelKey alone, because the screen may have been created just
                // above.
                ScreenContentControl csc = wnd.FindScreen(s =>
                {
                    if (s.ScreenFactoryKey == "Main")
                    {
                        PSVSummaryScreenSubject screensubject = s.ScreenSubject as PSVSummaryScreenSubject;
                        if (screensubject != null && screensubject.ModelKey == args.Key)
                            return true;
                    }
                    return false;
                });
                if (csc != null)
                {
                    PRDSummary prd = csc.Content as PRDSummary;
                    if (prd != null)
                    {
                        // Only "PRDData" and "LineSizing" switch tabs. Any other name leaves the
                        // current tab selected.
                        if (args.ToTabName == @"PRDData")
                        {
                            TabItem tab = Infragistics.Windows.Utilities.GetDescendantFromName(prd, "tabItemPRDData") as TabItem;
                            if (tab != null)
                            {
                                tab.IsSelected = true;
                            }
                        }
                        else if (args.ToTabName == @"LineSizing")
                        {
                            TabItem tab = Infragistics.Windows.Utilities.GetDescendantFromName(prd, "TabItemLineSizing") as TabItem;
                            if (tab != null)
                            {
                                tab.IsSelected = true;
                            }
                        }
                    }
                }

            }));

        }

        /// <summary>
        /// Handles three rename kinds, chosen by a case-insensitive ObjectType match; other types
        /// are ignored. Valves and scenarios are found through NodesCache paths, tanks by key under
        /// the storage-tank root.
        /// </summary>
        private void RenamePSV(RenameEventArgs args)
        {
            string oldKey = args.OldName;

            if (NavigatorNodeHelper.NodesCache == null)
            {
                return;
            }

            if (string.Compare(args.ObjectType, @"ValveName", true) == 0)
            {
                if (NavigatorNodeHelper.NodesCache.ContainsKey(oldKey) == false)
                {
                    return;
                }
                // For valves the cache is keyed by the old display name. Index 1 holds the node's
                // visual path.
                string nodeVisualPath = NavigatorNodeHelper.NodesCache[args.OldName][1];
                PSVRootNode node = FindNode(nodeVisualPath, this.Children);
                if (null == node)
                {
                    return;
                }

                // Text is changed before GenerateVisualNodePath is called, so the regenerated path
                // contains the new name.
                node.Text = args.NewName;

                // The entry is copied under the new name before the old key is removed. The array
                // is shared, so updating index 1 through the new key also updates what the old key
                // pointed to until it is removed.
                NavigatorNodeHelper.NodesCache.Add(args.NewName, NavigatorNodeHelper.NodesCache[oldKey]);
                NavigatorNodeHelper.NodesCache[args.NewName][1] = node.GenerateVisualNodePath();
                NavigatorNodeHelper.NodesCache.Remove(args.OldName);

                (node.ScreenSubject as PSVScreenSubject).TabLabel = args.NewName;
                // Scenario children are keyed in the cache by their model-key value. Their paths
                // are regenerated because the parent name inside them changed.
                foreach (ScenarioNode scenarioNode in node.Children)
                {
                    string nodeKey = scenarioNode.ModelKey.Value.ToString();
                    if (NavigatorNodeHelper.NodesCache.ContainsKey(nodeKey))
                    {
                        string path = scenarioNode.GenerateVisualNodePath();
                        NavigatorNodeHelper.NodesCache[nodeKey][1] = path;
                        ScenarioScreenSubject ScenariosScreenSubject = scenarioNode.ScreenSubject as ScenarioScreenSubject;
                        (scenarioNode.ScreenSubject as PSVScreenSubject).NodePath = NavigatorNodeHelper.NodesCache[nodeKey][1];
                        string oldTabLabel = ScenariosScreenSubject.TabLabel;
                        // Example: renaming "V1" to "V2" turns a tab label "V1-Fire" into
                        // "V2-Fire". Replace changes every occurrence of "V1-", not only the
                        // leading one.
                        ScenariosScreenSubject.TabLabel = oldTabLabel.Replace(string.Format(@"{0}-",oldKey), string.Format(@"{0}-", args.NewName));
                    }
                }
                PsvModelKey psvKey = (node as PSVNode).PSVkey;
                // The key-to-path map is updated only when it already holds this valve's key.
                if (NavigatorNodeHelper.PSVNodeKeyPathMap.ContainsKey(psvKey))
                {
                    NavigatorNodeHelper.PSVNodeKeyPathMap[psvKey] = NavigatorNodeHelper.NodesCache[args.NewName][1];
                }

            }
            else if (string.Compare(args.ObjectType, @"ScenarioName", true) == 0)
            {
                // Scenarios are keyed by the string form of args.Key.Value, not by name.
                if (NavigatorNodeHelper.NodesCache.ContainsKey(args.Key.Value.ToString()) == false)
                {
                    return;
                }
                string nodeVisualPath = NavigatorNodeHelper.NodesCache[args.Key.Value.ToString()][1];
                PSVRootNode node = FindNode(nodeVisualPath, this.Children);
                if (null == node)
                {
                    return;
                }
                // A name equal to the current text after trimming (a case-sensitive compare)
                // changes nothing.
                if (string.Compare(node.Text.Trim(), args.NewName.Trim()) == 0)
                {
                    return;
                }
                node.Text = args.NewName;
                NavigatorNodeHelper.NodesCache[args.Key.Value.ToString()][1] = node.GenerateVisualNodePath();
                ScenarioScreenSubject scenarioSubject = node.ScreenSubject as ScenarioScreenSubject;
                string oldTabLabel = scenarioSubject.TabLabel;
                (node.ScreenSubject as PSVScreenSubject).NodePath = NavigatorNodeHelper.NodesCache[args.Key.Value.ToString()][1];
                // Here oldKey is args.OldName. Example: renaming "Fire" to "Blocked" turns
                // "V1-Fire" into "V1-Blocked".
                scenarioSubject.TabLabel = oldTabLabel.Replace(string.Format(@"-{0}", oldKey), string.Format(@"-{0}", args.NewName));
            }
            else if (string.Compare(args.ObjectType, @"TankName", true) == 0)
            {
                // Tanks are searched only under the root whose text equals the storage-tank
                // resource. The first child with the matching key is updated, and the loop stops
                // there.
                TankRootNode tankrootnode = Children.OfType<TankRootNode>().FirstOrDefault(p => string.Compare(p.Text, FormResource.StorageTankProtection, true) == 0);
                if (tankrootnode != null)
                {
                    foreach (TankNode node in tankrootnode.Children)
                    {
                        if (node.TankKey == args.Key)
                        {
                            node.Text = args.NewName;
                            node.DataPath = args.Path;
                            PSVTankScreenSubject PSVScreenSubject = node.ScreenSubject as PSVTankScreenSubject;
                            PSVScreenSubject.TabLabel = args.NewName;
                            // NodePath and NodeKey both take the new data path.
                            PSVScreenSubject.NodePath = args.Path;
                            PSVScreenSubject.NodeKey = args.Path;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree only when CxsCaseHelper has both a case and a data provider after the
        /// container is set. Otherwise the existing tree is left as it is.
        /// </summary>
        private void OpenCase(OpenCaseEventArgs args)
        {
            CxsCaseHelper.Container = _container;
            if (null == CxsCaseHelper.MyCase || null == CxsCaseHelper.MyDataProvider)
            {
                return;
            }

            GenerateTopLevelNodes();
        }

        /// <summary>
        /// Routes each tree-update operation to its handler. Unknown operations do nothing.
        /// </summary>
        private void UpdatePSVTreeView(UpdatePSVTreeViewEventArgs args)
        {
            switch (args.Operation)
            {
                case TreeViewOperation.Locate:
                    LocatePSVTreeView(args.NodeVisualPath, args.ScreenSubject);
                    break;
                case TreeViewOperation.Reload:
                    ReloadPSVTreeView();
                    break;
                case TreeViewOperation.Add:
                    NodeAddedInTree(args.NodeVisualPath, args.ShowScreen, args.ModelKey, args.NodeType);
                    break;
                case TreeViewOperation.Delete:
                    NodeDeletedInTreeView(args.NodeVisualPath);
                    // Exact, case-sensitive compare with "tank". Any other node type clears the
                    // copied PRD node instead.
                    if (args.NodeType == @"tank")
                    {
                        NavigatorNodeHelper.CopiedTankNode = null;
                    }
                    else
                    {
                        NavigatorNodeHelper.CopiedPRDNode = null;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Expands the path and shows the node's screen. If any segment is missing, it instead
        /// opens or activates a "Main" screen matched by header and subject id.
        /// </summary>
        private void LocatePSVTreeView(string nodepath, ScreenSubject subject)
        {
            if (string.IsNullOrEmpty(nodepath))
            {
                return;
            }
            PSVRootNode node = null;
            string[] paths = nodepath.Split(new char[] { '.' });
            var nodes = Children;

            // Each found segment is expanded before the next is looked up. After a miss, the
            // levels already expanded stay open.
            for (int i = 0; i < paths.Length; i++)
            {
                node = nodes.OfType<PSVRootNode>().Where(p => string.Compare(p.Text, paths[i], true) == 0).FirstOrDefault();
                if (node == null)
                {
                    break;
                }
                node.IsExpanded = true;
                nodes = node.Children;
            }

            // Node is null here only when a segment had no match, because a non-empty path always
            // yields at least one segment.
            if (node == null)
            {
                IShellApplication shellApplication = _container.Resolve<IShellApplication>();
                if (null == shellApplication)
                {
                    return;
                }

                string screenKey = "Main";
                PSVSummaryScreenSubject psvsubject = subject as PSVSummaryScreenSubject;
                IShellMainWindow wnd = shellApplication.ActiveWindow;
                if (null != wnd)
                {
                    ScreenContentControl foundscreen = wnd.FindScreen(s => string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && string.Compare(s.Header, psvsubject.PSVName, true) == 0 && s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == psvsubject.Id);
                    if (null == foundscreen)
                    {
                        wnd.ShowScreen(new ShowScreenEventArgs() { CreateNewTab = true, ScreenFactoryKey = screenKey, ScreenSubject = psvsubject });
                    }
                    else
                    {
                        // Activation is queued at Render priority on the current thread's
                        // dispatcher rather than done inline.
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                        {
                            wnd.ActivateScreen(foundscreen);
                        }), DispatcherPriority.Render);
                    }
                }


            }
            else
            {
                if (node.Children.Count > 0 && !node.IsExpanded)
                {
                    node.IsExpanded = true;
                }
                // The node is selected and its screen is shown as two separate steps.
                node.SetSelectedWithoutSideEffects(true);
                node.ExecuteShowScreen(new ShowScreenOptions());
            }
        }

        /// <summary>
        /// Reflects an added node in the tree. For type "Tank", the whole nodepath must equal a
        /// tank root's text. For other types, the path is walked segment by segment, and optionally
        /// the new child with modelKey is selected.
        /// </summary>
        private void NodeAddedInTree(string nodepath, bool displayscreen, PsvModelKey modelKey, string type)
        {
            if (string.IsNullOrEmpty(nodepath))
            {
                return;
            }
            PSVRootNode target = null;

            string[] paths = nodepath.Split(new char[] { '.' });
            var nodes = Children;

            if (type == "Tank")
            {
                TankRootNode tankrootnode = nodes.OfType<TankRootNode>().Where(p => string.Compare(p.Text, nodepath, true) == 0).FirstOrDefault();
                if (tankrootnode == null)
                {
                    return;
                }
                // The tank root is refreshed so a newly added tank appears before it is searched
                // for by key.
                tankrootnode.RefreshChildren();
                nodes = tankrootnode.Children;

                if (tankrootnode.Children.Count > 0)
                {
                    if (!tankrootnode.IsExpanded)
                    {
                        tankrootnode.IsExpanded = true;
                    }
                    if (displayscreen)
                    {
                        TankNode node = tankrootnode.Children.OfType<TankNode>().Where(p => p.TankKey == modelKey).FirstOrDefault();
                        if (node != null)
                        {
                            node.IsSelected = true;
                            return;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < paths.Length; i++)
                {
                    // Double quotes are stripped from each segment before matching. For example,
                    // "\"A\".B" is matched as "A", then "B".
                    string tag = paths[i].Replace("\"", "");
                    target = nodes.OfType<PSVRootNode>().Where(p => string.Compare(p.Text, tag, true) == 0).FirstOrDefault();

                    if (target == null)
                    {
                        return;
                    }

                    // Collapsed nodes are expanded, which fills their children. Already-expanded
                    // nodes of the types UnattachedStreams, UO and PRD are refreshed instead, so a
                    // new child appears without collapsing them.
                    if (target.IsExpanded == false)
                    {
                        target.IsExpanded = true;
                    }
                    else if (target.NodeType == "UnattachedStreams" ||
                             target.NodeType == "UO" ||
                             target.NodeType == "PRD")
                    {
                        target.RefreshChildren();
                    }
                    nodes = target.Children;
                }

                // Target cannot be null here, because any unmatched segment returned above.
                if (target.Children.Count > 0)
                {
                    if (!target.IsExpanded)
                    {
                        target.IsExpanded = true;
                    }

                    if (displayscreen)
                    {
                        // Type "PRD" looks for a valve child by PSVkey. Any other type looks for a
                        // scenario child by ModelKey.
                        if (type == "PRD")
                        {
                            PSVNode node = target.Children.OfType<PSVNode>().Where(p => p.PSVkey == modelKey).FirstOrDefault();
                            if (node != null)
                            {
                                node.IsSelected = true;
                            }
                        }
                        else
                        {
                            ScenarioNode node = target.Children.OfType<ScenarioNode>().Where(p => p.ModelKey == modelKey).FirstOrDefault();
                            if (node != null)
                            {
                                node.IsSelected = true;
                            }
                        }
                    }
                    else if (target.NodeType == "PRD")
                    {
                        // Without displayscreen, a PRD target is selected only when an open
                        // screen's header equals its text.
                        IShellApplication shellApplication = target.UnityContainer.Resolve<IShellApplication>();
                        ScreenContentControl FoundScreen = shellApplication.ActiveWindow.FindScreen(s => string.Compare(s.Header, target.Text, true) == 0);
                        if (null != FoundScreen && target.IsSelected == false)
                        {
                            target.IsSelected = true;
                        }
                    }
                    else if (target.NodeType == "ColSubflowsheet" ||
                             target.NodeType == "Subflowsheet")
                    {
                        target.RefreshChildren();
                    }
                    // PRD targets send a children-changed notification whether or not a screen was
                    // shown.
                    if (target.NodeType == "PRD")
                    {
                        target.NotifyChilrenChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the node at nodepath from the tree. When the path matches no PSV node at its
        /// first segment, it falls back to removing a tank by the path's last segment.
        /// </summary>
        private void NodeDeletedInTreeView(string nodepath)
        {
            if (string.IsNullOrEmpty(nodepath))
            {
                return;
            }
            PSVRootNode node = null;
            string[] paths = nodepath.Split(new char[] { '.' });
            var nodes = Children;
            TankRootNode stp = null;
            for (int i = 0; i < paths.Length; i++)
            {
                node = nodes.OfType<PSVRootNode>().Where(p => string.Compare(p.Text, paths[i], true) == 0).FirstOrDefault();
                if (node == null)
                {
                    break;
                }
                // A collapsed node on the path stops the walk with no change, unless it is a PRD
                // or EmScenario node.
                if (node.IsExpanded == false && node.NodeType != "PRD" && node.NodeType != "EmScenario")
                {
                    return;
                }
                nodes = node.Children;
            }
            if (node != null)
            {
                // Deleting a PRD also drops its name-keyed cache entry and the model-key entry of
                // each scenario child, so later lookups do not resolve to removed nodes.
                if (node.NodeType == "PRD")
                {
                    if (NavigatorNodeHelper.NodesCache.ContainsKey(node.Text))
                    {
                        NavigatorNodeHelper.NodesCache.Remove(node.Text);
                    }

                    foreach (ScenarioNode s in node.Children)
                    {
                        if (NavigatorNodeHelper.NodesCache.ContainsKey(s.ModelKey.Value.ToString()))
                        {
                            NavigatorNodeHelper.NodesCache.Remove(s.ModelKey.Value.ToString());
                        }
                    }
                }
                node.Parent.Children.Remove(node);
                if (node.NodeType == "EmScenario")
                {
                    // After an EmScenario is removed, its parent is selected. Node.Parent still
                    // refers to the parent after the removal.
                    node.Parent.IsSelected = true;
                }
            }
            else
            {
                // The tank root is searched among the nodes at the level where the walk stopped.
                // This is the top level when the first segment had no match. Example: "X.T-1" with
                // no root "X" removes tank "T-1", but only if the tank root is expanded.
                stp = nodes.OfType<TankRootNode>().Where(p => string.Compare(p.Text, FormResource.StorageTankProtection, true) == 0).FirstOrDefault();
                if (stp != null)
                {
                    if (stp.IsExpanded == false) { return; }
                    nodes = stp.Children;
                    TankNode tank = nodes.OfType<TankNode>().Where(p => string.Compare(p.Text, paths[paths.Length - 1], true) == 0).FirstOrDefault();
                    if (tank != null)
                    {
                        stp.Children.Remove(tank);
                    }
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds the three roots. Streams and unit operations are collected first,
        /// because CreatRootNode reads the dictionaries copied here. The add order fixes the
        /// storage-tank root at index 2.
        /// </summary>
        private void ReloadPSVTreeView()
        {
            Children.Clear();
            CxsNodeInfoHelper.CollectUoAndStream(CxsCaseHelper.MyCase, "appModel.FlowSheetObjects.Streams");
            NavigatorNodeHelper.InitializeCollections();
            uoOutletDic = CxsNodeInfoHelper.uoOutletDic;
            standaloneStreams = CxsNodeInfoHelper.standaloneStreams;

            Children.Add(CreatRootNode(FormResource.Header_Unitops, true, "appModel.FlowSheetObjects.UnitOps", "TopLevelUOs"));
            Children.Add(CreatRootNode(FormResource.Header_SStreams, true, "StandaloneStream", "TopUnattachedStreams"));
            Children.Add(CreatRootNode(FormResource.StorageTankProtection, true, "StorageTankProtection", "TopPSVTankRoot"));
        }

        /// <summary>
        /// Adds a valve node under parent for the stream at parentNodePath. It returns null for an
        /// empty path or when no valve info with an id is found. The node is added to the parent
        /// before it is initialized from that info.
        /// </summary>
        private PSVNode AddValveNode(string parentNodePath, PSVRootNode parent, PsvModelKey key)
        {
            if (string.IsNullOrEmpty(parentNodePath))
            {
                return null;
            }
            CxsNodeInfo nodeInfo = CxsNodeInfoHelper.GetValveNodeInfo(CxsCaseHelper.MyCase, parentNodePath);
            if (string.IsNullOrEmpty(nodeInfo.id))
            {
                return null;
            }
            PSVNode node = _container.Resolve<PSVNode>();
            node.PSVkey = key;
            node.Parent = parent;
            node.ParentStreamDataPath = parentNodePath;

            parent.Children.Add(node);
            node.InitializeNode(nodeInfo);

            return node;
        }

        private ScenarioNode AddScenarioNode(string parentNodePath, PSVNode parent, OrificeSizingMethod method, PsvModelKey key)
        {
            if (string.IsNullOrEmpty(parentNodePath))
            {
                return null;
            }

            if (null == parent)
            {
                return null;
            }

            // The child count is read before the new scenario is added, so it equals the number of
            // existing scenarios.
            CxsNodeInfo nodeInfo = CxsNodeInfoHelper.GetScenarioNodeInfo(CxsCaseHelper.MyCase, parentNodePath, parent.Children.Count);
            if (string.IsNullOrEmpty(nodeInfo.id))
            {
                return null;
            }
            ScenarioNode node = _container.Resolve<ScenarioNode>();
            node.Parent = parent;
            node.ModelKey = key;
            node.SizingMethod = method;
            parent.Children.Add(node);
            // Parent and key are set, and the node added, before InitializeNode runs.
            node.InitializeNode(nodeInfo);

            return node;
        }

        /// <summary>
        /// Walks the dot-separated key from nodes downward, matching PSVRootNode text
        /// case-insensitively. Returns the node for the last segment, or null if any segment has no
        /// match. Example: "A.B" returns B under A; "A.C" with no C returns null.
        /// </summary>
        private PSVRootNode FindNode(string key, NavigatorTreeNodeCollection nodes)
        {
            PSVRootNode node = null;
            string[] paths = key.Split(new char[] { '.' });
            // Nlen starts at the segment count and drops by one per level, so the check below
            // never stops the loop early.
            int nlen = (paths == null) ? 0 : paths.Length;
            foreach (string path in paths)
            {
                if (nlen < 1)
                {
                    break;
                }
                node = nodes.OfType<PSVRootNode>().Where(p => string.Compare(p.Text, path, true) == 0).FirstOrDefault();
                if (node == null)
                {
                    break;
                }
                nodes = node.Children;
                --nlen;
            }
            return node;
        }

        /// <summary>
        /// Same rebuild as ReloadPSVTreeView, exposed publicly and used when a case opens.
        /// </summary>
        public void GenerateTopLevelNodes()
        {
            Children.Clear();
            CxsNodeInfoHelper.CollectUoAndStream(CxsCaseHelper.MyCase, "appModel.FlowSheetObjects.Streams");
            NavigatorNodeHelper.InitializeCollections();
            uoOutletDic = CxsNodeInfoHelper.uoOutletDic;
            standaloneStreams = CxsNodeInfoHelper.standaloneStreams;

            Children.Add(CreatRootNode(FormResource.Header_Unitops, true, "appModel.FlowSheetObjects.UnitOps", "TopLevelUOs"));
            Children.Add(CreatRootNode(FormResource.Header_SStreams, true, "StandaloneStream", "TopUnattachedStreams"));
            Children.Add(CreatRootNode(FormResource.StorageTankProtection, true, "StorageTankProtection", "TopPSVTankRoot"));
        }

        /// <summary>
        /// Returns true only when val equals -32767 exactly. Any other value, NaN included, gives
        /// false.
        /// </summary>
        private bool IsEmpty(double val)
        {
            if (val != -32767d)
            {
                return false;
            }
            return true;
        }

    }
}
