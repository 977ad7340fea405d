using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonImages;
using BelneLia.AlbeDex.Infrastructure;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.AlbeDex.UI.Infrastructure;
using System.Windows;
using BelneLia.AlbeDex.AOLControls;
using System.Reflection;
using BelneLia.Visualisation;
using AOLUtils;


namespace BelneLia.AlbeDex.Modules.Configuration
{
    #region ConfigurationNavigatorViewModel
	/// <summary>
	/// Navigator for the configuration application. Its tree is rebuilt or patched from
	/// AOLRefreshTreeEvent messages, and every method reports its own exceptions in a message box
	/// rather than letting them reach the caller.
	/// </summary>
	public class ConfigurationNavigatorViewModel : SimpleTreeNavigatorViewModel
    {
        #region Private member variables

        /// <summary>
        /// Our Unity container
        /// </summary>
        private IUnityContainer _container;

        private ConfigurationTreeNode _xNodeModels;
        private ConfigurationTreeNode _xNodeUserUI;

        /// <summary>
        /// This is how our treenodes (the views presented to the user) and our viewmodels (the 'models' of MVVM that contain the data)
        /// communicate with each other.
        /// </summary>
        private IEventAggregator _eventAggregator;

        /// <summary>
        /// Re-entrancy guard for the model-group handler. It is reset only when UpdateModelNodes
        /// returns normally; an exception thrown past that call leaves it set, and later
        /// model-group events are then ignored.
        /// </summary>
        private bool _isUpdating = false;

        /// <summary>
        /// Same re-entrancy guard for the form-group handler, with the same rule: a throw before
        /// the reset leaves later form-group events ignored.
        /// </summary>
        private bool _isUpdatingUserUINodes = false;

        #endregion
        /// <summary>
        /// Header text for this navigator
        /// </summary>
        public string Header
        {
            get { return ("Configuration");}
        }

        /// <summary>
        /// Gets the Navigation group this view model corresponds to.
        /// Each ViewModel corresponds to one RibbonNavigationGroup
        /// defined in the Ribbon for this Module.
        /// </summary>
        /// <value>
        /// The navigation group key.
        /// </value>
        /// <remarks>
        /// This and the RibbonNavigationGroup's GroupKey go hand
        /// in hand. When this particular Navigator group tab is showing
        /// the Treeview, this goes with the RibbonNavigationGroup
        /// whose GroupKey is "Configuration".
        /// </remarks>
        public string NavigationGroupKey
        {
            get 
            {
                // Must match the GroupKey of the ribbon navigation group. Every node built here
                // stamps this value into its screen subject.
                return "Configuration"; 
            }
        }

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationNavigatorViewModel"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public ConfigurationNavigatorViewModel(IUnityContainer container)
        {
            string message = string.Empty;
            try
            {
                _container = container;
                _eventAggregator = _container.Resolve<IEventAggregator>();

                List<string> nodepath = null;

                base.IsFilterVisible = false;
                // Tree contents arrive only through this subscription; the constructor builds no
                // nodes itself, so the tree stays empty until a "refresh" event is published.
                _eventAggregator.GetEvent<AOLRefreshTreeEvent>().Subscribe(RefreshNodes);
                ArrayUtils.NullAStringList(ref nodepath);
            }
            catch (Exception ex)
            {
                // Full text is gathered here but shown after the catch, so construction never
                // throws back to the Unity container.
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }
        
        #endregion


        /// <summary>
        /// Handles the ModelGroupChanged event of the theWinAppContent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void theWinAppContent_ModelGroupChanged(object sender, EventArgs e)
        {
            string message = string.Empty;
            try
            {
                if (this._isUpdating)
                {
                    // if we get called while doing updating, don't do updating, just return.
                    return;
                }

                this._isUpdating = true;
                this.UpdateModelNodes();
                this._isUpdating = false;
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Synchronizes this viewmodel with the screen. 
        /// The method is called when:   1) The navigation menu of this ViewModel is shown (clicking on the appropriate ribbon tab button)
        ///                           or 2) When the active screen (visible screen in content region) changes.
        /// </summary>
        /// <param name="screen">Help you synchronize.</param>
        public override bool SynchronizeWithScreen(ScreenContentControl screen)
        {
            // Adds nothing of its own; it stays as an override point.
            return base.SynchronizeWithScreen(screen);
        }

        /// <summary>
        /// Replaces every child of _xNodeModels with one node per model name. The returned string
        /// is empty unless GetModelNameList reported an error; failures caught here are shown in a
        /// message box and empty is still returned.
        /// </summary>
        private string UpdateModelNodes()
        {
            string errormessage = string.Empty;
            try
            {
                List<string> modelnames;
                errormessage = AOLGUIUtils.theWinAppContent.GetModelNameList(out modelnames);
                // An error reported by the list call is returned before any node is touched, so
                // the existing children stay as they are.
                if (errormessage.Length > 0)
                {
                    return errormessage;
                }

                // A null list leaves the current children untouched. An empty list clears them and
                // adds nothing.
                if (modelnames != null)
                {
                    // _xNodeModels is never assigned in this class, so this line needs it to be
                    // set before any model-group update runs.
                    _xNodeModels.Children.Clear();
                    foreach (string modelName in modelnames)
                    {
                        NavigatorTreeNode item = new ConfigurationTreeNode
                        {
                            Text = modelName,
                            Image = CommonImages.Instance.Grid_16,
                            EventAggregator = _eventAggregator,
                            UnityContainer = _container,
                            ScreenFactoryKey = ConfigurationScreen.FactoryKey,
                            ScreenSubject = new ConfigurationScreenSubject
                                {
                                    NavigationGroupKey = NavigationGroupKey,
                                    Key = "Models_Specification", 
                                    ShowFormArgs = new ShowFormArgs
                                    {
                                        NodeText = modelName,
                                        ScreenType = "Models_Specification"
                                    }
                                }
                        };

                        _xNodeModels.Children.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                errormessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errormessage.Length > 0)
            {
                errormessage = errormessage + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, errormessage, false);
            }

            return string.Empty;
        }


        /// <summary>
        /// Handles the FormGroupChanged event of the theWinAppContent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void theWinAppContent_FormGroupChanged(object sender, EventArgs e)
        {
            string message = string.Empty;
            try
            {
                if (this._isUpdatingUserUINodes)
                {
                    // if we get called while doing updating, don't do updating, just return.
                    return;
                }

                this._isUpdatingUserUINodes = true;
                this.UpdateUserUINodes();
                this._isUpdatingUserUINodes = false;
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Same shape as UpdateModelNodes, but for user forms under _xNodeUserUI, keyed
        /// "UserGUIChild" and with no ScreenType.
        /// </summary>
        private string UpdateUserUINodes()
        {
            string errormessage = string.Empty;
            try
            {
                List<string> userUIFormNames;
                errormessage = AOLGUIUtils.theWinAppContent.GetFormList(out userUIFormNames);
                if (errormessage.Length > 0)
                {
                    return errormessage;
                }

                // Children are cleared before the count check, so an empty form list leaves the
                // node with no children. A null list throws here on the Count access and is
                // reported by the catch.
                _xNodeUserUI.Children.Clear();

                if (userUIFormNames.Count == 0)
                {
                    return errormessage;
                }

                if (userUIFormNames != null)
                {
                    foreach (string formName in userUIFormNames)
                    {
                        NavigatorTreeNode item = new ConfigurationTreeNode
                        {
                            Text = formName,
                            Image = CommonImages.Instance.Grid_16,
                            EventAggregator = _eventAggregator,
                            UnityContainer = _container,
                            ScreenFactoryKey = ConfigurationScreen.FactoryKey,
                            ScreenSubject = new ConfigurationScreenSubject
                                {
                                    NavigationGroupKey = NavigationGroupKey,
                                    Key = "UserGUIChild", 
                                    ShowFormArgs = new ShowFormArgs
                                    {
                                        NodeText = formName
                                    }
                                }
                        };

                        _xNodeUserUI.Children.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                errormessage = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (errormessage.Length > 0)
            {
                errormessage = errormessage + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, errormessage, false);
            }

            return string.Empty;
        }


        /// <summary>
        /// Refreshes the nodes.
        /// </summary>
        /// <param name="args">aoltree refresh tree event args, contains node model and parentnode</param>
        /// <remarks>
        /// when firing that event, the caller need to pass in the doc object and package the node model in the
        /// arguments.
        /// </remarks>
        private void RefreshNodes(AOLRefreshTreeEventArgs args)
        {
            // Dispatches on args.Type, compared case-insensitively. An unknown type does nothing.
            // Parent lookups go by ParentNodeID as a string key anywhere in the tree.
            string message = string.Empty;
            try
            {
                if (args.Type.Equals("refresh", StringComparison.OrdinalIgnoreCase))
                {
                    // The document is resolved on every refresh, so the tree always reflects
                    // whatever document instance the container holds at that moment.
                    IAOLDocument doc = _container.Resolve<IAOLDocument>();

                    //when receiving the refresh type event, based on the doc object
                    //to refresh whole tree.
                    this.Children.Clear();
                    var children = GenerateNavigatorTree(doc);

                    foreach (var item in children)
                    {
                        this.Children.Add(item);
                    }
                }
                else if (args.Type.Equals("update", StringComparison.OrdinalIgnoreCase))
                {
                    //based on the model node's ID to find the parent tree node
                    List<NavigatorTreeNode> parentNodeChildList = new List<NavigatorTreeNode>();
                    // If the parent is not found, the event is dropped without any message.
                    NavigatorTreeNode parentnode = FindeSubNode(this.Children, args.ParentNodeID.ToString());
                    if (parentnode != null)
                    {
                        //used for sorting
                        foreach (var item in parentnode.Children)
                        {
                            parentNodeChildList.Add(item);
                        }

                        // A new child is added and then all siblings are re-sorted by display
                        // text. Any existing node with the same key is kept, so the same ID can
                        // appear twice.
                        NavigatorTreeNode node = CreateNodeByViewModel(args.NodeModel);
                        if (node != null)
                        {
                            parentNodeChildList.Add(node);
                        }
                        // List.Sort is not stable, so siblings with equal text may swap order.
                        parentNodeChildList.Sort(new NameComparer());

                        //remove the children of parentnode, and reinsert the sorted nodes
                        parentnode.Children.Clear();

                        foreach (NavigatorTreeNode item in parentNodeChildList)
                        {
                            parentnode.Children.Add(item);
                        }
                    }
                }
                else if (args.Type.Equals("add", StringComparison.OrdinalIgnoreCase))
                {
                    //based on the model node's ID to find the parent tree node
                    NavigatorTreeNode parentnode = FindeSubNode(this.Children, args.ParentNodeID.ToString());
                    if (parentnode != null)
                    {
                        // "add" appends at the end without sorting, unlike "update".
                        ConfigurationTreeNode node = CreateNodeByViewModel(args.NodeModel);
                        if (node != null)
                        {
                            parentnode.Children.Add(node);
                        }
                    }
                }
                else if (args.Type.Equals("delete", StringComparison.OrdinalIgnoreCase))
                {
                    //based on the model node's ID to find the parent tree node
                    NavigatorTreeNode parentnode = FindeSubNode(this.Children, args.ParentNodeID.ToString());
                    if (parentnode != null)
                    {
                        // Removing inside the foreach is valid only because the loop breaks right
                        // after. Only the first child with a matching key is removed.
                        foreach (var item in parentnode.Children)
                        {
                            //find the child node to remove from parent node children
                            if (item.KeyReadOnly == args.NodeModel.ID.ToString())
                            {
                                parentnode.Children.Remove(item);
                                break;
                            }
                        }
                    }
                }
                else if (args.Type.Equals("modify", StringComparison.OrdinalIgnoreCase))
                {
                    //based on the model node's ID to find the parent tree node
                    NavigatorTreeNode parentnode = FindeSubNode(this.Children, args.ParentNodeID.ToString());
                    if (parentnode != null)
                    {
                        List<NavigatorTreeNode> parentNodeChildList = new List<NavigatorTreeNode>();
                        foreach (NavigatorTreeNode item in parentnode.Children)
                        {
                            // The cast is unchecked: a matching child that is not a
                            // ConfigurationTreeNode throws on the property writes below.
                            ConfigurationTreeNode node = item as ConfigurationTreeNode;
                            if (string.Equals(item.KeyReadOnly, args.NodeModel.ID.ToString()))
                            {
                                AOLNodeConfig nodeConfig = args.NodeModel.NodeConfig;
                                if (nodeConfig == null)
                                {
                                    // A missing NodeConfig ends handling with no message. Nodes
                                    // before the match are unchanged and no re-sort happens.
                                    return;
                                }
                                node.Text = nodeConfig.NodeDisplayText;
                                node.Key = args.NodeModel.ID.ToString();
                                node.EventAggregator = _eventAggregator;
                                node.UnityContainer = _container;
                                node.ScreenFactoryKey = nodeConfig.MainFactoryKey;
                                node.ScreenSubject = nodeConfig.MainSubject as ScreenSubject;
                                node.ViewModel = args.NodeModel;
                                node.Image = nodeConfig.Image;
                                break;
                            }
                        }

                        // Children of a "Models" parent that are not themselves of type "Models"
                        // keep their existing position and are not re-sorted. Parent must be
                        // non-null here, otherwise this throws and is reported.
                        if ((args.NodeModel.Parent.Type == "Models")
                            && (args.NodeModel.Type != "Models"))
                        {
                            //at design tree level, model and reconcile scenario node all see as type model now
                            //cannot depends on node type model, check the parent type to see whether model or scenario node
                            return;
                        }

                        //in case to change the node's display text, resort the nodes
                        //used for sorting
                        foreach (var item in parentnode.Children)
                        {
                            parentNodeChildList.Add(item);
                        }

                        parentNodeChildList.Sort(new NameComparer());

                        //remove the children of parentnode, and reinsert the sorted nodes
                        parentnode.Children.Clear();

                        foreach (NavigatorTreeNode item in parentNodeChildList)
                        {
                            parentnode.Children.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Depth-first search over the whole subtree for a key. It returns the first match found,
        /// parents before their children and siblings in order.
        /// </summary>
        private NavigatorTreeNode FindeSubNode(NavigatorTreeNodeCollection children, string key)
        {
            string message = string.Empty;
            try
            {
                if (children == null)
                {
                    return null;
                }

                foreach (NavigatorTreeNode item in children)
                {
                    if ((item != null) && (item.KeyReadOnly == key))
                    {
                        return item;
                    }

                    // A null item is skipped by the key test but throws here; the catch reports it
                    // and the method returns null.
                    NavigatorTreeNode result = FindeSubNode(item.Children, key);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }

            return null;
        }

        /// <summary>
        /// Generates navigator tree to display in navigator treeview
        /// </summary>
        /// <param name="doc">IAOLDocument object</param>
        /// <returns>navigator tree nodes</returns>
        public List<NavigatorTreeNode> GenerateNavigatorTree(IAOLDocument doc)
        {
            List<NavigatorTreeNode> nodes = new List<NavigatorTreeNode>();

            if (doc != null)
            {
                //get the root
                AOLCommandGeneralResult rc = new AOLCommandGeneralResult();
                // The root is fetched by command name. If the result is not an IAOLNodeModel, the
                // tree is empty.
                doc.RunCommand("GetRoot", rc);
                IAOLNodeModel root = rc.Result as IAOLNodeModel;

                if (root == null)
                {
                    return nodes;
                }

                //generate first layer
                foreach (IAOLNodeModel item in root.Children)
                {
                    // This may return null when NodeConfig is missing; as in GenerateSubNode,
                    // such a model is skipped.
                    ConfigurationTreeNode tempNode = CreateNodeByViewModel(item);
                    if (tempNode != null)
                    {
                        GenerateSubNode(item, tempNode);

                        nodes.Add(tempNode);
                    }
                }

            }

            return nodes;
        }

        /// <summary>
        /// Recursively mirrors the model's children. The first exception stops the walk at that
        /// level and is shown once; siblings that were already added stay.
        /// </summary>
        private void GenerateSubNode(IAOLNodeModel newsub, ConfigurationTreeNode parentnode)
        {
            string message = string.Empty;
            try
            {
                foreach (IAOLNodeModel item in newsub.Children)
                {
                    ConfigurationTreeNode node = CreateNodeByViewModel(item);
                    if (node != null)
                    {
                        parentnode.Children.Add(node);
                        // Recursion depth equals model depth, so a very deep model could overflow
                        // the stack.
                        GenerateSubNode(item, node);
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Creates the navigator tree node by passed in view model.
        /// </summary>
        /// <param name="vm">aol node model created to be presented.</param>
        /// <returns>configurationtreenode</returns>
        private ConfigurationTreeNode CreateNodeByViewModel(IAOLNodeModel vm)
        {
            string message = string.Empty;
            try
            {
                AOLNodeConfig nodeConfig = vm.NodeConfig;
                if (nodeConfig == null)
                {
                    // With no NodeConfig there is nothing to display, so the caller gets null.
                    return null;
                }

                ConfigurationTreeNode node = new ConfigurationTreeNode
                {
                    Text = nodeConfig.NodeDisplayText,
                    Key = vm.ID.ToString(),
                    EventAggregator = _eventAggregator,
                    UnityContainer = _container,
                    ScreenFactoryKey = nodeConfig.MainFactoryKey,
                    ScreenSubject = nodeConfig.MainSubject as ScreenSubject,
                    ViewModel = vm,
                    Image = nodeConfig.Image,
                };

                // A MainSubject that is not a ScreenSubject gives null here. The write then
                // throws, the error is shown, and null is returned.
                node.ScreenSubject.NavigationGroupKey = this.NavigationGroupKey;
                return node;
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }

            return null;
        }
        #region Commands

        /// <summary>
        /// Navigator to the passed in navigation path
        /// </summary>
        /// <param name="args">navigation path, is an ID containing comma </param>
        /// <remarks>
        /// one demand for the tehcnical part is that IModelDocument need to be available when the parameter
        /// is binded to the new view.
        /// </remarks>
        public void NavigatorToNode(AOLNavigateToNodeEventArgs args)
        {
            string message = string.Empty;
            try
            {
                StringBuilder fullPath = new StringBuilder();
                // Joins the path parts with PathSeparator and adds no trailing separator, for
                // example ["1","5","9"] becomes "1|5|9" with '|'. An empty path gives "", which
                // NavigateTo ignores.
                for (int i = 0, count = args.Path.Count; i < count; i++)
                {
                    fullPath.Append(args.Path[i]);
                    if (i == count - 1)
                    {
                        //last node don't need add the node separator
                        break;
                    }

                    fullPath.Append(this.PathSeparator);
                }

                if (args.ShowScreen)
                {
                    NavigateTo(fullPath.ToString(), new ShowScreenOptions());
                }
                else
                {
                    ExpandToWithoutShowScreen(fullPath.ToString());
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Navigates to.
        /// </summary>
        /// <param name="navigationPath">The navigationPath parameter is a '|' delimited path to a node in the treeview. The path can 
        /// be built up using the GetValue functions on each node to retrieve the string for each node in the path.</param>
        public override void NavigateTo(string navigationPath, ShowScreenOptions options)
        {
            string message = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(navigationPath))
                {
                    return;
                }

                List<NavigatorTreeNode> pathnodes = new List<NavigatorTreeNode>();

                // Make sure the node to be highlighted is visible. If you don't do this and the treeview is not showing, you may unexpectedly see
                // the left navigation pane.
                NavigatorTreeNode node = this.FindTreeNode(navigationPath, pathnodes);
                // Only a visible node is selected and opened; a hidden match is skipped with no
                // message.
                if (node != null && node.IsVisible)
                {
                    node.SetSelectedWithoutSideEffects(true);
                    SimpleNavigatorTreeNode simpleTreeNode = node as SimpleNavigatorTreeNode;
                    if (simpleTreeNode != null)
                    {
                        // The pane is named from the node key, so reopening the same node reuses
                        // its pane rather than adding a new tab.
                        options.PaneName = ConfigurationTreeNode.MakeLegalPaneName(simpleTreeNode.Key);
                    }

                    options.CreateNewTab = false;
                    options.ReuseExisting = ShowScreenReuseOptions.AddContent;

                    node.ExecuteShowScreen(options);
                    node.IsExpanded = true;
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Navigates to.
        /// </summary>
        /// <param name="navigationPath">The navigationPath parameter is a '|' delimited path to a node in the treeview. The path can 
        /// be built up using the GetValue functions on each node to retrieve the string for each node in the path.</param>
        private void ExpandToWithoutShowScreen(string navigationPath)
        {
            string message = string.Empty;
            try
            {
                List<NavigatorTreeNode> pathnodes = new List<NavigatorTreeNode>();
                // pathnodes is filled with ancestors, so the whole branch can be expanded without
                // showing a screen.
                NavigatorTreeNode node = this.FindTreeNode(navigationPath, pathnodes);
                if (node != null)
                {
                    node.IsExpanded = true;
                    foreach (NavigatorTreeNode item in pathnodes)
                    {
                        item.IsExpanded = true;
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }
        }

        /// <summary>
        /// Finds the node that exists at the end of the given navigation path. 
        /// Navigation path is a character delimited string where each part in the
        /// path represents the key of the node. This method searches from the
        /// root node until it finds the node at the end of the path. A leading
        /// path separator is not required. In addition to the exact path, custom
        /// path separators are also supported allowing the path to represent 
        /// a node using any type of value.
        /// </summary>
        /// <param name="navigationPath"></param>
        /// <returns>This method returns the NavigatorTreeNode at the end of the path
        ///          or null if the node could not be found.</returns>
        private NavigatorTreeNode FindTreeNode(string navigationPath, List<NavigatorTreeNode> pathnodes)
        {
            // Use this to descend through child nodes while splitting the path into parts
            NavigatorTreeNode child = null;
            string message = string.Empty;
            try
            {
                NavigatorTreeNodeCollection children = this.Children;
                // Empty parts are kept. A leading separator gives an empty first key, which then
                // has to match a node key exactly.
                string[] pathSplit = navigationPath.Split(new char[] { this.PathSeparator }, StringSplitOptions.None);
                foreach (string key in pathSplit)
                {
                    // Each later part is searched under the previous match, and that match is
                    // expanded on the way down.
                    if (child != null)
                    {
                        child.IsExpanded = true;
                        children = child.Children;
                    }

                    child = this.FindChild(children, pathnodes, key);
                    if (child == null)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }

            return child;
        }

        /// <summary>
        /// Finds a child for the given key from the given collection of NavigatorTreeNodes.
        /// </summary>
        /// <param name="children">Collection of NavigatorTreeNodes to search.</param>
        /// <param name="key">Key used to locate the desired child node.</param>
        /// <returns>Returns the node that contains the given key value.</returns>
        protected NavigatorTreeNode FindChild(NavigatorTreeNodeCollection children, List<NavigatorTreeNode> path, string key)
        {
            string message = string.Empty;
            try
            {
                // Nothing to do without children...
                if (children == null)
                {
                    return null;
                }

                // Look for desired child within this layer of children
                foreach (NavigatorTreeNode node in children)
                {
                    if ((node != null) && (node.KeyReadOnly == key))
                    {
                        return node;
                    }

                    // Still looking for the desired child node so check the child nodes of this node
                    NavigatorTreeNode result = this.FindChild(node.Children, path, key);
                    if (result != null)
                    {
                        path.Add(node);
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }

            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }

            return null;
        }
        #endregion

    }
    #endregion

    #region NameComparer
    /// <summary>
    /// compares the two trees' display text
    /// </summary>
    public class NameComparer : IComparer<NavigatorTreeNode>
    {
        /// <summary>
        /// Compares two simple treenodes text using string compareto function.
        /// </summary>
        /// <param name="x">lhs.</param>
        /// <param name="y">rhs.</param>
        /// <returns>zero if stringcompare;negative value less; positive value more.</returns>
        public int Compare(NavigatorTreeNode x, NavigatorTreeNode y)
        {
            string message = string.Empty;
            try
            {
                //compare the two trees' display text
                return x.TextReadOnly.CompareTo(y.TextReadOnly);
            }
            catch (Exception ex)
            {
                message = ex.Message + "\r\n" + ex.StackTrace;
            }
            if (message.Length > 0)
            {
                message = message + "\r\nRoutine=" + MethodBase.GetCurrentMethod().ReflectedType.Name + "." + MethodBase.GetCurrentMethod().ToString();
                AOLControls.AOLMessage.Show(Application.Current.MainWindow, message, false);
            }

            return 0;
        }
    }
    #endregion
}
