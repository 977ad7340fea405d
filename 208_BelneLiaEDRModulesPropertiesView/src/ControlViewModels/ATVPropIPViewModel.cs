/*
 * View model for an interaction-parameter editor. When a thermo container is assigned, it rebuilds
 * the container's compound collection and has the IP manager create, load and estimate parameters.
 * It then builds a tree: a "PPKG" root, an "IP" node, one node per parameter type, and one leaf
 * per index letter. Any node selection moves down to a leaf, which fills a grid with a header row
 * of compound names and one row per compound, showing that index's value for each pair. IPItems,
 * IPSubItemsCollection and BaseNode make up the tree, and parent links are set when a child is
 * added.
 */
using BelneLia.EDR.ATVThermoInfo;
using ATVInterfacesVB;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using THIPMANAGERLib;
using ThContainersLib;
using ThPropertyManagerLib;

namespace BelneLia.EDR.Modules.PropertiesViews.ControlViewModels
{
    public class ATVPropIPViewModel : ATVThermoControl
    {
        #region Global Declarations
        private readonly PropPkg _propPkg;
        private string _interactParamHeader;
        private IPItems _ipList;
        private IPItems _ipSelectedNode;
        private DataTable _ipComponentsTable;
        private bool _ipComponentReload;
        private Visibility _visibility;
        #endregion

        #region Constructor
        /// <summary>
        /// Fetches the localized header and initializes the shared PropPkg. The empty table keeps
        /// IPComponentsTable non-null before any selection; _thermoInfo stays unset until
        /// ThermoInfo is assigned.
        /// </summary>
        public ATVPropIPViewModel(IATVApp app, InteractionParametersViewModel ipModel) : base(app)
        {
            ContainerApp = app;
            _viewModelContainer = ipModel;
            _interactParamHeader = (ContainerApp.ATVService as IATVService).GetLabel(ContainerApp.Name, "InteractionParameters", ContainerApp.Language);
            _propPkg = PropPkg.GetPropPkgObj();
            _propPkg.InitializePropPkg();
            _ipComponentsTable = new DataTable();
        }

        /// <summary>
        /// A null container leaves ThermoInfo unassigned, so no parameters are filled and no tree
        /// is built.
        /// </summary>
        public ATVPropIPViewModel(IATVApp app, InteractionParametersViewModel ipModel, ATVInfoContainer cont) : this(app, ipModel)
        {
            if (cont != null)
            {
                ThermoInfo = cont;
            }
        }
                #endregion

        #region Properties

        public string InteractParamHeader
        {
            get
            {
                return _interactParamHeader;
            }
            set
            {
                _interactParamHeader = value;
                NotifyPropertyChanged("InteractParamHeader");
            }
        }

        public IPItems IPList
        {
            set
            {
                _ipList = value;
                NotifyPropertyChanged("IPList");
            }
            get
            {
                return _ipList;
            }
        }

        /// <summary>
        /// Setting this runs the node-click logic, which can store a descendant leaf instead of the
        /// value given and refill the grid.
        /// </summary>
        public IPItems IPSelectedNode
        {
            get
            {
                return _ipSelectedNode;
            }
            set
            {
                _ipSelectedNode = value;
                PropPkgTree_NodeClick(_ipSelectedNode);
                NotifyPropertyChanged("IPSelectedNode");
            }
        }

        /// <summary>
        /// ClearIPComponents swaps in a new table rather than emptying it, so bindings only see new
        /// data after the IPComponentsTable notification.
        /// </summary>
        public DataView IPComponentsTable
        {
            get
            {
                return _ipComponentsTable.DefaultView;
            }
        }

        /// <summary>
        /// Write-only; FillIPs runs first so BuildIPList reads the parameter info it has just
        /// created.
        /// </summary>
        public ATVInfoContainer ThermoInfo
        {
            set
            {
                _thermoInfo = value;
                FillIPs();
                BuildIPList();
            }
        }

        public bool IpComponentReload
        {
            get { return _ipComponentReload; }
            set { _ipComponentReload = value; NotifyPropertyChanged("IpComponentReload"); }
        }

        public Visibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; NotifyPropertyChanged("Visibility"); }
        }

        #endregion

        #region Methods

        public void BuildIPList()
        {
            // Replaces the whole tree on each call, so any earlier nodes and selection are
            // dropped.
            _ipList = new IPItems(false);
            _ipList.Node.Key = "PPKG";
            _ipList.Node.NodeCont = ThermoControlHelper.GetControlContent("Interaction Parameters");
            IPItems ipItemsIPs = new IPItems(false);
            ipItemsIPs.Node.Key = "IP";
            ipItemsIPs.Node.NodeCont = "IPs";
            _ipList.SubItems.Add(ipItemsIPs);
            // CompCollnIPInfo returns, through typs and indx, parallel arrays of parameter-type
            // names and the number of indices each type has.
            object typs; object indx;
            int filled;
            ((object)_thermoInfo.CCD as ICompCollnIPInfo).CompCollnIPInfo(out filled, out typs, out indx);
            // Type nodes are added only when both Vapor and Liquid model names are present and
            // non-empty; otherwise the tree holds just the root and "IPs".
            if (_thermoInfo.myModelName.ContainsKey("Vapor") && !string.IsNullOrEmpty(_thermoInfo.myModelName["Vapor"].ToString()) && (_thermoInfo.myModelName.ContainsKey("Liquid") && !string.IsNullOrEmpty(_thermoInfo.myModelName["Liquid"].ToString())))
            {
                for (int i = 0; i < (typs as string[]).Length; i++)
                {
                    IPItems child = new IPItems(false);
                    string prmName = (typs as string[])[i];
                    child.Node.Key = prmName;
                    child.Node.NodeCont = prmName;
                    ipItemsIPs.SubItems.Add(child);
                    for (int j = 0; j < (indx as int[])[i]; j++)
                    {
                        IPItems indxItem = new IPItems(true);
                        // Index letters start at 'A' (65): with type name "X", j = 1 gives key
                        // "XijBij" and display text "Bij", which GetIpValuePaneIndx maps back to
                        // 1.
                        string row = Convert.ToChar(65 + j).ToString();
                        indxItem.Node.Key = prmName + "ij" + row + "ij";
                        indxItem.Node.NodeCont = row + "ij";
                        child.SubItems.Add(indxItem);
                    }
                }
            }
            NotifyPropertyChanged("IPList");
            // Selecting the root moves down to the first leaf of the first type, so the grid opens
            // filled when one exists.
            PropPkgTree_NodeClick(_ipList);
        }

        public void FillIPs()
        {
            // Runs only under the same Vapor/Liquid condition as BuildIPList, so the tree and the
            // created parameters match.
            if (_thermoInfo.myModelName.ContainsKey("Vapor") && !string.IsNullOrEmpty(_thermoInfo.myModelName["Vapor"].ToString()) && (_thermoInfo.myModelName.ContainsKey("Liquid") && !string.IsNullOrEmpty(_thermoInfo.myModelName["Liquid"].ToString())))
            {
                // Copies each compound into a temporary collection, resets CCD and adds them back
                // in the same order before creating IPs from the HypdbPath database.
                COTHCompoundCollection cc = new COTHCompoundCollectionClass();
                for (int m = 0; m < _thermoInfo.CCD.NumberOfCompounds; m++)
                {
                    cc.AddCompound(_thermoInfo.CCD.get_Compound(m));
                }
                _thermoInfo.CCD.Reset();
                for (int m = 0; m < cc.NumberOfCompounds; m++)
                {
                    _thermoInfo.CCD.AddCompound(cc.get_Compound(m));
                }
                _thermoInfo.IPM.CreateIPs(_thermoInfo.CCD, _propPkg.HypdbPath);
                // Loading and estimating are skipped when there are no compounds.
                if (_thermoInfo.CCD.NumberOfCompounds > 0)
                {
                    _thermoInfo.IPM.LoadIPObjects(_thermoInfo.CCD);
                    ThermoControlHelper.EstimateIPs(_thermoInfo);

                }
                cc.Reset();
            }
        }

        /// <summary>
        /// The root goes to the first leaf of the first type, "IP" goes to the same leaf, a type
        /// node goes to its own first leaf, and a leaf stays as given. If a branch is empty, the
        /// node itself is kept.
        /// </summary>
        private void PropPkgTree_NodeClick(IPItems node)
        {
            IPItems selVal = node;
            if (node.Node.Key == "PPKG")
            {
                if (node.SubItems.Count > 0 && (node.SubItems[0].SubItems.Count > 0 && node.SubItems[0].SubItems[0].SubItems.Count > 0))
                {
                    selVal = node.SubItems[0].SubItems[0].SubItems[0];
                }
            }
            else if (node.Node.Key == "IP")
            {
                if (node.SubItems.Count > 0 && node.SubItems[0].SubItems.Count > 0)
                {
                    selVal = node.SubItems[0].SubItems[0];
                }

            }
            else if (node.Parent.Node.Key == "IP" && node.SubItems.Count > 0)
            {
                selVal = node.SubItems[0];
            }
            _ipSelectedNode = selVal;
            NotifyPropertyChanged("IPSelectedNode");
            PopulateIPComponents(selVal);
        }

        private void PopulateIPComponents(IPItems node)
        {
            ClearIPComponents();
            IExtractInteractionParameters interactParam = null;
            ICompoundID baseSubs = null;
            // The root and the "IPs" node have no parameter type to look up; the grid is left empty.
            if (node.Parent == null || node.Node.Key == "IP")
            {
                return;
            }
            // The parent type node's display text is the parameter-type name used for the lookup.
            interactParam = _thermoInfo.CCD.get_InteractionParameters(node.Parent.Node.NodeCont) as IExtractInteractionParameters;
            int numOfComps = _thermoInfo.CCD.NumberOfCompounds;
            // Creates n+1 columns named "0" to "n"; column 0 holds the row labels.
            for (int j = 0; j <= numOfComps; j++)
            {
                _ipComponentsTable.Columns.Add(j.ToString());
            }
            List<string> valTypeName = new List<string>();
            // Populate 1-n columns with Component names
            object[] firstRow = new object[numOfComps + 1];
            for (int j = 1; j <= numOfComps; j++)
            {
                baseSubs = _thermoInfo.CCD.get_Compound(j - 1) as ICompoundID;
                // Names longer than 50 characters are cut to 50, and those cut names also label
                // the rows.
                firstRow[j] = baseSubs.Name.Length > 50 ? baseSubs.Name.Substring(0, 50) : baseSubs.Name;
                valTypeName.Add(firstRow[j] as string);
            }
            _ipComponentsTable.Rows.Add(firstRow);
            //// Populate 0th column with component name and rest with IP data
            for (int j = 1; j <= numOfComps; j++)
            {
                object[] ele = new object[numOfComps + 1];
                ele[0] = valTypeName[j - 1];
                for (int k = 0; k < numOfComps; k++)
                {
                    // Reads the chosen index letter from the leaf key. With two compounds the grid
                    // becomes [null, A, B], [A, v00, v01] and [B, v10, v11].
                    int param = GetIpValuePaneIndx(node.Node.Key);
                    string val = interactParam.get_value(param, j - 1, k).ToString();
                    // A value whose text is "-32767" is shown as an empty cell.
                    ele[k + 1] = val == "-32767" ? string.Empty : val;
                }
                _ipComponentsTable.Rows.Add(ele);
            }
            NotifyPropertyChanged("IPComponentsTable");
            // Setting the flag to true on each refill raises its change notification every time.
            IpComponentReload = true;
        }

        /// <summary>
        /// Takes the first of the key's last three characters and subtracts 'A': "XijBij" gives
        /// "Bij", then 'B', then 1. Keys shorter than three characters throw.
        /// </summary>
        private int GetIpValuePaneIndx(string param)
        {
            return Convert.ToChar(param.Substring(param.Length - 3, 3).Substring(0, 1)) - 65;
        }

        private void ClearIPComponents()
        {
            _ipComponentsTable = new DataTable();
        }
        #endregion

    }

    /// <summary>
    /// A tree node that holds a BaseNode, a parent link and child nodes.
    /// </summary>
    public class IPItems
    {
        /// <summary>
        /// Always creates a child collection, unlike the bool constructor.
        /// </summary>
        public IPItems()
        {
            this.Node = new BaseNode();
            this.SubItems = new IPSubItemsCollection(this);
        }

        /// <summary>
        /// Leaves are built with SubItems null, so code that walks the tree must check for leaves
        /// before reading SubItems.
        /// </summary>
        public IPItems(bool isLeaf)
        {
            if (!isLeaf)
            {
                this.SubItems = new IPSubItemsCollection(this);
            }
            this.Node = new BaseNode();
        }

        public BaseNode Node
        {
            get;
            set;
        }

        public IPItems Parent
        {
            get;
            set;
        }

        public IPSubItemsCollection SubItems
        {
            get;
            set;
        }
    }

    public class IPSubItemsCollection : ObservableCollection<IPItems>
    {
        public IPSubItemsCollection(IPItems owner)
        {
            this.Owner = owner;
        }

        public IPItems Owner
        {
            get;
            set;
        }

        /// <summary>
        /// Hides the base Add to set the child's Parent to the owner. Calls made through an
        /// ObservableCollection reference use the base Add and leave Parent unset.
        /// </summary>
        public void Add(IPItems node)
        {
            base.Add(node);
            node.Parent = this.Owner;
        }


    }

    /// <summary>
    /// Key identifies a node for the selection logic, and NodeCont is its display text; for type
    /// nodes NodeCont is also the parameter-lookup name.
    /// </summary>
    public class BaseNode
    {
        public BaseNode()
        {
            this.Key = string.Empty;
            this.NodeCont = string.Empty;
        }

        public BaseNode(string key, string cont)
        {
            this.Key = key;
            this.NodeCont = cont;
        }

        public string Key
        {
            get;
            set;
        }
        public string NodeCont
        {
            get;
            set;
        }
    }
}
