/*
 * Context-menu commands for a PSV navigator tree: adding a PSV, rupture disk, tank or scenario,
 * renaming, deleting, copying and pasting. Each handler casts the sender to a
 * TreeNavigatorViewTreeViewItem, reads the tree node in its DataContext, and forwards the work as
 * an InvokeAction call on a dotted data path through CxsCaseHelper.MyDataProvider. Before
 * invoking, handlers set flags such as IsAddingNodeFromNavTree on the node involved. The add and
 * paste handlers first run IsPRDAttached and stop with a warning if the stream already has a
 * relief device. Copy records the node in the static _copiedPSVTreeNode, paste and its CanExecute
 * read it, and deleting that node clears it, so a paste is only possible after a copy.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVBrowser.New
{
    /// <summary>
    /// All members are static, so the recorded copied node is shared by every tree item and every
    /// window in the process.
    /// </summary>
    internal static class TreeNodeCommand
    {
        #region Interop

        /// <summary>
        /// Returns the handle of the window that owns the clipboard; CanExecutePasteCommand passes
        /// it to GetWindowThreadProcessId to learn which process put the data there.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetClipboardOwner();

        /// <summary>
        /// Writes the owning process id of hWnd into lpdwProcessId; the return value, the thread
        /// id, is not used here.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);

        #endregion

        #region Routed UI commands

        /// <summary>
        /// Each command takes its menu text from FormResource and uses TreeNodeCommand as its owner
        /// type; the Execute and CanExecute handlers below are the methods meant to be bound to
        /// them.
        /// </summary>
        public static readonly RoutedUICommand AddPSVCommand = new RoutedUICommand(FormResource.ContextMenu_AddNewPSV, "AddPSV", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand AddRDCommand = new RoutedUICommand(FormResource.ContextMenu_AddRD, "AddRD", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand AddTankCommand = new RoutedUICommand(FormResource.ContextMenu_AddNewTank, "AddTank", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand AddScenarioCommand = new RoutedUICommand(FormResource.ContextMenu_AddScenario, "AddScenario", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand RenameCommand = new RoutedUICommand(FormResource.ContextMenu_Rename, "Rename", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand DeleteCommand = new RoutedUICommand(FormResource.ContextMenu_Delete, "Delete", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand CopyCommand = new RoutedUICommand(FormResource.ContextMenu_Copy, "Copy", typeof(TreeNodeCommand));
        public static readonly RoutedUICommand PasteCommand = new RoutedUICommand(FormResource.ContextMenu_Paste, "Paste", typeof(TreeNodeCommand));

        #endregion

        #region Command Handlers

        /// <summary>
        /// The parameter is the data path of the target stream. If that stream already has a PSV or
        /// rupture disk, a warning is shown and nothing is created; otherwise the node is flagged
        /// and "CreatePSVSizing" is sent to the stream path.
        /// </summary>
        public static void ExecuteAddPSVCommand(object sender, ExecutedRoutedEventArgs e)
        {
            string parameter = e.Parameter as string;
            if (string.IsNullOrEmpty(parameter))
            {
                return;
            }
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }
            CommonTreeNode commonTreeNode = null;
            bool prdTypeIsPSV = false; ;
            if (IsPRDAttached(treeViewItem, parameter, out commonTreeNode, out prdTypeIsPSV))
            {
                if (commonTreeNode != null && commonTreeNode.Messager != null)
                {
                    string applicationName = commonTreeNode.Messager.ApplicationName;
                    // The message depends on prdTypeIsPSV, so when the attached child is not a
                    // PSVTreeNode, or has another PRDType, the rupture disk text is shown.
                    commonTreeNode.Messager.ShowMessageBox(Window.GetWindow(treeViewItem), prdTypeIsPSV ? FormResource.PsvAlreadyAttachedToStream : FormResource.RDAlreadyAttachedToStream, applicationName, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK, MessageBoxOptions.None);
                }
                return;
            }
            if (commonTreeNode != null)
            {
                commonTreeNode.IsAddingNodeFromNavTree = true;
            }
            CxsCaseHelper.MyDataProvider.InvokeAction(parameter, "SendMessage", false, new object[1] { "CreatePSVSizing" });
        }

        /// <summary>
        /// Same guard and flagging as ExecuteAddPSVCommand, but sends "CreateRuptureDisk" to the
        /// stream path instead.
        /// </summary>
        public static void ExecuteAddRDCommand(object sender, ExecutedRoutedEventArgs e)
        {
            string parameter = e.Parameter as string;
            if (string.IsNullOrEmpty(parameter))
            {
                return;
            }
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }
            CommonTreeNode commonTreeNode = null;
            bool prdTypeIsPSV = false; ;
            if (IsPRDAttached(treeViewItem, parameter, out commonTreeNode, out prdTypeIsPSV))
            {
                if (commonTreeNode != null && commonTreeNode.Messager != null)
                {
                    string applicationName = commonTreeNode.Messager.ApplicationName;
                    commonTreeNode.Messager.ShowMessageBox(Window.GetWindow(treeViewItem), prdTypeIsPSV ? FormResource.PsvAlreadyAttachedToStream : FormResource.RDAlreadyAttachedToStream, applicationName, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK, MessageBoxOptions.None);
                }
                return;
            }
            if (commonTreeNode != null)
            {
                commonTreeNode.IsAddingNodeFromNavTree = true;
            }
            CxsCaseHelper.MyDataProvider.InvokeAction(parameter, "SendMessage", false, new object[1] { "CreateRuptureDisk" });
        }

        /// <summary>
        /// Decides whether a relief device already sits on the stream at dataPath. cNode is set
        /// whenever the item's DataContext is a stream node or another CommonTreeNode, even when
        /// the result is false, so callers can still flag that node. The stream-node test comes
        /// first so stream nodes use the any-child rule rather than the StreamPath search.
        /// </summary>
        private static bool IsPRDAttached(TreeNavigatorViewTreeViewItem treeViewItem, string dataPath, out CommonTreeNode cNode, out bool prdTypeIsPSV)
        {
            cNode = null;
            prdTypeIsPSV = false;
            if (treeViewItem == null || string.IsNullOrEmpty(dataPath))
            {
                return false;
            }

            bool isPRDAttached = false;
            //Stream node
            StreamTreeNode streamNode = treeViewItem.DataContext as StreamTreeNode;
            if (streamNode != null)
            {
                cNode = streamNode;
                // For a stream node, any child at all counts as attached, whatever dataPath is;
                // only the first child is checked for its type. For example, a stream with one
                // rupture disk child gives true and prdTypeIsPSV false.
                if (streamNode.HasChildren)
                {
                    isPRDAttached = true;
                    //Check if PSV or RD attached
                    PSVTreeNode psvNode = streamNode.Children[0] as PSVTreeNode;
                    if (psvNode != null)
                    {
                        prdTypeIsPSV = psvNode.PRDType == ReliefDeviceType.PSV;
                    }
                }
            }
            else
            {
                //Unattach streams unit node
                CommonTreeNode normalUnitNode = treeViewItem.DataContext as CommonTreeNode;
                if (normalUnitNode != null)
                {
                    cNode = normalUnitNode;
                    // Here dataPath must equal a child's StreamPath exactly, using an ordinal,
                    // case-sensitive comparison; a child with a null StreamPath never matches.
                    PSVTreeNode psvNode = normalUnitNode.Children.OfType<PSVTreeNode>().FirstOrDefault(p => string.Equals(dataPath, p.StreamPath));
                    if (psvNode != null)//Stream node already has PRD attached to it
                    {
                        isPRDAttached = true;
                        prdTypeIsPSV = psvNode.PRDType == ReliefDeviceType.PSV;
                    }
                }
            }
            return isPRDAttached;
        }

        /// <summary>
        /// Unlike the other handlers, the parameter is the tree node itself, not a path. The tank
        /// is created through a fixed custom-actions path with no argument.
        /// </summary>
        public static void ExecuteAddTankCommand(object sender, ExecutedRoutedEventArgs e)
        {
            CommonTreeNode treeNode = e.Parameter as CommonTreeNode;
            if (treeNode == null)
            {
                return;
            }
            treeNode.IsAddingNodeFromNavTree = true;
            string  dataPath = @"Top.appModelV8.Custom Actions";
            CxsCaseHelper.MyDataProvider.InvokeAction(dataPath, "CreateStorageTank", false);
        }

        /// <summary>
        /// Only acts when the item shows a PSV node. The flag is set before the action is sent, so
        /// it is already true while "CreateEmergencyScenario" runs against the PSV's path.
        /// </summary>
        public static void ExecuteAddScenarioCommand(object sender, ExecutedRoutedEventArgs e)
        {
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem != null)
            {
                PSVTreeNode psvNode = treeViewItem.DataContext as PSVTreeNode;
                if (psvNode != null)
                {
                    psvNode.IsAddingScenarioFromNavTree = true;
                    CxsCaseHelper.MyDataProvider.InvokeAction(psvNode.PsvPath, "SendMessage", false, new object[1] { "CreateEmergencyScenario" });
                }
            }
        }

        /// <summary>
        /// Opens a modal rename dialog for a PSV node. The dialog is resolved from the node's Unity
        /// container. Its name and model key come from the node's PSVSummaryScreenSubject, or are
        /// empty and null when the subject is of another type.
        /// </summary>
        public static void ExecuteRenameCommand(object sender, ExecutedRoutedEventArgs e)
        {
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem != null)
            {
                PSVTreeNode psvTreeNode = treeViewItem.DataContext as PSVTreeNode;
                if (psvTreeNode != null)
                {
                    ValveNameWindow valveNameWindow = psvTreeNode.UnityContainer.Resolve<ValveNameWindow>();
                    string valveName = string.Empty;
                    PsvModelKey modelKey = null;
                    PSVSummaryScreenSubject psvSubject = psvTreeNode.ScreenSubject as PSVSummaryScreenSubject;
                    if (psvSubject != null)
                    {
                        modelKey = psvSubject.ModelKey;
                        valveName = psvSubject.NodeKey;
                    }
                    IPsvCase currentCase = null;
                    IShellApplication appShell = psvTreeNode.UnityContainer.Resolve<IShellApplication>();
                    if (appShell != null)
                    {
                        CommonShellWindow commonWindow = appShell.ActiveWindow as CommonShellWindow;
                        if (commonWindow != null)
                        {
                            // The dialog is owned by the active shell window only when that window
                            // is a CommonShellWindow; otherwise it opens without an owner and uses
                            // its default position.
                            valveNameWindow.Owner = commonWindow;
                            valveNameWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        }
                    }
                    currentCase = psvTreeNode.UnityContainer.Resolve<PSVApplication>().ActiveCase;
                    // The active case is passed by ref, so the dialog's Initialize can replace the
                    // local reference; the value is not read back afterwards.
                    valveNameWindow.Initialize(valveName, ref currentCase, modelKey, null);
                    valveNameWindow.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Deletes a tank by the part of its FullPath after "StorageTank.". For example,
        /// "Top.Tanks.StorageTank.T1" sends "T1" to "DeleteStorageTank".
        /// </summary>
        public static void ExecuteDeleteTankCommand(object sender, ExecutedRoutedEventArgs e)
        {
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem != null)
            {
                TankTreeNode treeNode = treeViewItem.DataContext as TankTreeNode;
                if (treeNode != null)
                {
                    int index = treeNode.FullPath.IndexOf("StorageTank.");
                    string dataPath = "Top.appModelV8.Custom Actions";
                    CxsCaseHelper.MyDataProvider.InvokeAction(dataPath, "DeleteStorageTank", false, new object[1] { treeNode.FullPath.Substring(index + "StorageTank.".Length) });
                }
            }
        }

        /// <summary>
        /// Deletes a PSV node or, failing that, a scenario node, after asking for confirmation. Any
        /// other node type is ignored.
        /// </summary>
        public static void ExecuteDeleteCommand(object sender, ExecutedRoutedEventArgs e)
        {
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem != null)
            {
                PSVTreeNode psvTreeNode = treeViewItem.DataContext as PSVTreeNode;
                if (psvTreeNode != null)//PSV tree node
                {
                    //If the copied node is deleted, reset the copiedTreeNode to null
                    if (_copiedPSVTreeNode != null && psvTreeNode == _copiedPSVTreeNode)
                    {
                        _copiedPSVTreeNode = null;
                    }
                    // The short name is the text after ".PSValve."; for example
                    // "Top.U1.PSValve.V1" yields "V1", which appears in the prompt and in the
                    // action.
                    int index = psvTreeNode.PsvPath.IndexOf(".PSValve.");
                    string psvName = psvTreeNode.PsvPath.Substring(index + ".PSValve.".Length);
                    if (psvTreeNode != null && psvTreeNode.Messager != null)
                    {
                        string applicationName = psvTreeNode.Messager.ApplicationName;
                        MessageBoxResult result = psvTreeNode.Messager.ShowMessageBox(Window.GetWindow(treeViewItem), string.Format(FormResource.ConfirmDelete, psvName), applicationName, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No, MessageBoxOptions.None);
                        // When the node has no Messager, no prompt is shown and the deletion goes
                        // ahead.
                        if (result == MessageBoxResult.No || result == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                    // The action text carries the name, for example "DeletePSV V1", and is sent to
                    // the PSV's own path after the node is flagged.
                    string action = string.Format("DeletePSV {0}", psvName);
                    psvTreeNode.IsDeletingNodeFromNavTree = true;
                    CxsCaseHelper.MyDataProvider.InvokeAction(psvTreeNode.PsvPath, "SendMessage", false, new object[1] { action });
                }
                else//Scenario tree node
                {
                    ScenarioTreeNode scenarioTreeNode = treeViewItem.DataContext as ScenarioTreeNode;
                    if (scenarioTreeNode != null)
                    {
                        int index = scenarioTreeNode.ScenarioPath.IndexOf(".PSVScenario.");
                        // Scenarios are confirmed with a plain MessageBox instead of the node's
                        // Messager, and only a Yes answer goes on to delete.
                        if (MessageBox.Show(string.Format(FormResource.ConfirmDelete, scenarioTreeNode.ScenarioPath.Substring(index + @".PSVScenario.".Length)), "LanroVex", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            string modeNumber = scenarioTreeNode.ModelKey.ToString();
                            // The action holds the scenario name after ".PSVScenario." and the
                            // model key, for example "DeleteEmergencyScenario S1 " followed by the
                            // key's string form.
                            string action = string.Format("DeleteEmergencyScenario {0} {1}", scenarioTreeNode.ScenarioPath.Substring(index + @".PSVScenario.".Length), scenarioTreeNode.ModelKey);
                            CxsCaseHelper.MyDataProvider.InvokeAction(scenarioTreeNode.ScenarioPath, "SendMessage", false, new object[1] { action });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records the node for a later paste and asks the parent container to copy the child. For
        /// example, "Top.U1.PSValve.V1" becomes InvokeAction("Top.U1.PSValve", "CopyChildren",
        /// "V1").
        /// </summary>
        public static void ExecuteCopyCommand(object sender, ExecutedRoutedEventArgs e)
        {
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem != null)
            {
                PSVTreeNode psvTreeNode = treeViewItem.DataContext as PSVTreeNode;
                if (psvTreeNode != null)
                {
                    _copiedPSVTreeNode = psvTreeNode;
                    int index = psvTreeNode.PsvPath.LastIndexOf('.');
                    string dataPath = psvTreeNode.PsvPath.Substring(0, index);
                    CxsCaseHelper.MyDataProvider.InvokeAction(dataPath, "CopyChildren", false, new object[1] { psvTreeNode.PsvPath.Substring(index + 1) });
                }
            }
        }

        /// <summary>
        /// Paste is enabled only when every check passes. A node has been copied and its path still
        /// resolves to a model key, and the clipboard holds both LanroVex formats. The clipboard
        /// owner's window must belong to this process, and the selection type text must be exactly
        /// "PSVALVE" or start with "PSVALVE ".
        /// </summary>
        public static void CanExecutePasteCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_copiedPSVTreeNode != null && _copiedPSVTreeNode.UnityContainer.Resolve<PSVApplication>().GetModelKeyByName(_copiedPSVTreeNode.PsvPath) != null)
            {
                //Ensure LanroVex application has put LanroVex Selection and Type formats into the clipboard.
                if (Clipboard.ContainsData(@"LanroVex Selection") && Clipboard.ContainsData(@"LanroVex Selection Type"))
                {
                    uint windowProcessID;
                    GetWindowThreadProcessId(TreeNodeCommand.GetClipboardOwner(), out windowProcessID);
                    uint currentApplicationProcessID = (uint)Process.GetCurrentProcess().Id;
                    //Clipboard owner is the current PSV Browser process
                    if (currentApplicationProcessID == windowProcessID)
                    {
                        IDataObject ido = Clipboard.GetDataObject();
                        if (ido != null)
                        {
                            MemoryStream streamTyp = ido.GetData(@"LanroVex Selection Type", false) as MemoryStream;
                            if (streamTyp != null)
                            {
                                // The type format is read as text from the MemoryStream; a value
                                // such as "PSVALVE 2" passes, while "PSVALVES" fails.
                                StreamReader sr = new StreamReader(streamTyp);
                                string strTyp = sr.ReadToEnd();
                                if (string.Equals(strTyp, "PSVALVE") || strTyp.StartsWith("PSVALVE "))
                                {
                                    e.CanExecute = true;
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            // Any failed check reaches this line, so the command stays disabled.
            e.CanExecute = false;
            return;
        }

        /// <summary>
        /// The parameter is the target stream path. The same attached-device guard as the add
        /// handlers runs first. Then the copied data is pasted into the unit's PSValve container
        /// and a copy message carrying the source model key is sent to the stream.
        /// </summary>
        public static void ExecutePasteCommand(object sender, ExecutedRoutedEventArgs e)
        {
            string parameter = e.Parameter as string;
            if (string.IsNullOrEmpty(parameter))
            {
                return;
            }
            TreeNavigatorViewTreeViewItem treeViewItem = sender as TreeNavigatorViewTreeViewItem;
            if (treeViewItem == null)
            {
                return;
            }
            CommonTreeNode commonTreeNode = null;
            bool prdTypeIsPSV = false; ;
            if (IsPRDAttached(treeViewItem, parameter, out commonTreeNode, out prdTypeIsPSV))
            {
                if (commonTreeNode != null && commonTreeNode.Messager != null)
                {
                    string applicationName = commonTreeNode.Messager.ApplicationName;
                    commonTreeNode.Messager.ShowMessageBox(Window.GetWindow(treeViewItem), prdTypeIsPSV ? FormResource.PsvAlreadyAttachedToStream : FormResource.RDAlreadyAttachedToStream, applicationName, MessageBoxButton.OK, MessageBoxImage.Exclamation, MessageBoxResult.OK, MessageBoxOptions.None);
                }
                return;
            }
            if (commonTreeNode != null)
            {
                commonTreeNode.IsAddingNodeFromNavTree = true;
            }
            int index = parameter.LastIndexOf(".Streams.");
            // The unit path is everything before the last ".Streams.". For example,
            // "Top.U1.Streams.S1" gives "Top.U1.PSValve".
            string dataPath = parameter.Substring(0, index) + string.Concat(".","PSValve");
            if (CxsCaseHelper.MyDataProvider.InvokeAction(dataPath, "DoPaste", false).Succeeded == true)
            {
                // Reads the node recorded by ExecuteCopyCommand; paste continues only if its model
                // key can still be resolved.
                PSVTreeNode psvTreeNode = _copiedPSVTreeNode;
                PsvModelKey modelKey = psvTreeNode.UnityContainer.Resolve<PSVApplication>().GetModelKeyByName(psvTreeNode.PsvPath);
                if (modelKey == null)
                {
                    return;
                }
                // The copied node's PRDType picks the message; any type other than PSV is sent as
                // "CopyRuptureDisk".
                if (psvTreeNode.PRDType == ReliefDeviceType.PSV)
                {
                    CxsCaseHelper.MyDataProvider.InvokeAction(parameter, "SendMessage", false, new object[1] { string.Format("CopyPSVSizing {0}", modelKey.Value) });
                }
                else
                {
                    CxsCaseHelper.MyDataProvider.InvokeAction(parameter, "SendMessage", false, new object[1] { string.Format("CopyRuptureDisk {0}", modelKey.Value) });
                }
            }
        }
        #endregion

        //Store the copied PSVTreeNode
        private static PSVTreeNode _copiedPSVTreeNode = null;
    }
}
