using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;
using Infragistics.Windows;
using System.Linq;
using BelneLia.EquipmentAnalysis.UserInterface;
using BelneLia.EquipmentAnalysis.Modules.ExtensionMethods;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.ABE.SafetyPlugin.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Modules.PSVBrowser
{
    /// <summary>
    /// Class for node of type EquipmentAnalysisNode in navigator tree
    /// </summary>
    public abstract class EquipmentAnalysisNode : SimpleNavigatorTreeNode
    {
        /// <summary>
        /// Get record type of node
        /// </summary>
        protected abstract eRecordType RecordType { get; }

        #region [Utility methods]
        /// <summary>
        /// Get database key for node.
        /// </summary>
        /// <param name="strCXSPath">Case path of node.</param>
        /// <returns>Instance of the PsvModelKey.</returns>
        protected PsvModelKey FoundDBKeyFromPath(string strCXSPath)
        {
            // Reads the node's "Database Key" attribute from the case; a missing or non-integer
            // value yields null rather than a key.
            int? psvKey = CxsConverter.ValueToInt32(CxsCaseHelper.MyDataProvider
                .BatchGet((strCXSPath + ".Database Key"), "value", null));
            if (psvKey != null)
            {
                // The key pairs the value read with this node type's RecordType, so the same
                // number under different record types gives different keys.
                return new PsvModelKey(RecordType, psvKey.Value);
            }
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Class for node of type NavigatorTreeNode for PSV. Serves for Unit Ops, Streams and PRD associated with PSV.
    /// </summary>
    public class PSVRootNode : EquipmentAnalysisNode
    {
        #region [Events]
        /// <summary>
        /// Define event member expansion is changed.
        /// </summary>
        public static new event EventHandler IsExpandedChanged;
        #endregion

        #region [Properties]
        /// <summary>
        /// Get or set root node PSVRootNode.
        /// </summary>
        public PSVRootNode Parent { get; set; }

        /// <summary>
        /// Get or set case path of node.
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// Indicate whether node is leaf
        /// </summary>
        public bool? IsLeaf { get; set; }

        /// <summary>
        /// Get or set type of node.
        /// </summary>
        public string NodeType { get; set; }

        /// <summary>
        /// Hold information of sub flowsheet
        /// </summary>
        public Dictionary<string, List<CxsNodeInfo>> uooutletsMap { get; set; }

        /// <summary>
        /// Hold information of sub flowsheet
        /// </summary>
        public List<CxsNodeInfo> subunattached { get; set; }

        /// <summary>
        /// Store unitops under subflowsheet
        /// </summary>
        List<CxsNodeInfo> subUnitOps { get; set; }
        /// <summary>
        /// Backing field so the setter can skip unchanged values; re-setting the same value never
        /// triggers a child rebuild.
        /// </summary>
        private bool _isExpanded;

        protected override eRecordType RecordType
        {
            get 
            {
                return eRecordType.psvLibrary; 
            }
        }

        public override bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                // Only a real change rebuilds children, so collapsing also clears and refills the
                // child list.
                if (value != this._isExpanded)
                {
                    this._isExpanded = value;
                    this.OnIsExpandedChanged();
                }
            }
        }
        public PSVPlusNavigatorViewModel NavigatorVM { get; set; }

        #endregion

        #region [Member functions]
        /// <summary>
        /// Fired from ViewModel.
        /// </summary>
        protected override void OnIsExpandedChanged()
        {
            // Children are rebuilt before the static event fires, so handlers see the refreshed
            // child list.
            this.RefreshChildren();

            // The event is static and shadows the base event, so every subscriber hears about
            // every PSVRootNode, with the node as sender.
            if (IsExpandedChanged != null)
                IsExpandedChanged(this, EventArgs.Empty);

            base.OnIsExpandedChanged();
        }

        public void NotifyChilrenChanged()
        {
            OnPropertyChanged("Children");
        }
        
        /// <summary>
        /// Add children nodes by clearing the current children items and reconstructing children items from file.
        /// </summary>
        public virtual void RefreshChildren()
        {
            PSVRootNode node = this;
            // Clearing first means every refresh starts from an empty list; a leaf node ends up
            // with no children, including any dummy placeholder.
            node.Children.Clear();

            //append children for root node
            if (node.IsLeaf != null && node.IsLeaf.Value)
                 return;

            // Non-leaf and unknown (null IsLeaf) nodes are both filled from the case.
            AppendChildrenToParent(node);
        }

        /// <summary>
        /// Initialize root node with node information
        /// </summary>
        /// <param name="info">Node information retrived from cxs file.</param>
        public virtual void InitializeNode(CxsNodeInfo info)
        {
            this.DataPath = info.path;
            this.Text = info.id;
            this.IsLeaf = info.isleaf;
            // Parent must be set before this call, since the Unity container is taken from it.
            this.UnityContainer = this.Parent.UnityContainer;


            // NodeType must already be set before InitializeNode for a device node to be cached.
            if (this.NodeType == "PRD")
            {
                // The cache is keyed by id only, so the first device with a given id keeps its
                // entry and later ones with the same id are not added.
                if (!NavigatorNodeHelper.NodesCache.ContainsKey(info.id))
                {
                    // Cache entry holds the case path first and the visual tree path second.
                    NavigatorNodeHelper.NodesCache.Add(info.id, new List<string> { info.path, this.GenerateVisualNodePath()});

                }
            }
        }

        /// <summary>
        /// Create child nodes.
        /// </summary>
        /// <param name="father">Parent node</param>
        private void AppendChildrenToParent(PSVRootNode father)
        {
            // Dispatch is by NodeType string; an unknown type adds no children.
            if (father.NodeType == "TopLevelUOs")//create top level unitops
            {
                List<CxsNodeInfo> uoNodes = null;
                using (AspenCaseDataRequest aspenreq = new AspenCaseDataRequest())
                {
                    uoNodes = aspenreq.BuildNodeInfo("appModel.FlowSheetObjects.UnitOps", CxsCaseHelper.MyCase);
                }
                if (uoNodes != null && uoNodes.Count > 0)
                {
                    this.CreateUOChild(father, uoNodes, father.NavigatorVM.uoOutletDic);
                }
            }
            else if (father.NodeType == "UO")//create valve or subflowsheet with unitops
            {
                // The cast yields null if a "UO" node is not a UONode.
                this.AppendPSVToUo(father as UONode);
            }
            else if (father.NodeType == "PRD")//create scenarios under psv
            {
                this.AppendScenarioToPSV(father as PSVNode);
            }
            else if (father.NodeType == "TopUnattachedStreams")//create standalone streams
            {
                List<CxsNodeInfo> standalonestrms = father.NavigatorVM.standaloneStreams;
                if (standalonestrms != null && standalonestrms.Count > 0)
                {
                    this.CreateStreamChild(father, standalonestrms, "TopUnattachedStreams", false, true);
                }
            }
            else if (father.NodeType == "UnattachedStreams")//append psv
            {
                this.AppendPSVToStream(father);
            }
            else if (father.NodeType == "Subflowsheet")//create children (uo, standalone streams)
            {
                // CollectUoAndStream fills static fields on the helper, which are copied right
                // after; another collection in between would overwrite them.
                CxsNodeInfoHelper.CollectUoAndStream(CxsCaseHelper.MyCase,
                    String.Format("{0}.Streams", father.DataPath));
                // The maps are kept on this subflowsheet node so its container children can build
                // from them later without querying the case again.
                this.uooutletsMap = CxsNodeInfoHelper.uoOutletDic;
                this.subunattached = CxsNodeInfoHelper.standaloneStreams;

                List<CxsNodeInfo> subflowuos = null;
                using (AspenCaseDataRequest aspenreq = new AspenCaseDataRequest())
                {
                    subflowuos = aspenreq.BuildNodeInfo(String.Format("{0}.UnitOps", father.DataPath),
                        CxsCaseHelper.MyCase);
                    // Stored for the "UnitOpsContainer" child, which reads subUnitOps from its
                    // Parent.
                    this.subUnitOps = subflowuos;
                }
                if (subflowuos != null && subflowuos.Count > 0)
                {
                    this.CreateUOChild(father, subflowuos, uooutletsMap, true);
                }
                if (subunattached != null && subunattached.Count > 0)
                {
                    this.CreateStreamChild(father, subunattached, "SubflowsheetUnattachedStreams", true, false);
                }
                // A subflowsheet can also carry relief devices on its own outlets, added after the
                // unit op and stream containers.
                AppendPSVToUo(father as UONode);
            }
            else if (father.NodeType == "ColSubflowsheet")//create children (uo, standalone streams)
            {
                // Column subflowsheets keep their contents one level deeper, under "My
                // SubFlowsheet".
                CxsNodeInfoHelper.CollectUoAndStream(CxsCaseHelper.MyCase,
                    String.Format("{0}.My SubFlowsheet.Streams", father.DataPath));
                this.uooutletsMap = CxsNodeInfoHelper.uoOutletDic;
                this.subunattached = CxsNodeInfoHelper.standaloneStreams;

                List<CxsNodeInfo> subflowuos = null;
                using (AspenCaseDataRequest aspenreq = new AspenCaseDataRequest())
                {
                    subflowuos = aspenreq.BuildNodeInfo(String.Format("{0}.My SubFlowsheet.UnitOps", father.DataPath),
                        CxsCaseHelper.MyCase);
                    this.subUnitOps = subflowuos;
                }

                if (subflowuos != null && subflowuos.Count > 0)
                {
                    this.CreateUOChild(father, subflowuos, uooutletsMap, true);
                }
                if (subunattached != null && subunattached.Count > 0)
                {
                    this.CreateStreamChild(father, subunattached, "ColSubflowsheetUnattachedStreams", true, false);
                }
                AppendPSVToUo(father as UONode);
            }
            else if (father.NodeType == "UnitOpsContainer")//create unitops under subflowsheet
            {
                // Relies on Parent being the subflowsheet node that filled subUnitOps and
                // uooutletsMap.
                if (father.Parent.subUnitOps != null && father.Parent.subUnitOps.Count > 0)
                {
                    this.CreateUOChild(father, father.Parent.subUnitOps, father.Parent.uooutletsMap);
                }
            }
            else if (father.NodeType == "SubflowsheetUnattachedStreams")
            {
                // The container's Parent holds the streams collected when the subflowsheet
                // expanded; each stream becomes an "UnattachedStreams" node.
                CreateStreamChild(father, father.Parent.subunattached, "UnattachedStreams", false, true);
            }
            else if (father.NodeType == "ColSubflowsheetUnattachedStreams")
            {
                CreateStreamChild(father, father.Parent.subunattached, "UnattachedStreams", false, true);
            }
        }

        /// <summary>
        /// Determine whether unit op node should not be created based on type of unit op.
        /// </summary>
        /// <param name="strUOType">Type of unititop</param>
        /// <returns></returns>
        protected bool ShouldNoUONode(string strUOType)
        {
            // Null or empty types count as excluded, so no node is built for them.
            bool bNoUO = true;
            if (String.IsNullOrEmpty(strUOType))
                return bNoUO;
            // Types in PSVNAUnitOpTypeList are types that get no unit op node.
            if (!Common.PSVNAUnitOpTypeList.Contains(strUOType))//no uo type for PSV
                bNoUO = false;
            return bNoUO;
        }

        /// <summary>
        /// Check whether is flowsheet type
        /// </summary>
        /// <param name="strUOType"></param>
        /// <returns></returns>
        protected bool IsFlowSheetType(string strUOType)
        {
            bool bFlowSheetType = false;
            if (String.IsNullOrEmpty(strUOType))
                return bFlowSheetType;
            if (Common.PSVFlowshtTypeList.Contains(strUOType))// subflowsheeet type
                bFlowSheetType = true;
            return bFlowSheetType;
        }

        /// <summary>
        /// Check whether unitop type is column sub flowsheet or not
        /// </summary>
        /// <param name="strUOType"></param>
        /// <returns></returns>
        protected bool IsColFlowSheetType(string strUOType)
        {
            bool bColFlowSheetType = false;
            if (String.IsNullOrEmpty(strUOType))
                return bColFlowSheetType;
            if (Common.PSVColFlowshtTypeList.Contains(strUOType))// col subflowsheeet type 
                bColFlowSheetType = true;
            return bColFlowSheetType;
        }
        /// <summary>
        /// Retrieve information of multiple PSVs associated with unitop
        /// </summary>
        /// <param name="block">Specified unitop.</param>
        private List<CxsNodeInfo> RetrievePSVNodes(UONode block)
        {
            List<CxsNodeInfo> psvNodes = new List<CxsNodeInfo>();
            // Each product (outlet) stream is checked for an attached valve; outlets without one
            // add nothing.
            foreach (CxsNodeInfo info in block.Products)
            {
                CxsNodeInfo valveNode = CxsNodeInfoHelper.GetValveNodeInfo(CxsCaseHelper.MyCase, info.path);
                // An empty id marks "no valve on this stream".
                if(!String.IsNullOrEmpty(valveNode.id))//exist psv
                    psvNodes.Add(valveNode);
            }
            return psvNodes;
        }

        /// <summary>
        /// Retrieve information of scenarios associated with PSV
        /// </summary>
        /// <param name="valve">Specified PSV</param>
        private List<CxsNodeInfo> RetrieveScenariosNodes(PSVNode valve)
        {
            
                List<CxsNodeInfo> scenarioNodes =
                    CxsNodeInfoHelper.GetScenarioNodesInfo(CxsCaseHelper.MyCase, valve.DataPath);
                
          
            return scenarioNodes;
        }

        /// <summary>
        /// Retrieve information of PSV associated with stream
        /// </summary>
        /// <param name="stream">Specified material stream.</param>
        private CxsNodeInfo RetrievePSVNode(PSVRootNode stream)
        {
            return CxsNodeInfoHelper.GetValveNodeInfo(CxsCaseHelper.MyCase, 
                stream.DataPath);
        }
        
        /// <summary>
        /// Create PSVNode children nodes for specified scenario node
        /// </summary>
        /// <param name="valve">Specified PSV node</param>
        private void AppendScenarioToPSV(PSVNode valve)
        {
            List<CxsNodeInfo> scenarios = RetrieveScenariosNodes(valve);
            foreach (CxsNodeInfo info in scenarios)
            {
                // The child is added before Parent and InitializeNode are set, so InitializeNode
                // runs with the node already in the tree.
                ScenarioNode aspenScenario = valve.UnityContainer.Resolve<ScenarioNode>();
                valve.Children.Add(aspenScenario);
                aspenScenario.Parent = valve;
                aspenScenario.InitializeNode(info);
            }
            
        }

        /// <summary>
        /// Create UO children nodes for specified unit op node
        /// </summary>
        /// <param name="block">Parent node</param>
        private void AppendPSVToUo(UONode block)
        {
            // A unit op with no outlet entry in the map gets no relief device children.
            if (block.Products == null)
            {
                return;
            }
            // psvCount is counted but not returned.
            int psvCount = 0;
            foreach (CxsNodeInfo info in RetrievePSVNodes(block))
            {
                PSVNode aspenPsv = block.UnityContainer.Resolve<PSVNode>() as PSVNode;
                if (aspenPsv != null)
                {
                    block.Children.Add(aspenPsv);
                    // Parent is set before InitializeNode because it takes the Unity container
                    // from Parent.
                    aspenPsv.Parent = block;
                    aspenPsv.InitializeNode(info);
                    psvCount++;
                }
            }
        }

        /// <summary>
        /// Create PSV children nodes for specified UO node
        /// </summary>
        /// <param name="stream">Specified material stream</param>
        private void AppendPSVToStream(PSVRootNode stream)
        {
            CxsNodeInfo info = RetrievePSVNode(stream);
            // A stream without a valve keeps no children, so after expansion it shows empty.
            if (String.IsNullOrEmpty(info.id))
            {
                return;
            }

            PSVNode aspenPsv = stream.UnityContainer.Resolve<PSVNode>() as PSVNode;

            if(aspenPsv == null)
                return;

            stream.Children.Add(aspenPsv);
            aspenPsv.Parent = stream;
            aspenPsv.InitializeNode(info);
        }

        private bool IsNeedAppendChildren()
        {
            bool bAppend = false;
            // Only the single hidden "dummy" placeholder counts, compared without regard to case;
            // any other child list means children are already present.
            if (this.Children.Count == 1)
            {
                SimpleNavigatorTreeNode dummyNode = this.Children[0] as SimpleNavigatorTreeNode;
                if (String.Compare(dummyNode.Text, "dummy", true) == 0)
                    bAppend = true;
            }
            return bAppend;
        }

        /// <summary>
        /// Determine whether child has been created with datapath
        /// </summary>
        /// <param name="childdatapath">Datapath of child node</param>
        /// <returns></returns>
        public bool ChildExists( string childdatapath)
        {
            bool childexists = false;
            // Compares by DataPath; non-PSVRootNode children are ignored.
            foreach (NavigatorTreeNode node in Children)
            {
                PSVRootNode pnode = node as PSVRootNode;

                if (pnode != null)
                {
                    if (pnode.DataPath == childdatapath)
                    {
                        childexists = true;
                        break;
                    }
                }
            }
            return childexists;
        }

        /// <summary>
        /// Create UO children nodes for specified UO node
        /// </summary>
        /// <param name="parent">Parent node</param>
        private void CreateUOChild(PSVRootNode parent, List<CxsNodeInfo> uoNodes, Dictionary<string, List<CxsNodeInfo>> collection, bool bcreateRoot = false)
        {
            PSVRootNode tmpparent = parent;
            // Non-short-circuit &, but both sides are plain bools so the result matches &&.
            if ((parent.NodeType == "Subflowsheet" || parent.NodeType == "ColSubflowsheet") & bcreateRoot)
            {
                // With bcreateRoot, unit ops go under a new "UnitOpsContainer" node rather than
                // straight under the subflowsheet.
                tmpparent = UnityContainer.Resolve<PSVRootNode>();
                tmpparent.NodeType = "UnitOpsContainer";
                tmpparent.Text = FormResource.Header_Unitops;
                tmpparent.IsExpanded = false;
                tmpparent.UnityContainer = parent.UnityContainer;
                parent.Children.Add(tmpparent);
                tmpparent.Parent = parent;
            }
            for (int i = 0; i < uoNodes.Count; i++)
            {
                CxsNodeInfo info = uoNodes[i];
                string type = info.type;
                string name = info.id;
                // Nodes with a missing type or id, or an excluded type, are skipped silently.
                if (!String.IsNullOrEmpty(type) && !String.IsNullOrEmpty(name) && !ShouldNoUONode(type))
                {
                    //create uo node    
                    UONode uoNode = UnityContainer.Resolve<UONode>();
                    if (uoNode != null)
                    {
                        tmpparent.Children.Add(uoNode);
                        uoNode.Parent = tmpparent;
                        //determine type
                        if (IsFlowSheetType(type))
                            uoNode.NodeType = "Subflowsheet";
                        else if (IsColFlowSheetType(type))
                            uoNode.NodeType = "ColSubflowsheet";
                        else
                            uoNode.NodeType = "UO";
                        // Products stay null when the name has no outlets, which later makes
                        // AppendPSVToUo add nothing.
                        if(collection.ContainsKey(name))
                            uoNode.Products = collection[name];
                        // NodeType and Products must be set before InitializeNode, since the
                        // device cache and later expansion depend on them.
                        uoNode.InitializeNode(info);
                        if (uoNode.NodeType == "Subflowsheet" || uoNode.NodeType == "ColSubflowsheet")
                        {
                            // Expanding subflowsheets right away triggers RefreshChildren, which
                            // reads the case recursively as the tree is built.
                            uoNode.IsExpanded = true;
                        }
                    }
                }
            }            

        }

        private void CreateStreamChild(PSVRootNode parent, List<CxsNodeInfo> collection, string psvnodetype, bool bcreateRoot, bool bcreatechild)
        {
            if (bcreateRoot)
            {
                PSVRootNode tmpparent = UnityContainer.Resolve<PSVRootNode>();
                if (tmpparent != null)
                {
                    tmpparent.Text = FormResource.Header_SStreams;
                    // A fixed DataPath is given to every such container, so ChildExists cannot
                    // tell these containers apart.
                    tmpparent.DataPath = "SubflowsheetStandaloneStreams";
                    tmpparent.IsExpanded = false;
                    tmpparent.IsLeaf = false;

                    tmpparent.Parent = parent;
                    tmpparent.UnityContainer = parent.UnityContainer;
                    tmpparent.NodeType = psvnodetype;

                    parent.Children.Add(tmpparent);
                    // From here, stream nodes go under the new container instead of the original
                    // parent.
                    parent = tmpparent;
                }
                if (collection.Count > 0)
                {
                    // The hidden dummy child gives the container an expander; on expansion
                    // RefreshChildren clears it and builds the real streams.
                    tmpparent.Children.Add(new SimpleNavigatorTreeNode() { Text = "dummy", IsVisible = false });
                }
            }
            // Callers that only need the container stop here; streams are built later when it
            // expands.
            if (!bcreatechild)
            {
                return;
            }
            foreach (CxsNodeInfo info in collection)
            {
                PSVRootNode streamNode = UnityContainer.Resolve<PSVRootNode>();
                if (streamNode != null)
                {
                    streamNode.Text = info.id;
                    streamNode.DataPath = info.path;
                    streamNode.IsExpanded = false;
                    streamNode.IsLeaf = info.isleaf;
                    streamNode.Parent = parent;
                    streamNode.NodeType = "UnattachedStreams";
                    streamNode.UnityContainer = parent.UnityContainer;
                    // The valve is looked up now only to decide whether the stream gets an
                    // expander; the device node itself is built on expansion.
                    string valvename = CxsNodeInfoHelper.GetValveNodeInfo(CxsCaseHelper.MyCase, streamNode.DataPath).id;
                    if (!String.IsNullOrEmpty(valvename))
                    {
                        streamNode.Children.Add(new SimpleNavigatorTreeNode() { Text = "dummy", IsVisible = false });
                    }
                    parent.Children.Add(streamNode);
                }
            }
        }

	


	#endregion

	#region [Overrides]
	/// <summary>
        ///  Overrides base member with the action after new NavigatorTreeNode has been created. 
        /// </summary>
		protected override void InternalExecuteShowScreen(ShowScreenOptions options)
        {
            base.InternalExecuteShowScreen(options);
        }

        /// <summary>
        /// Overrides base member with the action after node is selected.
        /// </summary>
        protected override void OnIsSelectedChanged()
        {
            base.OnIsSelectedChanged();
        }

        /// <summary>
        /// Overrides base member and returns the base result.
        /// </summary>
        /// <returns></returns>
        public override bool HasScreenToShow()
        {
            return base.HasScreenToShow();
        }

        /// <summary>
        /// Create new tab for content
        /// </summary>
        /// <param name="screenKey">Key of screen</param>
        /// <param name="contentId">Unique ID of SmartControl</param>
        /// <param name="key">Instance of PsvModelKey.</param>
        /// <returns>Flag indicates whether new tab is created. </returns>
        protected bool CreateNewTab(string screenKey, PSVctrlIDs contentId, PsvModelKey key)
        {
            IShellApplication shellApplication = this.UnityContainer.Resolve<IShellApplication>();
            if (shellApplication == null)
            {
                // With no shell available this reports that a new tab is needed.
                return true;
            }
            ScreenContentControl screen = shellApplication.ActiveWindow.FindScreen(delegate(ScreenContentControl s)
            {
                // Matches an open screen by factory key (case-insensitive), model key and content
                // id; a matching screen means no new tab.
                return string.Compare(s.ScreenFactoryKey, screenKey, true) == 0 && s.ScreenSubject != null &&
                       ((PsvKey)((s.ScreenSubject as PSVScreenSubject).ModelKey)) == ((PsvKey)key) &&
                       (s.ScreenSubject != null && (s.ScreenSubject as PSVScreenSubject)
                           .Id == contentId);
            });
            if (screen != null)
            {
                return false;
            }
            return true;
        }

        public override void OnContextMenuOpening(ContextMenuEventArgs e, ContextMenu contextMenuToShow)
        {
            // The owning TreeNavigatorView is found by walking up from the clicked element, and
            // node-specific items are added before the base handler runs.
            NodeContextMenu.AppendContextMenuItemsToNode(Utilities.GetAncestorFromType(e.OriginalSource as System.Windows.DependencyObject, typeof(TreeNavigatorView), true) as TreeNavigatorView, this, contextMenuToShow);
            base.OnContextMenuOpening(e, contextMenuToShow);
        }
	
	#endregion
    }
}
