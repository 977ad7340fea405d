using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    /// <summary>
    /// The host simulator's side of the PSV messages, over the case of the simulation host (stubs/CydaRa) that the
    /// container holds: the case's blocks (children of Top.Blocks) are the unit operation nodes, its streams (children of
    /// Top.Streams) the stream information, each stream's Source and Dest children naming its blocks; a stream with
    /// either missing is unattached. The host keeps no PSV nodes of its own and has no dialogs, help or ribbon of its own.
    /// </summary>
    public class SimulationHostPSVMessager : IPSVMessager
    {
        private readonly IUnityContainer _container;
        private NavigatorTreeNodeCollection _unitOperations;
        private CommonTreeNode _unattachedStreams;

        public SimulationHostPSVMessager(IUnityContainer container)
        {
            _container = container;
        }

        private CxsCase Case => _container.Resolve<CxsCase>();

        private IEnumerable<CxsNode> Children(string path)
        {
            var node = Case.ResolveNode(path);
            return node == null ? Enumerable.Empty<CxsNode>() : node.ChildNodes.Cast<CxsNode>();
        }

        private string ChildValue(CxsNode node, string child)
        {
            var value = Case.ResolveNode(node.Path + "." + child) == null ? null : Case.BatchGet(node.Path + "." + child, "value");
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private IEnumerable<StreamInformation> Streams()
        {
            return Children("Top.Streams").Select(stream => new StreamInformation
            {
                Name = stream.Name,
                DataPath = stream.Path,
                Type = "MaterialStream",
                SourceBlock = ChildValue(stream, "Source"),
                DestBlock = ChildValue(stream, "Dest"),
            }).Select(info =>
            {
                info.IsUnAttached = string.IsNullOrEmpty(info.SourceBlock) || string.IsNullOrEmpty(info.DestBlock);
                info.ParentUnitOperationName = info.SourceBlock;
                return info;
            }).ToList();
        }

        public NavigatorTreeNodeCollection UnitOperationsTreeView
        {
            get
            {
                if (_unitOperations == null)
                {
                    _unitOperations = new NavigatorTreeNodeCollection();
                    foreach (var block in Children("Top.Blocks"))
                        _unitOperations.Add(new CommonTreeNode { Text = block.Name, FullPath = block.Name, NodeType = TreeNodeType.UnitOperationsNode, Messager = this });
                }
                return _unitOperations;
            }
        }

        public NavigatorTreeNode UnattachedStreamsRootNode
        {
            get
            {
                if (_unattachedStreams == null)
                {
                    _unattachedStreams = new CommonTreeNode { Text = "Unattached Streams", NodeType = TreeNodeType.UnattachedStreamsTopNode, Messager = this };
                    foreach (var stream in Streams().Where(s => s.IsUnAttached))
                        _unattachedStreams.Children.Add(new StreamTreeNode { Text = stream.Name, FullPath = stream.DataPath, StreamInfo = stream, Messager = this });
                }
                return _unattachedStreams;
            }
        }

        public IEnumerable<StreamInformation> GetOutMaterialStreamByBlockName(string name)
        {
            return Streams().Where(s => s.SourceBlock == name);
        }

        public NavigatorTreeNode GetUOTreeNodeByFullPath(string path)
        {
            return UnitOperationsTreeView.OfType<CommonTreeNode>().FirstOrDefault(n => n.FullPath == path);
        }

        public NavigatorTreeNode GetStreamTreeNodeByFullPath(string path)
        {
            return UnattachedStreamsRootNode.Children.OfType<CommonTreeNode>().FirstOrDefault(n => n.FullPath == path);
        }

        public void AddPSVFromTreeView(string streamPath, string psvName) { }

        public void DeletePSVFromTreeView(string streamPath, string psvName) { }

        public void RenamePSVFromTreeView(string streamPath, string oldPsvName, string newPsvName) { }

        public string GetBlockByOutMaterialStreamPath(string path)
        {
            return Streams().Where(s => s.DataPath == path).Select(s => s.SourceBlock).FirstOrDefault();
        }

        public void Initialize() { }

        public MessageBoxResult ShowMessageBox(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult, MessageBoxOptions options)
        {
            return owner == null
                ? MessageBox.Show(messageBoxText, caption, button, icon, defaultResult, options)
                : MessageBox.Show(owner, messageBoxText, caption, button, icon, defaultResult, options);
        }

        public void UpdateTreeView(UpdateTreeViewEventArgs args)
        {
            UpdateTreeViewEvent?.Invoke(this, args);
        }

        public event EventHandler<UpdateTreeViewEventArgs> UpdateTreeViewEvent;

        public void LeavePSVEnvironment()
        {
            LeavePSVEnvironmentEvent?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler LeavePSVEnvironmentEvent;

        public string ShowSelectReferenceStreamDialog(string hierName) => null;

        public void PSVHelpExecuted(Infrastructure.Events.PSVHelpEventArgs args) { }

        public void InitializePSVPlusIfNot() { }

        public string PSVHostUnitSet { get; set; }

        public bool IsAddingPSV { get; set; }

        public bool IsAddingPSVEnabled => true;

        public bool IsAddingRuptureDisk { get; set; }

        public bool IsAddingRuptureDiskEnabled => true;

        public string PSVHostType => "LANROVEX";

        public string CaseFilePath => Case.CaseFilePath;

        public string ApplicationName => "Equipment Analysis";

        public string ApplicationNameWithVersion => ApplicationName;

        public object GetIHNodeValue(string path, string attribute) => Case.BatchGet(path, attribute);

        public void SetIHNodeValue(string path, object value) => Case.BatchSet(path, "value", value);

        public void NewIHNodeChild(string path) { }

        public void PSVRefreshUI() { }

        public void PSVAddRibbonToHost() { }

        public void PSVRibbonButtonCallBack(string btnName) { }

        public event EventHandler HostDataChangedEvent;

        public void PSVPreferenceManager() { }

        public bool CanHostExecuteKrMethodSizing => false;

        public string GetViewableName(string path) => path?.Split('.').Last();

        // The host keeps no PSV nodes of its own, so it has nothing to rename and accepts each new name.
        public bool SetViewableName(string path, string name) => true;

        public bool SetScenarioName(string path, string name) => true;

        public bool SetTankName(string path, string name) => true;

        public IPPPFluid CreateHostSpecificFluid(string path) => new PSVProperties(path, _container.Resolve<PSVApplication>().Simulator);

        public string PSVDefaultDesignCodeString { get; set; }

        public CultureInfo SystemCulture => CultureInfo.CurrentCulture;
    }
}
