/*
 * Builds the PSV navigator tree nodes: relief-device nodes, unit-operation nodes, scenario leaves,
 * storage tanks and the tank root above them. Each node's InitializeNode derives a model key from
 * its data path with FoundDBKeyFromPath and attaches a screen subject describing the screen to
 * open. InternalExecuteShowScreen then chooses between opening a new floating tab and reusing an
 * existing screen. Relief-device and scenario nodes share path lookups through the static
 * NavigatorNodeHelper.PSVNodeKeyPathMap and NodesCache, so the cache entry a device needs must
 * exist before that device is initialised. The tank root rebuilds its tank children from case data
 * whenever its expanded state changes, and it sets each child's Parent before initialising that
 * child.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Microsoft.Practices.Unity;

using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Modules.ExtensionMethods;
using BelneLia.EquipmentAnalysis.UserInterface;

namespace BelneLia.EquipmentAnalysis.Modules.PSVBrowser
{
    #region PSVNode
    public class PSVNode : PSVRootNode
    {
        private PsvModelKey _key;
        public PsvModelKey PSVkey { get { return _key; } set { _key = value; } }

        /// <summary>
        /// Copied from info.prdType during InitializeNode.
        /// </summary>
        public ReliefDeviceType PRDType { get; set; }

        public string ParentStreamDataPath { get; set; }

        protected override void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            //Show the screen in normal way if Navigator Node has been added to Dict;
            if (NavigatorNodeHelper.PSVNodeKeyPathMap.ContainsKey(this.PSVkey))
            {
                // The incoming options are ignored. A floating screen is requested, and the
                // CreateNewTab helper decides from the factory key, the summary screen id and
                // PSVkey whether a new tab is needed.
                ShowScreenOptions optionsShowScreen = new ShowScreenOptions()
                {
                    InitialLocation = ScreenLocation.Float,
                    CreateNewTab = CreateNewTab("Main", BelneLia.EquipmentAnalysis.Infrastructure.PSVctrlIDs.PSVSummaryScreen, this.PSVkey)
                };
                // CreateNewTab must hold a value because .Value is read. True maps to
                // CreateNewScreen and false to ReuseIfAvailable.
                optionsShowScreen.ReuseExisting = optionsShowScreen.CreateNewTab.Value ? ShowScreenReuseOptions.CreateNewScreen : ShowScreenReuseOptions.ReuseIfAvailable;
                base.InternalExecuteShowScreen(optionsShowScreen);
            }
        }

        public override void InitializeNode(CxsNodeInfo info)
        {
            // NodeType is assigned before base.InitializeNode so it is already in place while the
            // base initialisation runs.
            this.NodeType = "PRD";
            base.InitializeNode(info);
            this.PRDType = info.prdType;
            // DataPath is read only after base.InitializeNode has run with info.
            this.PSVkey = FoundDBKeyFromPath(this.DataPath);
            // Only the first node with a given key registers a path, and later nodes with the same
            // key leave that entry unchanged. The path is element 1 of the NodesCache list stored
            // under this node's Text, so that entry must already exist with at least two items.
            if (!NavigatorNodeHelper.PSVNodeKeyPathMap.ContainsKey(this.PSVkey))
            {
                NavigatorNodeHelper.PSVNodeKeyPathMap.Add(this.PSVkey, NavigatorNodeHelper.NodesCache[this.Text][1]);
            }
            this.ScreenFactoryKey = "Main";
            // NodePath is read back from the map, not the cache, so a node that shares its key
            // with an earlier node gets the earlier node's path.
            this.ScreenSubject = new PSVSummaryScreenSubject()
            {
                Id = PSVctrlIDs.PSVSummaryScreen,
                TabLabel = this.Text,
                ModelKey = this.PSVkey,
                PSVName = this.Text,
                NodeKey = this.DataPath,
                NodePath = NavigatorNodeHelper.PSVNodeKeyPathMap[this.PSVkey]
            };
            // Relief-device nodes always start expanded.
            this.IsExpanded = true;
        }
    }
    #endregion

    #region UONode
    public class UONode : PSVRootNode
    {
        public List<CxsNodeInfo> Products { get; set; }

        public override void InitializeNode(CxsNodeInfo info)
        {
            base.InitializeNode(info);
            // The node expands only when Products was assigned before InitializeNode was called.
            // Otherwise it keeps whatever state the base left it in.
            if (Products == null)
            { return; }
            this.IsExpanded = true;
        }
    }
    #endregion

    #region EmScenarioNode
    public class ScenarioNode : PSVRootNode
    {
        public PsvModelKey ModelKey { get; set; }

        /// <summary>
        /// Read into the subject's ValvePhase during InitializeNode, so it must be set before that
        /// call to have any effect.
        /// </summary>
        public OrificeSizingMethod SizingMethod { get; set; }

        protected override eRecordType RecordType
        {
            get { return eRecordType.ScenarioRecord; }
        }

        /// <summary>
        /// Show the screen accordingly
        /// </summary>
        /// <param name="options"></param>
        protected override void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            // Unlike PSVNode, there is no registration check here, so the screen is always
            // requested. CreateNewTab decides from the scenario screen id and ModelKey whether a
            // new tab is needed.
            ShowScreenOptions optionsShowScreen = new ShowScreenOptions()
                {
                    InitialLocation = ScreenLocation.Float,
                    CreateNewTab = CreateNewTab("Main", BelneLia.EquipmentAnalysis.Infrastructure.PSVctrlIDs.PSVScenarioScreen, this.ModelKey)
                };
            optionsShowScreen.ReuseExisting = optionsShowScreen.CreateNewTab.Value ? ShowScreenReuseOptions.CreateNewScreen : ShowScreenReuseOptions.ReuseIfAvailable;
            base.InternalExecuteShowScreen(optionsShowScreen);
        }

        public override void InitializeNode(CxsNodeInfo info)
        {
            
            // Set before the base call for the same reason as in PSVNode.
            this.NodeType = "EmScenario";
            base.InitializeNode(info);
            this.IsLeaf = true;
            this.ScreenFactoryKey = "Main";
            // The subject built below also reads Parent, so Parent must be set before this method
            // runs. For example, a parent "PSV-1" with scenario "Fire" gives the tab label
            // "PSV-1-Fire", and NodeKey is the parent's DataPath.
            this.ModelKey = FoundDBKeyFromPath(this.DataPath);
            // The cache is keyed by the model key's string form. Element 0 holds the raw info.path
            // and element 1 the visual node path, which becomes the subject's NodePath. An
            // existing entry for the same key is kept as it is.
            if (!NavigatorNodeHelper.NodesCache.ContainsKey(this.ModelKey.Value.ToString()))
            {
                NavigatorNodeHelper.NodesCache.Add(this.ModelKey.Value.ToString(), new List<string> { info.path,this.GenerateVisualNodePath()});
            }
            
            //Add subject Info
            this.ScreenSubject = new ScenarioScreenSubject()
            {
                Id = PSVctrlIDs.PSVScenarioScreen,
                ScenarioName = this.Text,
                TabLabel = string.Format("{0}-{1}", this.Parent.Text, this.Text),
                ValvePhase = this.SizingMethod,
                ModelKey = this.ModelKey,
                NodeKey = this.Parent.DataPath,
                NodePath = NavigatorNodeHelper.NodesCache[this.ModelKey.Value.ToString()][1]
            };
        }
    }
    #endregion

    #region StorageTankNode
    /// <summary>
    /// Tank Node
    /// </summary>
    public class TankNode : EquipmentAnalysisNode
    {
        //The owner
        public TankRootNode Parent { get; set; }

        private PsvModelKey _tankKey;

        public string DataPath { get; set; }

        public string NodeType { get; set; }

        public bool? IsLeaf { get; set; }

        public PsvModelKey TankKey { get { return _tankKey; } set { _tankKey = value; } }

        protected override eRecordType RecordType
        {
            get { return eRecordType.EmTankRecord; }
        }

        protected override void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            // Returns without showing anything when no IShellApplication can be resolved.
            IShellApplication _app = this.UnityContainer.Resolve<IShellApplication>();
            if (_app == null)
            { return; }
            // Searches the active window for an open "Main" screen (compared case-insensitively)
            // whose subject is the tank screen with this same TankKey. Both keys are cast to
            // PsvKey before comparing. A match means the screen is reused, and no match means a
            // new one is created.
            ScreenContentControl control = _app
                .ActiveWindow.FindScreen(s => String.Compare(s.ScreenFactoryKey, "Main", true) == 0
                    && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == Infrastructure.PSVctrlIDs.PSVTankScreen)
                    && (s.ScreenSubject != null && (Infrastructure.PsvKey)(s.ScreenSubject as PSVScreenSubject).ModelKey == (Infrastructure.PsvKey)(this.TankKey))
                );
            bool isCreateNew = false;
            if (control == null)
            {
                isCreateNew = true;
            }
            else
            {
                isCreateNew = false;
            }

            ShowScreenOptions optionsShowScreen = new ShowScreenOptions()
            {
                InitialLocation = ScreenLocation.Float,
                CreateNewTab = isCreateNew
            };
            // A new tab maps to CreateNewScreen, and an existing screen maps to ReuseIfAvailable.
            optionsShowScreen.ReuseExisting = optionsShowScreen.CreateNewTab.Value ? ShowScreenReuseOptions.CreateNewScreen : ShowScreenReuseOptions.ReuseIfAvailable;
           
            //expand the parent if it has not been expanded
            if (Parent != null)
            {
                // If the parent was collapsed, expanding it makes TankRootNode rebuild its
                // children from case data, because its IsExpanded setter calls RefreshChildren on
                // any change. The node is marked selected only when a parent exists.
                Parent.IsExpanded = true;
                this.IsSelected = true;
            }
            base.InternalExecuteShowScreen(optionsShowScreen);
        }

        /// <summary>
        /// This is not an override. AppendChildrenToParent calls it after setting Parent, and
        /// Parent is needed here for the container. NodePath is the raw DataPath, unlike the
        /// cache-derived paths of the other nodes.
        /// </summary>
        public void InitializeNode(CxsNodeInfo info)
        {
            this.DataPath = info.path;
            this.Text = info.id;
            this.UnityContainer = Parent.UnityContainer;
            this.NodeType = "Tank";
            this.IsLeaf = true;
            this.ScreenFactoryKey = "Main";
            this.TankKey = FoundDBKeyFromPath(this.DataPath);
            //add subject Info
            this.ScreenSubject = new PSVTankScreenSubject()
            {
                Id = PSVctrlIDs.PSVTankScreen,
                TabLabel = this.Text,
                TankName = this.Text,
                ModelKey = this.TankKey,
                NodeKey = this.DataPath,
                NodePath = this.DataPath,
            };
        }

        public override void OnContextMenuOpening(System.Windows.Controls.ContextMenuEventArgs e, System.Windows.Controls.ContextMenu contextMenuToShow)
        {
            // Finds the TreeNavigatorView that encloses the clicked element using the Infragistics
            // visual-tree helper, and lets NodeContextMenu add the tank items before the base
            // handler runs. The view argument is null when no such ancestor exists.
            NodeContextMenu.AppendTankContextMenuItemsToNode(Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(TreeNavigatorView), true) as TreeNavigatorView, this, contextMenuToShow);
            base.OnContextMenuOpening(e, contextMenuToShow);
        }
    }
    #endregion

    #region StorageTank
    /// <summary>
    /// Root of the storage tank list. Its children are not kept between states but rebuilt from
    /// case data on every expand and every collapse.
    /// </summary>
    public class TankRootNode : SimpleNavigatorTreeNode
    {
        #region Checkbox ExpandChanged Event Methods
        /// <summary>
        /// Static, so subscribers are told about changes on every TankRootNode instance, and the
        /// sender tells them which one changed.
        /// </summary>
        public static event EventHandler IsExpandedChanged;
        #endregion

        private bool _isExpanded;
        public string DataPath { get; set; }

        public override bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Only a real change triggers OnIsExpandedChanged, so assigning the same value
                // again does not reload the children.
                if (value != _isExpanded)
                {
                    _isExpanded = value;
                    this.OnIsExpandedChanged();
                }
            }
        }

        protected override void OnIsExpandedChanged()
        {
            // Children are reloaded before the static event and the base notification fire, so
            // handlers see the fresh list. This happens on collapse as well as on expand.
            this.RefreshChildren();
            if (IsExpandedChanged != null)
                IsExpandedChanged(this, new EventArgs());
            base.OnIsExpandedChanged();

        }

        /// <summary>
        /// Show the UO Screen
        /// </summary>
        /// <param name="options"></param>
        protected override void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            // An explicit request for a new tab is passed through unchanged. Only otherwise is an
            // existing list screen looked up.
            if (options != null && options.CreateNewTab.HasValue && options.CreateNewTab.Value)
            {
                base.InternalExecuteShowScreen(options);
                return;
            }
            IShellApplication _app = this.UnityContainer.Resolve<IShellApplication>();
            if (_app == null)
            { return; }
            // Matches on screen id alone, so any open tank list screen in the active window is
            // reused, whichever root node opened it.
            ScreenContentControl control = _app.ActiveWindow.FindScreen(s => String.Compare(s.ScreenFactoryKey, "Main", true) == 0
                && (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject).Id == BelneLia.EquipmentAnalysis.Infrastructure.PSVctrlIDs.PSVStorageTankListScreen) //set specfic id for psv tank browser.
                );
            bool isCreateNew = false;
            if (control == null)
            {
                isCreateNew = true;
            }
            else
            {
                isCreateNew = false;
            }
            ShowScreenOptions optionsShowScreen = new ShowScreenOptions()
            {
                InitialLocation = ScreenLocation.Float,
                CreateNewTab = isCreateNew
            };
            optionsShowScreen.ReuseExisting = optionsShowScreen.CreateNewTab.Value ? ShowScreenReuseOptions.CreateNewScreen : ShowScreenReuseOptions.ReuseIfAvailable;
            base.InternalExecuteShowScreen(optionsShowScreen);
        }

        public override void OnContextMenuOpening(System.Windows.Controls.ContextMenuEventArgs e, System.Windows.Controls.ContextMenu contextMenuToShow)
        {
            NodeContextMenu.AppendTankRootContextMenuItemsToNode(Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(TreeNavigatorView), true) as TreeNavigatorView, this, contextMenuToShow);
            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        public void RefreshChildren()
        {
            TankRootNode parentNode = this;
            // Clearing first avoids duplicates, since AppendChildrenToParent adds every tank
            // again.
            parentNode.Children.Clear();
            this.AppendChildrenToParent(parentNode);
        }

        private void AppendChildrenToParent(TankRootNode father)
        {
            List<CxsNodeInfo> nodesInfo = null;
            // The request object is disposed as soon as the node list is built, before any child
            // is created.
            using (var api = new AspenCaseDataRequest())
            {
                nodesInfo = api.BuildNodeInfo("Top.appModel.Variables.PSV Sizing Manager.Storage Tanks", CxsCaseHelper.MyCase);
            }
            foreach (var info in nodesInfo)
            {
                // Each child is resolved from the parent's container and added to Children. It is
                // given Parent before InitializeNode, which reads Parent.UnityContainer.
                TankNode n = father.UnityContainer.Resolve<TankNode>();
                father.Children.Add(n);
                n.Parent = father;
                n.InitializeNode(info);
            }
        }
    }
    #endregion

}
