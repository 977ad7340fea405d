using BelneLia.Visualisation.CommonShell;
using PSVSizingEngine;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// IPSVMessager serves as a cross-domain communication interface for 
    /// 1)CAS to send simulation data to PSV.
    /// This will be called in the following situations:
    /// a)The graph view is empty;
    /// b)A new block (a new child under Unit Operation folder node) is added;
    /// c)A stream (a new child under Streams folder node) is added;
    /// d)A block is removed;
    /// e)A stream is removed;
    /// f)CAS is restarted (after possible calculations or with a new simulation created);
    /// g)Case unit set is changed;
    /// h)PSVSetting window is launched (for potential host unit set changes);
    /// i)Pro II is connected or disconnected;
    /// j)PSV Relief Environment is initialized.
    /// 2)Cross communication between PSVDesigner and a PRD.
    /// This will be called in the following situations:
    /// a)PSV Relief Environment is initialized.
    /// </summary>
    public interface IPSVMessager
    {
        /// <summary>
        /// Gets Unit Operation IH Tree's the 'Unit Operations' tree node.
        /// MaterialStream underneath serves as the inlet of any PSV.
        /// </summary>
        NavigatorTreeNodeCollection UnitOperationsTreeView { get; }
        /// <summary>
        /// Gets the IH Tree's 'Unattached Streams' tree node.
        /// </summary>
        NavigatorTreeNode UnattachedStreamsRootNode { get; }
        /// <summary>
        /// CAS specific, get the material stream by its selected unit operation.
        /// </summary>
        /// <param name="name">the unit operation name</param>
        /// <returns>outlet material streams of the unit operation</returns>
        IEnumerable<StreamInformation> GetOutMaterialStreamByBlockName(string name);
        /// <summary>
        /// CAS specific, gets the unit operation node by its IH Tree path.
        /// </summary>
        /// <param name="path">node path in IH Tree</param>
        /// <returns>Unit operation node, indicated by square brackets, without suffix.</returns>
        NavigatorTreeNode GetUOTreeNodeByFullPath(string path);
        /// <summary>
        /// CAS specific, gets the material stream node by its IH Tree path.
        /// </summary>
        /// <param name="path">node path in IH Tree</param>
        /// <returns>Material stream node, indicated by curly braces, without suffix.</returns>
        NavigatorTreeNode GetStreamTreeNodeByFullPath(string path);
        /// <summary>
        /// The method adds a PSV child under the material stream node.
        /// </summary>
        /// <param name="streamPath">the IH tree path of the material stream node</param>
        /// <param name="psvName">the selected PSV name</param>
        void AddPSVFromTreeView(string streamPath, string psvName);
        /// <summary>
        /// The method removes the selected PSV child under the material stream node.
        /// </summary>
        /// <param name="streamPath">the IH tree path of the material stream node</param>
        /// <param name="psvName">the selected PSV name</param>
        void DeletePSVFromTreeView(string streamPath, string psvName);
        /// <summary>
        /// The method renames the selected PSV child under the material stream node.
        /// </summary>
        /// <param name="streamPath">the IH tree path of the material stream node</param>
        /// <param name="oldPsvName">the selected PSV name to rename</param>
        /// <param name="newPsvName">the new name</param>
        void RenamePSVFromTreeView(string streamPath, string oldPsvName, string newPsvName);
        /// <summary>
        /// Gets the unit operation name by its outlet material stream node's IH Tree path.
        /// </summary>
        /// <param name="path">stream path in IH tree</param>
        /// <returns>Unit operation name that the stream is attached to.</returns>
        string GetBlockByOutMaterialStreamPath(string path);
        /// <summary>
        /// Initialize messages between PSV and host applications.
        /// </summary>
        void Initialize();
        /// <summary>
        /// Shows message box within Host application.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="messageBoxText"></param>
        /// <param name="caption"></param>
        /// <param name="button"></param>
        /// <param name="icon"></param>
        /// <param name="defaultResult"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        MessageBoxResult ShowMessageBox(System.Windows.Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult, MessageBoxOptions options);
        /// <summary>
        /// Add PSV nodes to navigator view.
        /// </summary>
        /// <param name="args"></param>
        void UpdateTreeView(UpdateTreeViewEventArgs args);
        /// <summary>
        /// The event that announces PSV nodes is changed. CAS is responsible to update the IH Tree view. e.g. PSV is added or deleted.
        /// </summary>
        event System.EventHandler<UpdateTreeViewEventArgs> UpdateTreeViewEvent;
        /// <summary>
        /// The method that clean up Host's environment when closing PSV user environment.
        /// </summary>
        void LeavePSVEnvironment();
        /// <summary>
        /// The event that notifies PSV user environment is closed.
        /// </summary>
        event System.EventHandler LeavePSVEnvironmentEvent;
        /// <summary>
        /// Shows select reference stream dialog within CAS.
        /// </summary>
        /// <param name="hierName"></param>
        /// <returns></returns>
        string ShowSelectReferenceStreamDialog(string hierName);
        /// <summary>
        /// Presents help topic within CAS.
        /// </summary>
        /// <param name="args"></param>
        void PSVHelpExecuted(BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVHelpEventArgs args);
        /// <summary>
        /// Initializes and clears whatever setting in PSV user environment.
        /// This should also initialize the _host class in PSVPlus Designer.
        /// </summary>
        void InitializePSVPlusIfNot();
        /// <summary>
        /// Gets or sets the unit set of PSV environment.
        /// </summary>
        string PSVHostUnitSet { get; set; }
        /// <summary>
        /// CAS specific, specifies whether any PSV material stream node is currently added.
        /// </summary>
        bool IsAddingPSV { get; set; }
        /// <summary>
        /// CAS specific, determines whether PSV release node is attached to selected material stream node.
        /// </summary>
        bool IsAddingPSVEnabled { get; }
        /// <summary>
        /// CAS specific, specifies whether any PSV rupture-disk child is attached to selected material stream node..
        /// </summary>
        bool IsAddingRuptureDisk { get; set; }
        /// <summary>
        /// this switch indicates whether we hide the PSV release valve under a material stream
        /// in the navigator tree. 
        /// </summary>
        bool IsAddingRuptureDiskEnabled { get; }
        /// <summary>
        /// Gets host type name.
        /// </summary>
        string PSVHostType { get; }
        /// <summary>
        /// Gets simulation (.cas/.sim) file path of the host.
        /// </summary>
        string CaseFilePath { get; }
        /// <summary>
        /// Gets host application name, e.g. CAS, HTRI Xchanger Suite, Shell and Tube, Air Cooled etc.
        /// </summary>
        string ApplicationName { get; }
        /// <summary>
        /// Gets host application name with version number, e.g. CAS Version 2.0.
        /// </summary>
        string ApplicationNameWithVersion { get;  }
        /// <summary>
        /// Gets the host's value and its unit given IH tree node path and the attribute name, including numeric value and unit combination.
        /// </summary>
        /// <param name="path">the tree node full path to track the node</param>
        /// <param name="attribute">attribute name to the attribute's value</param>
        /// <returns></returns>
        object GetIHNodeValue(string path, string attribute);
        /// <summary>
        /// Sets a value to the host application.
        /// </summary>
        /// <param name="path">the tree node full path to track the node</param>
        /// <param name="value">the second element of the array value is a numeric that can be int, double or string, the first element is the unit.</param>
        void SetIHNodeValue(string path, object value);
        /// <summary>
        /// Creates or retrieve an IH tree node.
        /// </summary>
        /// <param name="path">the tree node full path to track the node</param>
        void NewIHNodeChild(string path);
        /// <summary>
        /// Refreshes PSV's UI, for example, in CAS environment, we need to sync selection between PSV screens and IH tree nodes.
        /// </summary>
        void PSVRefreshUI();
        /// <summary>
        /// CAS specific, add a PSV ribbon in environment.
        /// </summary>
        void PSVAddRibbonToHost();
        /// <summary>
        /// Used for CAS ribbon toolbar button call back
        /// </summary>
        /// <param name="btnName"></param>
        void PSVRibbonButtonCallBack(string btnName);
        /// <summary>
        /// CAS specific, an event that annunces user has changed unit set or indirectly trigger any unit set changes.
        /// </summary>
        event System.EventHandler HostDataChangedEvent;
        /// <summary>
        /// Show preference/setting dialog.
        /// </summary>
        void PSVPreferenceManager();
        /// <summary>
        /// CAS specific, determines if the selected TEMAElementUnit material stream node has any content selected.
        /// </summary>
        bool CanHostExecuteKrMethodSizing { get; }
        /// <summary>
        /// Tries to retrieve the viewable name of the object by tree node path.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        string GetViewableName(string path);
        /// <summary>
        /// Sets the viewable name of an object in PSV tree view.
        /// When user click PSV name tree node, the viewable name is shown as PSV name and the viewable content is based on the selection of unit operation.
        /// </summary>
        /// <param name="path">tree node path of the PSV tree node</param>
        /// <param name="name">viewable name</param>
        /// <returns></returns>
        bool SetViewableName(string path, string name);
        /// <summary>
        /// Sets scenario name in the host's tree view.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SetScenarioName(string path, string name);
        /// <summary>
        /// Sets tank name in the host's tree view.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        bool SetTankName(string path, string name);
        /// <summary>
        /// Gets fluid package based on the host's node path.
        /// </summary>
        /// <param name="path">CAS: material stream node path</param>
        /// <returns>A fluid package registered in the host.</returns>
        IPPPFluid CreateHostSpecificFluid(string path);
        /// <summary>
        /// Gets or sets PSV design code.
        /// </summary>
        string PSVDefaultDesignCodeString { get; set; }
        /// <summary>
        /// Gets the system culture derived from the system region for the number format.
        /// </summary>
        CultureInfo SystemCulture { get; }
    }
}
