/*
 * Builds and maintains a navigator tree of pressure relief devices (PSVs and RDs), their scenarios
 * and storage tanks, hung under unit operation and stream nodes that the injected messager
 * supplies. The messager's update event rebuilds the whole tree from values read through the
 * messager and CxsCaseHelper's data provider. Each PSV, scenario and tank node is registered in a
 * dictionary as it is created. Later aggregator events look nodes up there to add, delete, rename
 * or retype them, or to open a PSV's summary tab. Most visible tree changes are posted to
 * UIDispatcher. Leaving the PSV environment records which nodes were expanded by full path, so the
 * next build can expand them again.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Modules.PSVBrowser;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.UserInterface;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    /// <summary>
    /// View model for the PSV navigator tree, built on SimpleTreeNavigatorViewModel, whose Children
    /// collection holds the top-level nodes.
    /// </summary>
    public class PSVTreeNavigatorViewModel : SimpleTreeNavigatorViewModel
    {
        /// <summary>
        /// Container passed to the constructor. It resolves PSVApplication, IShellApplication and
        /// the root CommonTreeNode instances.
        /// </summary>
        private readonly IUnityContainer _container;
        /// <summary>
        /// Set at the end of BuildTreeView and cleared on leaving the PSV environment. While it is
        /// true, update events skip the rebuild unless they report a hierarchy move.
        /// </summary>
        private bool _built;
        /// <summary>
        /// PSV nodes keyed by their PsvPath, the case prefix plus ".PSValve." plus the valve name,
        /// for example "C.PSValve.P1". CreatePSVTreeNode fills it; delete, rename and PRD-type
        /// events read it.
        /// </summary>
        private Dictionary<string, PSVTreeNode> _namePsvTreeNodeMap = new Dictionary<string, PSVTreeNode>();
        /// <summary>
        /// Scenario nodes keyed by ScenarioPath, the case prefix plus ".PSVScenario." plus the
        /// scenario name. A PSV rename does not change this key.
        /// </summary>
        private Dictionary<string, ScenarioTreeNode> _nameScenarioTreeNodeMap = new Dictionary<string, ScenarioTreeNode>();
        /// <summary>
        /// Tank nodes keyed by tank name alone, not by path. Dictionary.Add throws if the same name
        /// is registered twice.
        /// </summary>
        private Dictionary<string, TankTreeNode> _nameTankTreeNodeMap = new Dictionary<string, TankTreeNode>();
        /// <summary>
        /// Full paths and node types of nodes that were expanded when the PSV environment was left.
        /// BuildTreeView does not clear it, so it survives a rebuild and is used to re-expand
        /// nodes; ActiveDocumentChanged(true) empties it.
        /// </summary>
        private Dictionary<string, TreeNodeType> _expandedNodePathTypeMap = new Dictionary<string, TreeNodeType>();
        private IPSVMessager _messager;
        /// <summary>
        /// Data path under which every tank's child id lives. Tank screen subjects use this path
        /// plus "." plus the tank name as their node key.
        /// </summary>
        private const string Tank_Path = "Top.appModelV8.PSVTank";

        /// <summary>
        /// Dispatcher used to post tree changes and tab selection. It must be assigned before any
        /// add, delete or navigate event arrives, because those handlers call BeginInvoke on it
        /// without a null check.
        /// </summary>
        public System.Windows.Threading.Dispatcher UIDispatcher { get; set; }

        /// <summary>
        /// Injected by Unity. Assigning a non-null messager subscribes the tree-update and
        /// leave-environment handlers to it; assigning null only clears the field.
        /// </summary>
        [Dependency]
        public IPSVMessager Messager
        {
            get
            {
                return _messager;
            }
            set
            {
                _messager = value;
                if (_messager == null)
                {
                    return;
                }
                _messager.UpdateTreeViewEvent += _messager_UpdateTreeViewEvent;
                _messager.LeavePSVEnvironmentEvent += _messager_LeavePSVEnvironmentEvent;
            }
        }

        /// <summary>
        /// Resets the tree state when the PSV environment is left. The current Children tree is not
        /// cleared here, because it is walked to capture which nodes are expanded. Clearing _built
        /// makes the next update event rebuild the tree.
        /// </summary>
        private void _messager_LeavePSVEnvironmentEvent(object sender, EventArgs e)
        {
            _built = false;
            _namePsvTreeNodeMap.Clear();
            _nameScenarioTreeNodeMap.Clear();
            _nameTankTreeNodeMap.Clear();
            _expandedNodePathTypeMap.Clear();
            // Collects into a temporary map first. If a node without a FullPath makes the walk
            // throw, _expandedNodePathTypeMap is left empty rather than half filled.
            var map = new Dictionary<string, TreeNodeType>();
            GetExpandedNodeFullPathTypeMap(Children, map);
            foreach (var pair in map)
            {
                _expandedNodePathTypeMap.Add(pair.Key, pair.Value);
            }
        }
        /// <summary>
        /// Flattens the CommonTreeNode tree depth-first into results, keyed by FullPath, or by the
        /// node's hash code as a string when FullPath is empty. Non-CommonTreeNode children are
        /// skipped. A repeated full path makes Add throw.
        /// </summary>
        private static void GetFullPathNodeMap(NavigatorTreeNodeCollection children, Dictionary<string, CommonTreeNode> results)
        {
            foreach (var nav in children.OfType<CommonTreeNode>())
            {
                results.Add(string.IsNullOrEmpty(nav.FullPath) ? nav.GetHashCode().ToString() : nav.FullPath, nav);
                if (nav.HasChildren)
                {
                    GetFullPathNodeMap(nav.Children, results);
                }
            }
        }
        /// <summary>
        /// Records the full path and type of each expanded node. It descends only into expanded
        /// nodes, so an expanded node under a collapsed parent is not recorded. Any visited node
        /// with an empty FullPath throws, since full paths are the keys used to restore expansion.
        /// </summary>
        private static void GetExpandedNodeFullPathTypeMap(NavigatorTreeNodeCollection children, Dictionary<string, TreeNodeType> results)
        {
            foreach (var nav in children.OfType<CommonTreeNode>())
            {
                if (string.IsNullOrEmpty(nav.FullPath))
                {
                    throw new System.ArgumentException("tree node's fullpath in psv cannot be null");
                }
                if (nav.IsExpanded)
                {
                    results.Add(nav.FullPath, nav.NodeType);
                    if (nav.HasChildren)
                    {
                        GetExpandedNodeFullPathTypeMap(nav.Children, results);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuild path: reset the helper collections, rebuild the tree (which registers PRD and
        /// scenario blocks with PSVApplication), and only then recalculate all PRDs, so that the
        /// calculation covers the blocks just restored.
        /// </summary>
        private void _messager_UpdateTreeViewEvent(object sender, UpdateTreeViewEventArgs e)
        {
            NavigatorNodeHelper.InitializeCollections();
            BuildTreeView(e);

            var psvapp = _container.Resolve<PSVApplication>();
            if (psvapp != null)
            {
                psvapp.CalculateAllPRDs();
            }
        }

        /// <summary>
        /// Stores the container and assigns it to the static CxsCaseHelper.Container, which the
        /// data-provider calls elsewhere in this class rely on. The update-view event comes from
        /// this container's aggregator; the rename, navigate and PRD-type events come from the
        /// parent container's aggregator, and are subscribed only when a parent exists. The units
        /// file is parsed last.
        /// </summary>
        public PSVTreeNavigatorViewModel(IUnityContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            _container = container;
            CxsCaseHelper.Container = _container;

            IEventAggregator eventAggregator = _container.Resolve<IEventAggregator>();
            if (eventAggregator != null)
            {
                eventAggregator.GetEvent<UpdatePSVTreeNavigatorViewEvent>().Subscribe(UpdatePSVTreeNavigatorView);
            }

            if (_container.Parent != null)
            {
                IEventAggregator aggregator = _container.Parent.Resolve<IEventAggregator>();
                if (aggregator != null)
                {
                    aggregator.GetEvent<RenameEvent>().Subscribe(RenamePSV);
                    aggregator.GetEvent<NavigateToFormTabEvent>().Subscribe(NavigateToFormTab);

                    aggregator.GetEvent<PRDTypeChangedEventEx>().Subscribe(this.ChangReliefDeviceType);
                }
            }
            UnitConversion.ParseUnitsFile();
        }

        /// <summary>
        /// Applies a relief device type change to the registered PSV node whose PsvPath equals
        /// args.PRDPath. It does nothing for a null argument, an empty path, an unknown path or an
        /// unchanged type.
        /// </summary>
        private void ChangReliefDeviceType(PRDTypeChangedEventArgsEx args)
        {
            if (args != null && !string.IsNullOrEmpty(args.PRDPath))
            {
                if (_namePsvTreeNodeMap != null && _namePsvTreeNodeMap.ContainsKey(args.PRDPath))
                {
                    var node = _namePsvTreeNodeMap[args.PRDPath];
                    if (node != null && node.PRDType != args.NewPRDType)
                    {
                        node.PRDType = args.NewPRDType;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the summary screen of a registered PSV and selects the requested tab. args.PSVPath
        /// must contain ".PSValve." after its first character and be a key in _namePsvTreeNodeMap.
        /// The model key comes from the node's summary subject, and the navigation path is built
        /// from the node's top-level ancestor.
        /// </summary>
        private void NavigateToFormTab(NavigateToFormTabEventArgs args)
        {
            if (string.IsNullOrEmpty(args.PSVPath))
            {
                return;
            }
            // find the screen
            var key = default(PsvModelKey);
            var fullpath = string.Empty;
            if (!string.IsNullOrEmpty(args.PSVPath) && args.PSVPath.IndexOf(".PSValve.") > 0)
            {
                if (this._namePsvTreeNodeMap != null && this._namePsvTreeNodeMap.ContainsKey(args.PSVPath))
                {
                    var node = this._namePsvTreeNodeMap[args.PSVPath];
                    if (node != null)
                    {
                        var psvnode = node;
                        if (psvnode != null)
                        {
                            // The model key taken here identifies the summary screen later in
                            // FindScreen, so the navigated tab can be matched to this PSV.
                            var screensubject = psvnode.ScreenSubject as PSVSummaryScreenSubject;
                            key = screensubject.ModelKey;
                        }

                        var parent = (INavigatorTreeNodeOwner)node;
                        // Climbs owners until reaching the node whose Owner is this view model,
                        // which is a top-level child of Children. If the chain ends in null first,
                        // no path is built and the method returns without navigating.
                        while (parent != null && parent.Owner != this)
                        {
                            parent = parent.Owner;
                        }

                        if (parent != null)
                        {
                            if (parent is CommonTreeNode stream && !string.IsNullOrEmpty(stream.FullPath) && !string.IsNullOrEmpty(node.FullPath))
                            {
                                // Joins the top-level node's path and the node's own dotted path,
                                // then turns every dot into a slash. For example, "Unit
                                // Operations" and "B1.P1" become "Unit Operations/B1.P1" and then
                                // "Unit Operations/B1/P1".
                                fullpath = stream.FullPath + "/" + node.FullPath;
                                fullpath = fullpath.Replace(".", "/");
                            }
                        }
                    }
                }
            }
            // Both a navigation path and a model key are needed. Without either, no screen is
            // opened.
            if (string.IsNullOrEmpty(fullpath) || key == null)
            {
                return;
            }

            var app = _container.Resolve<IShellApplication>();
            if (app != null)
            {
                if (app.ActiveWindow is CommonShellWindow wnd)
                {
                    // Opens or reuses the PSVPlus screen for the path in a new tab of the active
                    // window. Tab selection is posted at Input priority, so it runs after
                    // NavigateTo returns and after queued dispatcher work of higher priority.
                    wnd.NavigateTo("PSVPlus", fullpath, new ShowScreenOptions { ReuseExisting = ShowScreenReuseOptions.ShowTabInActiveWindow, CreateNewTab = true });
                    UIDispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                    {
                        // The target is a "Main" screen whose summary subject has the same model
                        // key as the PSV node.
                        var screen = wnd.FindScreen(s =>
                        {
                            if (s.ScreenFactoryKey == "Main")
                            {
                                var screensubject = s.ScreenSubject as PSVSummaryScreenSubject;
                                if (screensubject != null && screensubject.ModelKey == key)
                                {
                                    return true;
                                }
                            }
                            return false;
                        });
                        if (screen != null)
                        {
                            var summary = screen.Content as PRDSummary;
                            if (summary != null)
                            {
                                // Only "PRDData" and "LineSizing" are recognised. Each maps to a
                                // named TabItem inside the PRDSummary control; any other tab name
                                // leaves the selection unchanged.
                                if (args.ToTabName == "PRDData")
                                {
                                    if (Utilities.GetDescendantFromName(summary, "tabItemPRDData") is TabItem tabitem)
                                    {
                                        tabitem.IsSelected = true;
                                    }
                                }
                                else if (args.ToTabName == "LineSizing")
                                {
                                    if (Utilities.GetDescendantFromName(summary, "TabItemLineSizing") is TabItem tabitem)
                                    {
                                        tabitem.IsSelected = true;
                                    }
                                }
                            }
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Routes an update event to its add or delete handler by UpdateOption. Options not listed
        /// are ignored.
        /// </summary>
        private void UpdatePSVTreeNavigatorView(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            switch (args.UpdateOption)
            {
                case UpdatePSVTreeNavigatorViewOption.AddPSV:
                    {
                        AddPsv(args);
                        break;
                    }
                case UpdatePSVTreeNavigatorViewOption.AddScenario:
                    {
                        AddScenario(args);
                        break;
                    }
                case UpdatePSVTreeNavigatorViewOption.DeletePSV:
                    {
                        DeletePsv(args);
                        break;
                    }
                case UpdatePSVTreeNavigatorViewOption.DeleteScenario:
                    {
                        DeleteScenario(args);
                        break;
                    }
                case UpdatePSVTreeNavigatorViewOption.AddTank:
                    {
                        AddTank(args);
                        break;
                    }
                case UpdatePSVTreeNavigatorViewOption.DeleteTank:
                    {
                        DeleteTank(args);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Adds a PSV node for a new valve on the stream at args.DataPath. The node goes under the
        /// block whose outlet material stream that is, or under the stream node itself, and nothing
        /// happens when neither is found. The node is registered in the map at once, while its
        /// insertion into the visible tree is posted to the dispatcher.
        /// </summary>
        private void AddPsv(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            if (_messager == null)
            {
                return;
            }
            var psvapp = _container.Resolve<PSVApplication>();

            var parentNode = default(CommonTreeNode);
            // get block whose outlet material stream is the given stream
            var parentBlockName = _messager.GetBlockByOutMaterialStreamPath(args.DataPath);
            if (!string.IsNullOrEmpty(parentBlockName))
            {
                // get block node
                parentNode = _messager.GetUOTreeNodeByFullPath(parentBlockName) as CommonTreeNode;
            }
            // Falls back to the stream node when no block owns the stream as an outlet, or when
            // the block has no CommonTreeNode.
            if (parentNode == null)
            {
                parentNode = _messager.GetStreamTreeNodeByFullPath(args.DataPath) as StreamTreeNode;
            }

            if (parentNode != null)
            {
                // create node for the new psv
                var item = CreatePSVTreeNode(parentNode, args.CreatedObjectName, args.DataPath, args.Key, args.PRDType);
                // add node to parent 
                var isAddingNodeFromNavTree = parentNode.IsAddingNodeFromNavTree;
                // The flag is read before this post because the method resets it on the parent
                // further down, almost certainly before the posted action runs. A node added from
                // the navigator is expanded and, unless it came from copy-paste, selected.
                // Otherwise every ancestor is expanded so the new node is visible.
                UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                {
                    parentNode.Children.Add(item);
                    if (isAddingNodeFromNavTree)
                    {
                        parentNode.IsExpanded = true;
                        if (args.IsCopyPaste != true)
                        {
                            item.IsSelected = true;
                        }
                    }
                    else
                    {
                        // Expand the nodes to make the new node visible or user can't find the newly added node.
                        ExpandParentNodes(parentNode);
                    }
                }));

                // Only additions that started in the navigator tree go back to the messager.
                // Additions from elsewhere already exist in the data.
                if (isAddingNodeFromNavTree)
                {
                    // Create default scenario and update messager view
                    _messager.AddPSVFromTreeView(args.DataPath, args.CreatedObjectName);
                }

                // Reset the adding node flag.
                parentNode.IsAddingNodeFromNavTree = false;
            }
        }

        /// <summary>
        /// Adds a scenario node under a registered PSV. args.DataPath must be a PSV path with a
        /// name after ".PSValve.", whose length is 9. For "C.PSValve.P1", psvIndex is 1, the name
        /// starts at index 10, and the length of 12 passes the check. The scenario is registered
        /// right away, and its insertion is posted to the dispatcher.
        /// </summary>
        private void AddScenario(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            var psvIndex = args.DataPath.IndexOf(".PSValve.");
            if (psvIndex > 0 && args.DataPath.Length > psvIndex + 9)
            {
                if (!string.IsNullOrEmpty(args.DataPath.Substring(psvIndex + 9)) &&
                    _namePsvTreeNodeMap.ContainsKey(args.DataPath))
                {
                    // get psv
                    var psvNode = _namePsvTreeNodeMap[args.DataPath];
                    // create node for new scenario

                    var item = CreateScenarioTreeNode(psvNode, args.CreatedObjectName, args.DataPath, args.Key);
                    
                    // Unlike AddPsv, the IsAddingScenarioFromNavTree flag is read when the posted
                    // action runs. It is cleared there, and only then is the new scenario
                    // selected.
                    UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        psvNode.Children.Add(item);
                        psvNode.IsExpanded = true;
                        if (psvNode.IsAddingScenarioFromNavTree)
                        {
                            psvNode.IsAddingScenarioFromNavTree = false;
                            item.IsSelected = true;
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Removes a registered PSV. It first unregisters the PSV and each of its scenario children
        /// by ScenarioPath, then posts the removal from the owner node. The map entries are dropped
        /// even when the owner is not a CommonTreeNode; in that case the node stays in the tree and
        /// the messager is not told.
        /// </summary>
        private void DeletePsv(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            if (_messager == null)
            {
                return;
            }
            if (_namePsvTreeNodeMap.ContainsKey(args.DataPath))
            {
                // get node
                var psvNode = _namePsvTreeNodeMap[args.DataPath];
                _namePsvTreeNodeMap.Remove(args.DataPath);

                // delete scenario node
                foreach (var node in psvNode.Children)
                {
                    var scenariodNode = node as ScenarioTreeNode;
                    if (scenariodNode != null)
                    {
                        if (_nameScenarioTreeNodeMap.ContainsKey(scenariodNode.ScenarioPath))
                        {
                            _nameScenarioTreeNodeMap.Remove(scenariodNode.ScenarioPath);
                        }
                    }
                }
                var parentNode = psvNode.Owner as CommonTreeNode;
                if (parentNode != null)
                {
                    UIDispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                    {
                        // delete node from parent
                        parentNode.Children.Remove(psvNode);
                    }));
                    // Only deletions that started in the navigator tree are passed back to the
                    // messager, and the flag is reset first.
                    if (psvNode.IsDeletingNodeFromNavTree)
                    {
                        psvNode.IsDeletingNodeFromNavTree = false;
                        _messager.DeletePSVFromTreeView(psvNode.StreamPath, args.CreatedObjectName);
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters the scenario whose ScenarioPath equals args.DataPath and posts its removal
        /// from the owning PSV node. Unknown paths are ignored.
        /// </summary>
        private void DeleteScenario(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            if (_messager == null)
            {
                return;
            }
            if (_nameScenarioTreeNodeMap.ContainsKey(args.DataPath))
            {
                // get node
                var scenarioNode = _nameScenarioTreeNodeMap[args.DataPath];
                _nameScenarioTreeNodeMap.Remove(args.DataPath);
                var parentNode = scenarioNode.Owner as PSVTreeNode;
                if (parentNode != null)
                {
                    UIDispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                    {
                        // delete node from parent
                        parentNode.Children.Remove(scenarioNode);
                    }));
                }
            }
        }

        /// <summary>
        /// Adds a tank node under the top-level node whose Text equals the localized
        /// storage-tank-protection label. The predicate casts every top-level child to
        /// CommonTreeNode, so all root nodes must be of that type. The tank is registered by name
        /// before its posted insertion.
        /// </summary>
        private void AddTank(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            if (_messager == null)
            {
                return;
            }
            var stpname = FormResource.StorageTankProtection;
            if (!string.IsNullOrEmpty(stpname))
            {
                // get StorageTankProtection node
                var parentNode = Children.FirstOrDefault(n => ((CommonTreeNode)n).Text == stpname) as CommonTreeNode;
                if (parentNode != null)
                {
                    var item = CreateTankTreeNode(parentNode, args.CreatedObjectName, args.DataPath, args.Key);
                    // add node to parent
                    UIDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        parentNode.Children.Add(item);
                        parentNode.IsExpanded = true;
                        if (parentNode.IsAddingNodeFromNavTree)
                        {
                            parentNode.IsAddingNodeFromNavTree = false;
                            item.IsSelected = true;
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Tank nodes are found by args.CreatedObjectName, because the tank map is keyed by name
        /// rather than by path.
        /// </summary>
        private void DeleteTank(UpdatePSVTreeNavigatorViewEventArgs args)
        {
            if (_messager == null)
            {
                return;
            }
            if (_nameTankTreeNodeMap.ContainsKey(args.CreatedObjectName))
            {
                // get node
                var tankNode = _nameTankTreeNodeMap[args.CreatedObjectName];
                _nameTankTreeNodeMap.Remove(args.CreatedObjectName);

                var parentNode = tankNode.Owner as CommonTreeNode;
                if (parentNode != null)
                {
                    UIDispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                    {
                        // delete node from parent
                        parentNode.Children.Remove(tankNode);
                    }));
                }
            }
        }

        /// <summary>
        /// Re-points the static CxsCaseHelper.Container at this view model's container. When a
        /// document becomes active, all node maps and the saved expansion state are cleared; the
        /// visible tree and _built are left unchanged.
        /// </summary>
        public void ActiveDocumentChanged(bool hasactivedocument)
        {
            CxsCaseHelper.Container = _container;
            if (hasactivedocument)
            {
                _namePsvTreeNodeMap.Clear();
                _nameScenarioTreeNodeMap.Clear();
                _nameTankTreeNodeMap.Clear();
                _expandedNodePathTypeMap.Clear();
            }
        }

        /// <summary>
        /// Handles renames of valves, scenarios and tanks, chosen by args.ObjectType. The first
        /// handler to see the event marks it handled, and later calls with the same args return at
        /// once. Other object types are claimed and then ignored.
        /// </summary>
        private void RenamePSV(RenameEventArgs args)
        {
            if (args.Handled)
            {
                return;
            }

            args.Handled = true;

            var objType = args.ObjectType;
            if (objType == "ValveName")
            {
                if (!string.IsNullOrEmpty(args.Path))
                {
                    // The old valve name is the text after ".PSValve.". For "C.PSValve.P1", index
                    // is 1 and oldname is "P1".
                    var index = args.Path.IndexOf(".PSValve.");
                    var oldname = args.Path.Substring(index + 9);
                    if (_namePsvTreeNodeMap.ContainsKey(args.Path))
                    {
                        var node = _namePsvTreeNodeMap[args.Path];
                        _namePsvTreeNodeMap.Remove(args.Path);
                        if (!string.IsNullOrEmpty(args.NewName))
                        {
                            // Re-keys the node under the path prefix plus the new name, for
                            // example "C.PSValve.P2". The node's FullPath is rebuilt from its
                            // stored ParentPath rather than edited in place.
                            _namePsvTreeNodeMap.Add(args.Path.Substring(0, index + 9) + args.NewName, node);
                            node.FullPath = node.ParentPath + "." + args.NewName;
                            node.Text = args.NewName;
                            if (!string.IsNullOrEmpty(node.PsvPath))
                            {
                                var psvnameindex = node.PsvPath.IndexOf(".PSValve.");
                                // Keeping text up to index + 8 drops the trailing dot, which is
                                // then added back, so "C.PSValve.P1" becomes "C.PSValve" + "." +
                                // "P2".
                                node.PsvPath = node.PsvPath
                                    .Substring(0, psvnameindex + 8) + "." + args.NewName;
                            }

                            var subj = node.ScreenSubject as PSVSummaryScreenSubject;
                            if (subj != null)
                            {
                                subj.TabLabel = node.Text;
                                subj.PSVName = node.Text;
                                subj.NodeKey = node.PsvPath;
                            }

                            // update psv name in sizing engine
                            var psvapp = _container.Resolve<PSVApplication>();
                            if (psvapp != null)
                            {
                                // Tells the sizing engine the old and new PSV paths, so its
                                // records follow the new name.
                                psvapp.RenamePSV(args.Path, node.PsvPath);
                            }
                            
                            // Reads the data object's id at the old path. RenameChild is invoked
                            // on the ".PSValve" collection only when that id differs from the new
                            // name, so data that is already renamed is not renamed a second time.
                            var oldnameinxcs = CxsCaseHelper.MyDataProvider.BatchGet(args.Path, "id", null) as string;
                            if (!string.Equals(oldnameinxcs, args.NewName))
                            {
                                CxsCaseHelper.MyDataProvider.InvokeAction(args.Path.Substring(0, index + 8), "RenameChild", false, oldname, args.NewName);
                            }

                            // update screen content and header
                            var shellapp = _container.Resolve<IShellApplication>();
                            if (shellapp != null)
                            {
                                if (shellapp.ActiveWindow is CommonShellWindow wnd)
                                {
                                    // Summary screens are matched on the model key, which does not
                                    // change on rename. Each matched screen gets the new header,
                                    // node key and name.
                                    var screens = wnd.SelectScreens(screen =>
                                    {
                                        if (screen.ScreenFactoryKey == "Main")
                                        {
                                            var psvsubject = screen.ScreenSubject as PSVSummaryScreenSubject;
                                            if (psvsubject != null && psvsubject.ModelKey == subj.ModelKey)
                                            {
                                                return true;
                                            }
                                        }
                                        return false;
                                    });
                                    // update tab items for this PSV
                                    if (screens != null)
                                    {
                                        foreach (var screen in screens)
                                        {
                                            screen.Header = args.NewName;
                                            var psvSumCtrl = screen.Content as PRDSummary;
                                            if (psvSumCtrl != null)
                                            {
                                                psvSumCtrl.UpdateNodeKey(node.PsvPath);
                                                psvSumCtrl.PSVName = args.NewName;
                                            }
                                        }
                                    }
                                    // Scenario screens still carry the old PSV path as NodeKey, so
                                    // they are matched on args.Path. They are then given the new
                                    // PSV path and a "NewName-ScenarioName" header.
                                    var scenarioScreens = wnd.SelectScreens(screen =>
                                    {
                                        if (screen.ScreenFactoryKey == "Main")
                                        {
                                            var scensubject = screen.ScreenSubject as ScenarioScreenSubject;
                                            if (scensubject != null && scensubject.NodeKey == args.Path)
                                            {
                                                return true;
                                            }
                                        }
                                        return false;
                                    });
                                    foreach (var screen in scenarioScreens)
                                    {
                                        var controller = screen.Content as PSVScenarioControlView;
                                        if (controller != null)
                                        {
                                            // show psv renaming properly.
                                            controller.UpdateNodeKey(node.PsvPath);
                                            screen.Header = args.NewName + "-" + controller.ScenarioName;
                                        }
                                    }
                                    // update node in navigator view
                                    foreach (var child in node.Children)
                                    {
                                        var scenario = child as ScenarioTreeNode;
                                        if (scenario != null)
                                        {
                                            // Scenario full paths contain the PSV name as a dotted
                                            // segment, so "B1.P1.S1" becomes "B1.P2.S1".
                                            // ScenarioPath and the scenario map keys are left
                                            // alone, because they contain the case prefix and
                                            // scenario name but not the valve name. This update
                                            // runs only when the active window is a
                                            // CommonShellWindow.
                                            scenario.FullPath = scenario.FullPath.Replace("." + oldname + ".", "." + args.NewName + ".");

                                            var scensubj = scenario.ScreenSubject as ScenarioScreenSubject;
                                            if (scensubj != null)
                                            {
                                                scensubj.NodeKey = node.PsvPath;
                                                scensubj.TabLabel = args.NewName + "-" + scensubj.ScenarioName;
                                            }
                                        }
                                    }
                                }
                            }
                            if (_messager != null)
                            {
                                // The messager gets the stream path with the old and new names as
                                // they came in the event.
                                _messager.RenamePSVFromTreeView(node.StreamPath, args.OldName, args.NewName);
                            }
                        }
                    }
                }
            }
            else if (objType == "ScenarioName")
            {
                // Requires a path and two distinct, non-empty names. Old and new scenario keys are
                // built from the part of the path before its last ".PSValve.", or from the whole
                // path if that text is absent. For "C.PSValve.P1", renaming "S1" to "S2" moves the
                // key from "C.PSVScenario.S1" to "C.PSVScenario.S2".
                if (!string.IsNullOrEmpty(args.Path) && !string.IsNullOrEmpty(args.OldName) && !string.IsNullOrEmpty(args.NewName) &&
                    !string.Equals(args.OldName, args.NewName))
                {
                    // Note that args.Path is scenario's path here
                    var psvpath = args.Path;
                    var psvindex = psvpath.LastIndexOf(".PSValve.");
                    if (psvindex > 0)
                    {
                        psvpath = psvpath.Substring(0, psvindex);
                    }
                    var oldnodepath = psvpath + ".PSVScenario." + args.OldName;
                    var newnodepath = psvpath + ".PSVScenario." + args.NewName;
                    if (_nameScenarioTreeNodeMap.ContainsKey(oldnodepath))
                    {
                        var scenarioNode = _nameScenarioTreeNodeMap[oldnodepath];
                        _nameScenarioTreeNodeMap.Remove(oldnodepath);
                        _nameScenarioTreeNodeMap.Add(newnodepath, scenarioNode);
                        // Replaces every occurrence of "." plus the old name in the full path, for
                        // example "B1.P1.S1" becomes "B1.P1.S2". The text, ScenarioPath, subject
                        // name and tab label are updated to match.
                        scenarioNode.FullPath = scenarioNode.FullPath.Replace("." + args.OldName, "." + args.NewName);
                        scenarioNode.Text = args.NewName;
                        scenarioNode.ScenarioPath = newnodepath;
                        var subj = scenarioNode.ScreenSubject as ScenarioScreenSubject;
                        if (subj != null)
                        {
                            subj.ScenarioName = scenarioNode.Text;
                        }
                        var psv = scenarioNode.Owner as PSVTreeNode;
                        if (psv != null && subj != null)
                        {
                            subj.TabLabel = string.Format("{0}-{1}", psv.Text, args.NewName);
                        }
                        var psvapp = _container.Resolve<PSVApplication>();
                        if (psvapp != null)
                        {
                            // The sizing engine is given the old and new scenario keys so its
                            // records follow the rename.
                            psvapp.RenameScenario(oldnodepath, newnodepath);
                        }
                        // update the tab items
                        if (subj != null)
                        {
                            // Open scenario tabs are relabelled directly, matched by the PSV path
                            // and model key held in the subject.
                            EnsureTabHeaderUpdated(subj.NodeKey, subj.ModelKey, subj.TabLabel);
                        }
                    }
                }
            }
            else if (objType == "TankName")
            {
                // A tank rename needs a non-null old name that is registered. The new name must
                // not be null or already present, or Dictionary.Add throws.
                var oldName = args.OldName;
                var newName = args.NewName;
                if (oldName != null && _nameTankTreeNodeMap.ContainsKey(oldName))
                {
                    var node = _nameTankTreeNodeMap[oldName];
                    _nameTankTreeNodeMap.Remove(oldName);

                    _nameTankTreeNodeMap.Add(newName, node);
                    node.FullPath = node.FullPath.Replace("." + oldName, "." + newName);
                    node.Text = newName;
                    var tankSubject = node.ScreenSubject as PSVTankScreenSubject;
                    if (tankSubject != null)
                    {
                        tankSubject.TabLabel = newName;
                        tankSubject.TankName = newName;
                        // The subject's key and path are rebuilt from Tank_Path, the same form
                        // CreateTankTreeNode gives tanks restored from the tree data.
                        tankSubject.NodeKey = Tank_Path + "." + newName;
                        tankSubject.NodePath = Tank_Path + "." + newName;
                    }
                    var psvapp = _container.Resolve<PSVApplication>();
                    if (psvapp != null)
                    {
                        psvapp.RenameTank(oldName, newName);
                    }
                }
            }
        }

        /// <summary>
        /// Sets newTabLabel as the header of every "Main" screen whose scenario subject has the
        /// given node key and model key and whose content is a PSVScenarioControlView. It does
        /// nothing for an empty key or an empty label, or when the active window is not a
        /// CommonShellWindow.
        /// </summary>
        private void EnsureTabHeaderUpdated(string nodeKey, PsvModelKey modelKey, string newTabLabel)
        {
            if (string.IsNullOrEmpty(nodeKey))
            {
                return;
            }
            if (string.IsNullOrEmpty(newTabLabel))
            {
                return;
            }
            // here we update the tab header directly.
            var shellapp = _container.Resolve<IShellApplication>();
            if (shellapp != null && shellapp.ActiveWindow is CommonShellWindow wnd)
            {
                var screens = wnd.SelectScreens(scenario =>
                {
                    return (scenario.ScreenFactoryKey == "Main" &&
                            scenario.ScreenSubject is ScenarioScreenSubject subj &&
                            subj.NodeKey == nodeKey && subj.ModelKey == modelKey);
                });
                foreach (var screen in screens)
                {
                    if (!(screen.Content is PSVScenarioControlView))
                    {
                        continue;
                    }
                    screen.Header = newTabLabel;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch unless it is already built and no hierarchy move was
        /// reported. The order is: unit-operations root, unattached-streams root, storage-tank
        /// root, then PSV, scenario and tank restoration, and finally re-expansion. The three node
        /// maps are cleared here, but the saved expansion map is not.
        /// </summary>
        private void BuildTreeView(UpdateTreeViewEventArgs e)
        {
            if (_built && !e.IfAnyMoveHierarchyOperation)
            {
                return;
            }

            // clear the first
            Children.Clear();
            _namePsvTreeNodeMap.Clear();
            _nameScenarioTreeNodeMap.Clear();
            _nameTankTreeNodeMap.Clear();

            // add unit operation root node to navigator.
            var unitNode = _container.Resolve<CommonTreeNode>();
            // Fixed full paths on the root nodes keep their expansion keys the same across
            // rebuilds. RestorePSV finds the tank root by the "StorageTank" path.
            unitNode.FullPath = "Unit Operations";
            unitNode.IsHierarchyRoot = true;
            unitNode.Text = FormResource.Header_Unitops;
            unitNode.NodeType = TreeNodeType.UnitOperationsTopNode;
            if (_messager != null)
            {
                var uonode = _messager.UnitOperationsTreeView;
                if (uonode != null)
                {
                    foreach (var node in uonode)
                    {
                        unitNode.Children.Add(node);
                    }
                }
            }
            Children.Add(unitNode);
            // add unattached streams root node to navigator.
            if (_messager != null)
            {
                var streamNode = _messager.UnattachedStreamsRootNode as CommonTreeNode;
                if (streamNode != null)
                {
                    // The messager's root node gets a fixed full path as well, so its expansion
                    // state can be restored.
                    streamNode.FullPath = "Unattached Streams";
                    Children.Add(streamNode);
                }
            }
            // Add storage tank
            var stpnode = _container.Resolve<CommonTreeNode>();
            stpnode.FullPath = "StorageTank";
            stpnode.Text = FormResource.StorageTankProtection;
            stpnode.IsHierarchyRoot = true;
            stpnode.ScreenFactoryKey = "Main";
            stpnode.ScreenSubject = new PSVSummaryScreenSubject()
            {
                Id = PSVctrlIDs.idPRDSummary,
                TabLabel = FormResource.tab_TankManager
            };
            stpnode.NodeType = TreeNodeType.StorageTankProtectionTopNode;
            Children.Add(stpnode);
            // restore psv
            RestorePSV(Children);
            var nodemap = new Dictionary<string, CommonTreeNode>();
            GetFullPathNodeMap(Children, nodemap);
            // Re-expands each node whose full path was recorded and still exists after the
            // rebuild. Recorded paths that no longer exist are skipped.
            foreach (var item in _expandedNodePathTypeMap)
            {
                if (nodemap.ContainsKey(item.Key))
                {
                    nodemap[item.Key].IsExpanded = true;
                }
            }
            _built = true;
        }

        /// <summary>
        /// Walks the new tree. The "StorageTank" root receives its tanks, and hierarchy roots are
        /// searched recursively. A stream node gets the PSV recorded on its own data path, and any
        /// other node is treated as a block that gets a PSV for each outlet material stream. Nodes
        /// added here go straight into Children rather than through the dispatcher, and non-root
        /// nodes are not searched below.
        /// </summary>
        private void RestorePSV(NavigatorTreeNodeCollection children)
        {
            foreach (var child in children)
            {
                var node = child as CommonTreeNode;
                if (node == null)
                {
                    continue;
                }
                if (node.FullPath == "StorageTank")
                {
                    // add node to StorageTankProtection
                    AddTankNodeToStorageTankProtectionNode(node);
                }
                else
                {
                    if (node.IsHierarchyRoot)
                    {
                        // recursive
                        RestorePSV(node.Children);
                    }
                    else
                    {
                        // add psv under this node if psv happens to reside on the node
                        if (node is StreamTreeNode stream)
                        {
                            if (stream.StreamInfo != null && !string.IsNullOrEmpty(stream.StreamInfo.DataPath))
                            {
                                var psvnode = RestorePSVTreeNode(node, stream.StreamInfo.DataPath);
                                if (psvnode != null)
                                {
                                    // Create the PRD block.
                                    var psvapp = _container.Resolve<PSVApplication>();
                                    if (psvapp != null)
                                    {
                                        // The PRD block is registered before
                                        // AddScenarioNodeToPSVNode registers the PSV's scenarios
                                        // with PSVApplication.
                                        psvapp.PRDAddedInSimulator2(psvnode.StreamPath, psvnode.Text, true, psvnode.PRDType);
                                    }
                                    // add child scenario node under psv node
                                    AddScenarioNodeToPSVNode(psvnode);
                                    // add psv node to parent node
                                    node.Children.Add(psvnode);
                                }
                            }
                        }
                        else if (_messager != null)
                        {
                            // The block is looked up by the node's FullPath. A block with no
                            // outlet material streams gets no PSV node.
                            var outstreams = _messager.GetOutMaterialStreamByBlockName(node.FullPath);
                            if (outstreams != null && outstreams.Count() > 0)
                            {
                                foreach (var item in outstreams)
                                {
                                    // create node for the new psv
                                    var psvnode = RestorePSVTreeNode(node, item.DataPath);
                                    if (psvnode != null)
                                    {
                                        // Create the PRD block.
                                        var psvapp = _container.Resolve<PSVApplication>();
                                        if (psvapp != null)
                                        {
                                            psvapp.PRDAddedInSimulator2(psvnode.StreamPath, psvnode.Text, true, psvnode.PRDType);
                                        }
                                        // add child scenario node under psv node
                                        AddScenarioNodeToPSVNode(psvnode);
                                        // add psv node to parent node
                                        node.Children.Add(psvnode);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recreates the PSV node for a stream from stored data, or returns null. The valve name is
        /// read from the stream's PSVALVE input. The PSV path is the stream path cut at ".Streams."
        /// plus ".PSValve." and the name, so "C.Streams.S1" with "P1" gives "C.PSValve.P1".
        /// </summary>
        private PSVTreeNode RestorePSVTreeNode(CommonTreeNode parentNode, string streamPath)
        {
            var psvName = CxsCaseHelper.MyDataProvider.BatchGet(streamPath + ".Input.PSVALVE", "value", null) as string;
            if (!string.IsNullOrEmpty(psvName))
            {
                // get row number
                var index = streamPath.IndexOf(".Streams.");
                if (index > 0)
                {
                    // psv path under case
                    var psvpath = streamPath.Substring(0, index) + ".PSValve." + psvName;
                    var rownumber = GetInt32Value(psvpath + ".Input.ROWNUMBER");
                    var prdType = ReliefDeviceType.PSV;
                    var prdTypeValue = GetStringValue(psvpath + ".Input.PRDTYPE");
                    // Only "PSV" and "RD" are accepted as PRD types. Any other value, including a
                    // missing one, means no node is created.
                    if (prdTypeValue == "PSV")
                    {
                        prdType = ReliefDeviceType.PSV;
                    }
                    else if (prdTypeValue == "RD")
                    {
                        prdType = ReliefDeviceType.RD;
                    }
                    else
                    {
                        return null;
                    }

                    // GetInt32Value returns -1 when the row number is missing or cannot be parsed,
                    // so only positive row numbers yield a node, keyed as case data by that row.
                    if (rownumber > 0)
                    {
                        var key = new PsvModelKey(eRecordType.CaseDataType, rownumber);
                        return CreatePSVTreeNode(parentNode, psvName, streamPath, key, prdType);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a PSV node resolved from the parent's container and registers it by PsvPath.
        /// FullPath is the parent's path plus "." plus the name. PsvPath is derived only when
        /// streamPath contains ".Streams." after its first character. Registration happens before
        /// any posted UI insertion, so later events can find the node at once. A repeated PsvPath
        /// makes Add throw.
        /// </summary>
        private PSVTreeNode CreatePSVTreeNode(CommonTreeNode parentNode, string psvName, string streamPath,
            PsvModelKey key, ReliefDeviceType prdType)
        {
            var item = parentNode.UnityContainer.Resolve<PSVTreeNode>();
            item.ParentPath = parentNode.FullPath;
            item.FullPath = parentNode.FullPath + "." + psvName;
            item.Text = psvName;
            item.StreamPath = streamPath;
            item.ScreenFactoryKey = "Main";
            item.PRDType = prdType;
            var index = streamPath.IndexOf(".Streams.");
            if (index > 0)
            {
                item.PsvPath = streamPath.Substring(0, index) + ".PSValve." + psvName;
                if (!(parentNode is StreamTreeNode))
                {
                    // Keep the protected unit of the PRD in step with the block that owns it,
                    // e.g. after the block was copy-pasted to another location.
                    var currentProtUnit = CxsCaseHelper.MyDataProvider.BatchGet(item.PsvPath + ".Input.PROTUNIT", "value", null) as string;
                    if (!string.Equals(currentProtUnit, parentNode.Text))
                    {
                        SetStringValue(item.PsvPath + ".Input.PROTUNIT", parentNode.Text);
                    }
                }
            }
            // The summary subject's model key identifies the screen in NavigateToFormTab and
            // RenamePSV, and its NodeKey is the PSV path.
            item.ScreenSubject = new PSVSummaryScreenSubject()
            {
                Id = PSVctrlIDs.idPSVSummary,
                TabLabel = item.Text,
                ModelKey = key,
                PSVName = item.Text,
                NodeKey = item.PsvPath
            };
            _namePsvTreeNodeMap.Add(item.PsvPath, item);
            return item;
        }

        /// <summary>
        /// Creates and registers a scenario node. psvPath is the owning PSV's path, and
        /// ScenarioPath is its prefix plus ".PSVScenario." plus the name. For "C.PSValve.P1" and
        /// "S1", the result is "C.PSVScenario.S1" with tab label "P1-S1". If psvPath lacks
        /// ".PSValve.", ScenarioPath is not set here before it is used as the key.
        /// </summary>
        private ScenarioTreeNode CreateScenarioTreeNode(PSVTreeNode parentNode, string scenarioName, string psvPath, PsvModelKey key)
        {
            var item = parentNode.UnityContainer.Resolve<ScenarioTreeNode>();
            item.FullPath = parentNode.FullPath + "." + scenarioName;
            item.Text = scenarioName;
            item.ModelKey = key;
            item.ScreenFactoryKey = "Main";
            item.ScreenSubject = new ScenarioScreenSubject()
            {
                Id = PSVctrlIDs.idRelieveScenario_DrainVolumeType,
                ScenarioName = item.Text,
                TabLabel = string.Format("{0}-{1}", parentNode.Text, item.Text),
                ValvePhase = item.SizingMethod,
                ModelKey = key,
                NodeKey = psvPath
            };
            var index = psvPath.IndexOf(".PSValve.");
            if (index > 0)
            {
                item.ScenarioPath = psvPath.Substring(0, index) + ".PSVScenario." + scenarioName;
            }
            _nameScenarioTreeNodeMap.Add(item.ScenarioPath, item);
            return item;
        }

        /// <summary>
        /// Creates a tank node and registers it by tank name. Its subject's node key and path are
        /// path plus "." plus the name, for example Tank_Path followed by ".T1".
        /// </summary>
        private TankTreeNode CreateTankTreeNode(CommonTreeNode parentNode, string tankName, string path, PsvModelKey key)
        {
            var psvapp = _container.Resolve<PSVApplication>();
            var item = parentNode.UnityContainer.Resolve<TankTreeNode>();
            item.FullPath = parentNode.FullPath + "." + tankName;
            item.Text = tankName;
            item.ScreenFactoryKey = "Main";
            item.ScreenSubject = new PSVTankScreenSubject()
            {
                Id = PSVctrlIDs.idStorageTank,
                TabLabel = item.Text,
                ModelKey = key,
                TankName = item.Text,
                NodeKey = path + "." + item.Text,
                NodePath = path + "." + item.Text
            };
            _nameTankTreeNodeMap.Add(tankName, item);
            return item;
        }

        /// <summary>
        /// Expands the given node and then each owner in turn, stopping at the first owner that is
        /// not a CommonTreeNode, such as this view model.
        /// </summary>
        private static void ExpandParentNodes(CommonTreeNode node)
        {
            var parentnode = node as CommonTreeNode;
            while (parentnode != null)
            {
                parentnode.IsExpanded = true;
                parentnode = parentnode.Owner as CommonTreeNode;
            }
        }

        /// <summary>
        /// Adds the stored scenarios of a restored PSV. The child ids under the PSV's SCENARIO
        /// input each hold a scenario name. That name's ROWNUMBER under ".PSVScenario." must be
        /// positive to create a node keyed as a system-wide scenario. Each scenario is also
        /// registered with PSVApplication under the PSV's summary model key.
        /// </summary>
        private void AddScenarioNodeToPSVNode(PSVTreeNode psvNode)
        {
            var childIds = GetChildIds(psvNode.PsvPath + ".Input.SCENARIO");
            if (childIds != null && childIds.Count > 0)
            {
                foreach (var childId in childIds)
                {
                    var name = GetStringValue(psvNode.PsvPath + ".Input.SCENARIO" + "." + childId);
                    if (!string.IsNullOrEmpty(name))
                    {
                        // create psv-scenario path
                        var pathIndex = psvNode.PsvPath.IndexOf(".PSValve.");
                        // PsvPath comes from CreatePSVTreeNode as prefix + ".PSValve." + name, so
                        // cutting at that marker gives the case prefix.
                        var pathPrefix = psvNode.PsvPath.Substring(0, pathIndex);
                        var path = pathPrefix + ".PSVScenario." + name + ".Input.ROWNUMBER";
                        var rowNumber = GetInt32Value(path);
                        if (rowNumber > 0)
                        {
                            var key = new PsvModelKey(eRecordType.SystemWideScenarioType, rowNumber);
                            var item = CreateScenarioTreeNode(psvNode, name, psvNode.PsvPath, key);
                            psvNode.Children.Add(item);

                            // Create psv-scenario block
                            var psvapp = _container.Resolve<PSVApplication>();
                            if (psvapp != null)
                            {
                                var screenSubject = psvNode.ScreenSubject as PSVSummaryScreenSubject;
                                if (screenSubject != null)
                                {
                                    psvapp.ScenarioAddedInSimulator2(psvNode.PsvPath, screenSubject.ModelKey, name, true, false);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one tank node per child id under Tank_Path whose ROWNUMBER is positive. The child
        /// id is used as the tank name. Each tank is also registered with PSVApplication by path
        /// and by name with its model key.
        /// </summary>
        private void AddTankNodeToStorageTankProtectionNode(CommonTreeNode stpNode)
        {
            var childIds = GetChildIds(Tank_Path);
            if (childIds != null && childIds.Count > 0)
            {
                foreach (var childId in childIds)
                {
                    var path = $"{Tank_Path}.{childId}.Input.ROWNUMBER";
                    var rowNumber = GetInt32Value(path);
                    if (rowNumber > 0)
                    {
                        var key = new PsvModelKey(eRecordType.TankType, rowNumber);
                        var item = CreateTankTreeNode(stpNode, childId, Tank_Path, key);
                        stpNode.Children.Add(item);

                        var psvapp = _container.Resolve<PSVApplication>();
                        if (psvapp != null)
                        {
                            var tankpath = $"{Tank_Path}.{childId}";
                            psvapp.TankAddedInSimulator(tankpath);
                            psvapp.AddTankToMap(childId, key);
                        }
                    }
                }
            }
        }
        // IH wrapper methods
        private List<string> GetChildIds(string path)
        {
            // Returns null when there is no messager or the "child_ids" value is not a List of
            // string; callers check for null and for an empty list.
            if (_messager != null)
            {
                return _messager.GetIHNodeValue(path, "child_ids") as List<string>;
            }
            return null;
        }

        /// <summary>
        /// Returns -1 when there is no messager, no value, or a value whose text does not parse as
        /// an Int32. Parsing goes through ToString, so a stored "12" or a numeric 12 both give 12.
        /// Callers treat only values above zero as valid row numbers.
        /// </summary>
        private int GetInt32Value(string path)
        {
            if (_messager != null)
            {
                var valueObj = _messager.GetIHNodeValue(path, "value");
                if (valueObj != null && Int32.TryParse(valueObj.ToString(), out int value))
                {
                    return value;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns null when there is no messager or the stored value is not a string.
        /// </summary>
        private string GetStringValue(string path)
        {
            if (_messager != null)
            {
                return _messager.GetIHNodeValue(path, "value") as string;
            }
            return null;
        }

        /// <summary>
        /// Without a messager, the write is dropped silently.
        /// </summary>
        private void SetStringValue(string path, object value)
        {
            if (_messager != null)
            {
                _messager.SetIHNodeValue(path, value);
            }
        }
    }//end of class PSVTreeNavigatorViewModel

}//end of namespace
