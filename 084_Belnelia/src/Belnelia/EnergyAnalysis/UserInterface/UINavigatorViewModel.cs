/*
 * Keeps a three-level navigation tree in step with UpdateTreeEvent messages and persists it as XML
 * text. The levels are project root nodes, their pages and scenarios, and the retrofit nodes under
 * each scenario. Only the first instance subscribes UpdateTree, which turns the event's state into
 * a background flag and an optional special flag, then builds a default tree or adds, deletes,
 * restores or locates nodes. Nodes are identified by dot-separated keys such as "Project
 * 2.Scenario(1).K", which FindNode, CurrentProjectNode and the delete paths split and rebuild.
 * Deleting publishes a UITreeNodeSelectionEvent for each descendant and blocks on a
 * ManualResetEvent until a subscriber sets it. After each action except UnKnow, the tree is
 * registered in the parent Unity container, refreshed, serialized into static text and written
 * through IDataResolver; Load rebuilds it from that XML.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Threading;
using System.Xml;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Defines the ViewModel of the navigation tree holding projects, their scenarios and retrofit nodes.
    /// </summary>
    public class UINavigatorViewModel : SimpleTreeNavigatorViewModel
    {
        #region Fields

        /// <summary>
        /// Holds the parent of the injected container, not the container itself, and is null when
        /// that container has no parent. Children is registered here, IDataResolver and the event
        /// aggregator are resolved from it during deletes and loads, and retrofit nodes are given
        /// it.
        /// </summary>
        private IUnityContainer mContainer;

        /// <summary>
        /// Left empty, so every element and attribute is created without a namespace; that is what
        /// lets the unprefixed XPath "/Tree/EACTreeNode" in DeserializeChildren find them again.
        /// </summary>
        private string _xmlNamespace = string.Empty;

        /// <summary>
        /// Matches a parenthesised run of digits, parentheses included, such as "(12)" in "Project
        /// 1.Scenario(12)"; GenerateScenarioNumber takes the last such match in a key and pulls the
        /// digits out with _numberRegex.
        /// </summary>
        private Regex _regx = new Regex("(\\(\\d+)\\)", RegexOptions.Compiled);

        /// <summary>
        /// Static counter shared by every instance. CreateDefaultTreeView resets it to 1,
        /// AddProjectNode raises it, deleting a root Project node lowers it but never below 1, and
        /// Load sets it to the root count. Inside this class its value shapes keys only in
        /// CreateDefaultTreeView, right after the reset.
        /// </summary>
        public static int ProjectNumber = 1;

        /// <summary>
        /// Static guard, so only the first constructed instance subscribes UpdateTree; nothing in
        /// this class sets it back to false.
        /// </summary>
        private static bool _isLoaded = false;

        /// <summary>
        /// Static, so every instance reads and writes the same serialized tree through SavedResult,
        /// Save and Load.
        /// </summary>
        private static string _SavedData = null;

        /// <summary>
        /// Pulls the digit run out of a _regx match, e.g. "12" from "(12)".
        /// </summary>
        private static Regex _numberRegex = new Regex("\\d+", RegexOptions.Compiled);

        #endregion


        #region Constructors

        /// <summary>
        /// Every instance stores the parent container and an event aggregator, but only the first
        /// one hooks UpdateTree to UpdateTreeEvent. Tree updates therefore change that first
        /// instance's Children alone.
        /// </summary>
        public UINavigatorViewModel(IUnityContainer container)
        {
            mContainer = container.Parent;
            EventAggregator = (container.Parent ?? container).Resolve<IEventAggregator>();
            if (_isLoaded)
            {
                return;
            }
            _isLoaded = true;
            EventAggregator.GetEvent<UpdateTreeEvent>().Subscribe(new Action<UpdateTreeEventArgs>(UpdateTree));
        }

        #endregion


        #region Properties

        /// <summary>
        /// Besides the constructor's assignment, Unity can set this by property injection when it
        /// builds the instance. UpdateTree and the helpers read it at call time, so they use
        /// whichever value was set last.
        /// </summary>
        [Dependency]
        public IEventAggregator EventAggregator { get; set; }

        /// <summary>
        /// Gets the project node that holds the selected node, or the first root node.
        /// </summary>
        public EACTreeNode CurrentProjectNode
        {
            get
            {
                // The project is found from the first dot-separated segment of the selected key,
                // compared with each root key ignoring case; e.g. selected "Project
                // 2.Scenario(1).K" gives "Project 2". With nothing selected this returns the first
                // root, or null for an empty tree. It also falls back to the first root when no
                // root key matches.
                EACTreeNode selectedNode = SelectedNode;
                if (selectedNode == null)
                {
                    if (Children.Count > 0)
                    {
                        return Children[0] as EACTreeNode;
                    }
                    return null;
                }
                EACTreeNode projectNode = null;
                string projectKey = selectedNode.Key.Split('.')[0];
                foreach (NavigatorTreeNode node in Children)
                {
                    if (string.Compare(node.KeyReadOnly, projectKey, true) == 0)
                    {
                        projectNode = node as EACTreeNode;
                        break;
                    }
                }
                return projectNode ?? Children[0] as EACTreeNode;
            }
        }

        /// <summary>
        /// Gets the currently selected node of the tree.
        /// </summary>
        public EACTreeNode SelectedNode
        {
            get
            {
                // Searches every level depth-first, so if several nodes are flagged the first one
                // in tree order is returned.
                return GetSelectedNode(Children);
            }
        }

        /// <summary>
        /// Gets or sets the serialized tree.
        /// </summary>
        public string SavedResult
        {
            get
            {
                return _SavedData;
            }
            set
            {
                _SavedData = value;
            }
        }

        #endregion


        #region Tree update

        /// <summary>
        /// Replaces the whole tree with one root for project 1 that holds a Setup child, registers
        /// that project key with EACFormFactory and resets ProjectNumber. The Setup child is
        /// selected only when isSetupNodeSelected is true; the root is left expanded and
        /// unselected. Node keys here use the literal words "Project" and "Setup", while screen
        /// subject keys use the factory's form keys.
        /// </summary>
        private void CreateDefaultTreeView(bool isSetupNodeSelected = true)
        {
            Children.Clear();
            ProjectNumber = 1;
            string projectText = string.Format(CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Project), ProjectNumber);
            EACFormFactory.AddEACProjectTreeNode(string.Format(CultureInfo.InvariantCulture, "{0} {1}", EACFormFactory.CreateInstance().GetFormKey(FormCategory.Project), ProjectNumber));
            NavigatorTreeNodeCollection rootNodes = Children;
            EACTreeNode projectNode = new EACTreeNode
            {
                Text = projectText,
                UnityContainer = mContainer,
                EventAggregator = EventAggregator,
                ScreenFactoryKey = UIPageScreen.Key
            };
            projectNode.ScreenSubject = new UIScreenSubject
            {
                Key = string.Format(CultureInfo.InvariantCulture, "{0} {1}", EACFormFactory.CreateInstance().GetFormKey(FormCategory.Project), ProjectNumber),
                Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", projectText, EACFormFactory.CreateInstance().GetFormText(FormCategory.Setup))
            };
            projectNode.Children.Add(new EACTreeNode
            {
                Text = EACFormFactory.CreateInstance().GetFormText(FormCategory.Setup),
                EventAggregator = EventAggregator,
                ScreenFactoryKey = UIPageScreen.Key,
                ScreenSubject = new UIScreenSubject
                {
                    Key = string.Format(CultureInfo.InvariantCulture, "{0} {1}.{2}", EACFormFactory.CreateInstance().GetFormKey(FormCategory.Project), ProjectNumber, EACFormFactory.CreateInstance().GetFormKey(FormCategory.Setup)),
                    Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", projectText, EACFormFactory.CreateInstance().GetFormText(FormCategory.Setup))
                },
                Key = string.Format(CultureInfo.InvariantCulture, "{0} {1}.{2}", "Project", ProjectNumber, "Setup"),
                NodeForm = FormCategory.Setup,
                IsSelected = isSetupNodeSelected
            });
            projectNode.IsExpanded = true;
            projectNode.Key = string.Format(CultureInfo.InvariantCulture, "{0} {1}", "Project", ProjectNumber);
            projectNode.NodeForm = FormCategory.Project;
            projectNode.IsSelected = false;
            rootNodes.Add(projectNode);
        }

        /// <summary>
        /// Handles UpdateTreeEvent and is the single place where tree changes arrive. It returns at
        /// once for UnKnow. Otherwise it decodes State, runs the action and then re-registers,
        /// refreshes, saves and writes out the tree, so each change handled here is persisted
        /// straight away, including actions that have no case below.
        /// </summary>
        private void UpdateTree(UpdateTreeEventArgs arg)
        {
            if (arg.Action == OperationEnum.UnKnow)
            {
                return;
            }
            bool isBackground = false;
            string specialFlag = null;
            // Any two-item array whose second item is non-null is read as {thread option, special
            // flag}; e.g. {ThreadOption.BackgroundThread, "dashboard"} gives isBackground true and
            // specialFlag "dashboard". A Restore state {bool, xml} also matches that shape.
            // Because a bool is not a ThreadOption and "True" or "False" does not parse as one, it
            // sets isBackground too. A bare ThreadOption is used directly, and a string state
            // falls through to the switch.
            if (arg.State != null)
            {
                try
                {
                    ThreadOption threadOption = ThreadOption.PublisherThread;
                    if (arg.State is object[])
                    {
                        object[] parameters = arg.State as object[];
                        if (parameters.Length == 2 && parameters[1] != null)
                        {
                            ConvertParameterToThreadOption(parameters[0], ref threadOption);
                            specialFlag = parameters[1].ToString();
                        }
                    }
                    else if (arg.State is ThreadOption)
                    {
                        threadOption = (ThreadOption)arg.State;
                    }
                    // isBackground is true for an explicit BackgroundThread. It is also true when
                    // the first array item is a value ConvertParameterToThreadOption cannot parse,
                    // because that method falls back to BackgroundThread.
                    isBackground = threadOption == ThreadOption.BackgroundThread;
                }
                catch (InvalidCastException)
                {
                }
            }
            // Each case leaves the selection as the persistence steps after the switch find it;
            // those steps run whatever the action was.
            switch (arg.Action)
            {
                case OperationEnum.CreateDefault:
                    CreateDefaultTreeView(!isBackground);
                    break;
                case OperationEnum.Add:
                    AddTreeNode(arg.Category, isBackground, specialFlag);
                    break;
                case OperationEnum.Delete:
                    if (arg.Category == FormCategory.Project)
                    {
                        string[] pathParts;
                        // A string State names the project key to delete. Otherwise the first
                        // segment of the selected node's key is used, which requires a selection
                        // to exist.
                        if (arg.State != null && arg.State is string)
                        {
                            pathParts = new string[1];
                            pathParts[0] = arg.State.ToString();
                        }
                        else
                        {
                            pathParts = SelectedNode.Key.Split('.');
                        }
                        // sOldKey is the project to return to afterwards. It is the current
                        // project, or the literal "Project 1" when the current project is the one
                        // being removed; e.g. deleting "Project 2" while it is current returns the
                        // tree to "Project 1".
                        string sOldKey = CurrentProjectNode.Key;
                        if (sOldKey == pathParts[0])
                        {
                            sOldKey = "Project 1";
                        }
                        UITreeNodeSelectionEvent deleteEvent = EventAggregator.GetEvent<UITreeNodeSelectionEvent>();
                        UITreeNodeSelectionArgs selectionArgs = new UITreeNodeSelectionArgs();
                        selectionArgs.NodeKey = pathParts[0];
                        selectionArgs.State = new object[] { true, OperationEnum.Delete };
                        // Subscribers are told about the project deletion, with {true, Delete} as
                        // state, before DeleteTreeNodeByPath removes the node and its descendants.
                        // On this path that call gets false for both the background and the ignore
                        // flag.
                        deleteEvent.Publish(selectionArgs);
                        DeleteTreeNodeByPath(pathParts[0], false, false);
                        UITreeNodeSelectionEvent selectEvent = EventAggregator.GetEvent<UITreeNodeSelectionEvent>();
                        selectionArgs = new UITreeNodeSelectionArgs();
                        selectionArgs.NodeKey = sOldKey;
                        selectionArgs.State = new object[] { true };
                        selectEvent.Publish(selectionArgs);
                        if (CurrentProjectNode != null)
                        {
                            // Setting false and then true forces a real change to true, so the
                            // current project's selection handlers run even when it was already
                            // selected.
                            CurrentProjectNode.IsSelected = false;
                            CurrentProjectNode.IsSelected = true;
                        }
                        // The final location is queued at Input priority on the current thread's
                        // dispatcher, so it runs after pending work of higher priority such as
                        // rendering. CurrentProjectNode is read again when the queued action runs.
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                        {
                            if (CurrentProjectNode != null)
                            {
                                LocationTreeNode(sOldKey);
                            }
                        }), DispatcherPriority.Input);
                    }
                    else
                    {
                        // The node to come back to is the selection made before deleting, or
                        // "Project 1" when nothing is selected. If that node is the one removed,
                        // LocationTreeNode later finds no match and changes no selection.
                        string sOldKey = SelectedNode == null ? "Project 1" : SelectedNode.Key;
                        DeleteTreeNode(arg);
                        if (CurrentProjectNode != null)
                        {
                            CurrentProjectNode.IsSelected = false;
                            CurrentProjectNode.IsSelected = true;
                        }
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() =>
                        {
                            if (CurrentProjectNode != null)
                            {
                                LocationTreeNode(sOldKey);
                            }
                        }), DispatcherPriority.Input);
                    }
                    break;
                case OperationEnum.Restore:
                    // Load ignores any state that is not a {bool, xml} pair with non-empty XML; in
                    // that case the current tree is simply saved again below.
                    Load(arg.State);
                    break;
                case OperationEnum.Location:
                    LocationTreeNode(arg.State == null ? string.Empty : arg.State.ToString());
                    break;
            }
            // Children is registered as the NavigatorTreeNodeCollection instance in the parent
            // container, so later resolutions there return this same collection.
            mContainer.RegisterInstance<NavigatorTreeNodeCollection>(Children);
            RefreshTree();
            // The order matters: Save refreshes the static text that SavedResult returns, and only
            // then is it written under "NavigationTree". Nothing is written when the resolver
            // comes back null.
            Save();
            IDataResolver dataResolver = mContainer.Resolve<IDataResolver>();
            if (dataResolver != null)
            {
                dataResolver.Write("NavigationTree", SavedResult);
            }
        }

        /// <summary>
        /// Returns true for a ThreadOption value or for text that Enum.TryParse accepts. A null
        /// parameter returns false and leaves option unchanged. Any other value returns false and
        /// sets BackgroundThread; e.g. the string "background" is not a member name, so it ends up
        /// as BackgroundThread through this fallback.
        /// </summary>
        private static bool ConvertParameterToThreadOption(object parameter, ref ThreadOption option)
        {
            if (parameter == null)
            {
                return false;
            }
            if (parameter is ThreadOption)
            {
                option = (ThreadOption)parameter;
                return true;
            }
            // On failure Enum.TryParse stores default(ThreadOption) in option, which is why the
            // line after this block overwrites it.
            if (Enum.TryParse<ThreadOption>(parameter.ToString(), out option))
            {
                return true;
            }
            option = ThreadOption.BackgroundThread;
            return false;
        }

        /// <summary>
        /// Selects the node with the given key. An empty key instead makes sure something is
        /// selected. It rebuilds the default tree when there is no project or the first project has
        /// no children; otherwise it reselects the current selection or the first child of the
        /// first project. While MMViewModelContainer.bIsBackground is true, neither branch changes
        /// the selection, apart from the rebuild.
        /// </summary>
        private void LocationTreeNode(string nodeKey)
        {
            if (string.IsNullOrEmpty(nodeKey))
            {
                if (Children.Count == 0 || Children[0].Children.Count == 0)
                {
                    CreateDefaultTreeView(true);
                    return;
                }
                if (!BelneLia.LanroVex.MMControls.MMViewModelContainer.bIsBackground)
                {
                    (SelectedNode ?? Children[0].Children[0]).IsSelected = true;
                }
                return;
            }
            EACTreeNode node = FindNode(nodeKey, Children);
            if (node != null && !BelneLia.LanroVex.MMControls.MMViewModelContainer.bIsBackground)
            {
                // The false-then-true toggle makes the selection fire even for a node that is
                // already selected.
                node.IsSelected = false;
                node.IsSelected = true;
            }
        }

        /// <summary>
        /// Finds the node with the given key within the collection and its descendants.
        /// </summary>
        public EACTreeNode FindNode(string key, NavigatorTreeNodeCollection node)
        {
            // Descends only into a child whose key plus "." starts the search key, and returns
            // that branch's result without trying later siblings. The dot stops "Project 1" from
            // claiming keys under "Project 10". E.g. "Project 1.Scenario(2).K" goes through root
            // "Project 1", then "Project 1.Scenario(2)", then matches. The comparison is
            // case-sensitive, and each item is cast to EACTreeNode.
            foreach (EACTreeNode child in node)
            {
                if (string.Compare(child.Key, key) == 0)
                {
                    return child;
                }
                if (key.StartsWith(child.Key + ".") && child.Children != null && child.Children.Count > 0)
                {
                    return FindNode(key, child.Children);
                }
            }
            return null;
        }

        #endregion


        #region Adding nodes

        /// <summary>
        /// Dispatches an add by category. A non-project add on an empty tree first builds the
        /// default tree without selecting its Setup child, so the helpers find a first root.
        /// Categories without a case add nothing.
        /// </summary>
        private void AddTreeNode(FormCategory category, bool isBackground = false, string specialFlag = null)
        {
            if (category != FormCategory.Project && Children.Count == 0)
            {
                CreateDefaultTreeView(false);
            }
            string formKey = EACFormFactory.CreateInstance().GetFormKey(category);
            // selectedPath[0] is the project part of the selected key, or of the first root's key
            // when nothing is selected; only the Scenario case uses it. This line needs at least
            // one root, which the step above provides for every category except Project.
            string[] selectedPath = (SelectedNode ?? Children[0] as SimpleNavigatorTreeNode).Key.Split('.');
            switch (category)
            {
                case FormCategory.Project:
                    AddProjectNode();
                    return;
                case FormCategory.Setup:
                case FormCategory.SavingPotentials:
                case FormCategory.ResultComparison:
                    AddProjectChildNode(category, isBackground);
                    return;
                case FormCategory.ProjectComparison:
                    AddProjectComparisonNode();
                    return;
                case FormCategory.Scenario:
                    AddScenarioNode(formKey, selectedPath[0], isBackground, specialFlag);
                    return;
                case FormCategory.Summary:
                case FormCategory.ModifyHeatExchanger:
                case FormCategory.RelocateE108:
                case FormCategory.AddNewE400:
                    AddScenarioChildNode(category, isBackground, specialFlag);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Adds the project comparison root only when no root has its key yet. A new one is
        /// registered with EACFormFactory, the old selection is cleared silently, and it is
        /// appended after the existing roots; an existing one is reused. Either way it ends up
        /// selected through a false-then-true toggle.
        /// </summary>
        private void AddProjectComparisonNode()
        {
            string title = UIResources.NavigationTreeView_Project_Compare_Project_Title;
            string headerKey = EACFormFactory.CreateInstance().GetFormKey(FormCategory.ProjectComparison);
            IEnumerable<NavigatorTreeNode> matches = Children.Where(tmp => ((EACTreeNode)tmp).Key == headerKey);
            EACTreeNode comparisonNode;
            if (matches.Count() > 0)
            {
                comparisonNode = matches.First() as EACTreeNode;
            }
            else
            {
                EACFormFactory.AddEACProjectTreeNode(headerKey);
                comparisonNode = new EACTreeNode
                {
                    Text = title,
                    EventAggregator = EventAggregator,
                    ScreenFactoryKey = UIPageScreen.Key,
                    ScreenSubject = new UIScreenSubject
                    {
                        Key = headerKey,
                        Header = UIResources.NavigationTreeView_Project_Compare_Project_Title
                    },
                    Key = headerKey,
                    NodeForm = FormCategory.ProjectComparison
                };
                UnselectAllNode();
                comparisonNode.SetSelectedWithoutSideEffects(true);
                Children.Add(comparisonNode);
            }
            comparisonNode.IsSelected = false;
            comparisonNode.IsSelected = true;
        }

        /// <summary>
        /// Returns the index of the first root whose key compares with sHead as 1 under
        /// culture-sensitive string.Compare, or -1 when none does. AddProjectNode inserts before
        /// that index, so roots stay in text order, not numeric order; e.g. with roots "Project 1"
        /// and "Project 2", a new "Project 10" goes between them.
        /// </summary>
        private int GetProjectComparisonIndex(string sHead)
        {
            int index = 0;
            foreach (NavigatorTreeNode node in Children)
            {
                if (string.Compare(((EACTreeNode)node).Key, sHead) == 1)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Picks the lowest project number not taken by the factory's project keys, builds a root
        /// for it, inserts it in key order and gives it a Setup child. Only keys whose last
        /// space-separated part parses as an int count, so a key such as "Project Comparison" is
        /// ignored.
        /// </summary>
        private void AddProjectNode()
        {
            int projectNumber = 1;
            List<int> usedNumbers = new List<int>();
            string[] projectKeys = EACFormFactory.AllProjectKeys;
            if (projectKeys != null)
            {
                foreach (string projectKey in projectKeys)
                {
                    string[] keyParts = projectKey.Split(' ');
                    int usedNumber;
                    if (keyParts.Length > 1 && int.TryParse(keyParts[keyParts.Length - 1], out usedNumber))
                    {
                        usedNumbers.Add(usedNumber);
                    }
                }
                usedNumbers.Sort();
            }
            // The sorted numbers are walked from 1 up to the first gap: {1, 2, 4} gives 3, {1, 2}
            // gives 3 and {2} gives 1. With no numbered keys at all the result is 2, not 1.
            if (usedNumbers.Count > 0)
            {
                foreach (int usedNumber in usedNumbers)
                {
                    if (projectNumber != usedNumber)
                    {
                        break;
                    }
                    projectNumber++;
                }
            }
            else
            {
                projectNumber++;
            }
            string projectText = string.Format(CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Project), projectNumber);
            string projectKeyText = string.Format(CultureInfo.InvariantCulture, "{0} {1}", EACFormFactory.CreateInstance().GetFormKey(FormCategory.Project), projectNumber);
            // ProjectNumber is raised separately from projectNumber, so once a gap has been filled
            // the two can differ.
            ProjectNumber++;
            EACFormFactory.AddEACProjectTreeNode(projectKeyText);
            EACTreeNode projectNode = new EACTreeNode
            {
                Text = projectText,
                EventAggregator = EventAggregator,
                ScreenFactoryKey = UIPageScreen.Key,
                ScreenSubject = new UIScreenSubject
                {
                    Key = string.Format(CultureInfo.InvariantCulture, "{0} {1}", EACFormFactory.CreateInstance().GetFormKey(FormCategory.Project), projectNumber),
                    Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", projectText, "Setup")
                },
                Key = string.Format(CultureInfo.InvariantCulture, "{0} {1}", "Project", projectNumber),
                NodeForm = FormCategory.Project
            };
            UnselectAllNode();
            projectNode.SetSelectedWithoutSideEffects(true);
            int comparisonIndex = GetProjectComparisonIndex(projectKeyText);
            if (comparisonIndex == -1)
            {
                Children.Add(projectNode);
            }
            else
            {
                Children.Insert(comparisonIndex, projectNode);
            }
            // AddProjectChildNode attaches Setup to whatever CurrentProjectNode returns, and that
            // is derived from the selection set on the new root just above.
            AddProjectChildNode(FormCategory.Setup, false);
        }

        /// <summary>
        /// Adds the current project's child with key "{project}.{form key}", or reuses the one
        /// already there, so this method never adds a second child with the same key. In background
        /// mode it only clears the old selection and calls OnSelectedWithoutSideEffects; otherwise
        /// it toggles IsSelected so the selection handlers run.
        /// </summary>
        private void AddProjectChildNode(FormCategory category, bool isBackground = false)
        {
            EACTreeNode projectNode = CurrentProjectNode;
            string newNodeKey = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", projectNode.Key, EACFormFactory.CreateInstance().GetFormKey(category));
            IEnumerable<NavigatorTreeNode> matches = projectNode.Children.Where(tmp => ((EACTreeNode)tmp).Key == newNodeKey);
            EACTreeNode childNode;
            if (matches.Count() > 0)
            {
                childNode = matches.First() as EACTreeNode;
            }
            else
            {
                childNode = new EACTreeNode
                {
                    Text = EACFormFactory.CreateInstance().GetFormText(category),
                    EventAggregator = EventAggregator,
                    ScreenFactoryKey = UIPageScreen.Key,
                    ScreenSubject = new UIScreenSubject
                    {
                        Key = newNodeKey,
                        Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", projectNode.Text, EACFormFactory.CreateInstance().GetFormText(category))
                    },
                    Key = newNodeKey,
                    NodeForm = category
                };
                projectNode.Children.Add(childNode);
            }
            if (isBackground)
            {
                UnselectAllNode();
                childNode.OnSelectedWithoutSideEffects();
                return;
            }
            // For ResultComparison the previous selection is first cleared silently; other
            // categories go straight to the toggle.
            if (SelectedNode != null && category == FormCategory.ResultComparison)
            {
                SelectedNode.SetSelectedWithoutSideEffects(false);
            }
            childNode.IsSelected = false;
            childNode.IsSelected = true;
        }

        /// <summary>
        /// Publishes a plain selection event for a key; a null or empty key sends nothing.
        /// </summary>
        private void PublishTreeNodeSelectionEvent(string nodeKey)
        {
            if (string.IsNullOrEmpty(nodeKey))
            {
                return;
            }
            EventAggregator.GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs { NodeKey = nodeKey });
        }

        /// <summary>
        /// Appends a retrofit node to the scenario FindScenarioNode picks, creating a new scenario
        /// under the current project when it finds none. All retrofits of one category under a
        /// scenario share the Key "{scenario}.{form key}", while the retrofit name and screen
        /// subject key carry a running number. E.g. the third retrofit with form key K under
        /// "Project 1.Scenario(1)" gets the name "K.3" and the subject key "Project
        /// 1.Scenario(1).K.3".
        /// </summary>
        private void AddScenarioChildNode(FormCategory category, bool isBackground = false, string specialFlag = null)
        {
            EACTreeNode scenarioNode = FindScenarioNode(isBackground, specialFlag);
            if (scenarioNode == null)
            {
                scenarioNode = AddScenarioNode(EACFormFactory.CreateInstance().GetFormKey(FormCategory.Scenario), (SelectedNode ?? (EACTreeNode)Children[0]).Key.Split('.')[0], isBackground, specialFlag);
            }
            string formKey = EACFormFactory.CreateInstance().GetFormKey(category);
            string nodeKey = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", scenarioNode.Key, formKey);
            // The running number is the child count plus one. The same value is also written into
            // each existing child's ParentNodeRetrofitsCounter, so every retrofit of the scenario
            // carries its new total.
            int retrofitsCounter = scenarioNode.Children.Count + 1;
            string retrofitName = string.Format(CultureInfo.CurrentCulture, "{0}.{1}", formKey, retrofitsCounter);
            string textFormat = EACFormFactory.CreateInstance().GetFormText(category);
            EACRetrofitTreeNode retrofitNode = new EACRetrofitTreeNode(mContainer, retrofitName)
            {
                TextFormat = textFormat,
                HeaderData = ((UIScreenSubject)scenarioNode.ScreenSubject).Header,
                Text = string.Format(CultureInfo.CurrentCulture, textFormat, string.Empty),
                EventAggregator = EventAggregator,
                ScreenFactoryKey = UIPageScreen.Key,
                ScreenSubject = new UIScreenSubject
                {
                    Key = string.Format(CultureInfo.CurrentCulture, "{0}.{1}", scenarioNode.Key, retrofitName),
                    Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", ((UIScreenSubject)scenarioNode.ScreenSubject).Header, string.Format(CultureInfo.CurrentCulture, textFormat, string.Empty))
                },
                Key = nodeKey,
                NodeForm = category,
                ParentNodeRetrofitsCounter = retrofitsCounter
            };
            foreach (NavigatorTreeNode child in scenarioNode.Children)
            {
                ((EACRetrofitTreeNode)child).ParentNodeRetrofitsCounter = retrofitsCounter;
            }
            // The scenario is deselected silently before the new retrofit is added and selected.
            scenarioNode.SetSelectedWithoutSideEffects(false);
            scenarioNode.Children.Add(retrofitNode);
            if (isBackground)
            {
                UnselectAllNode();
                retrofitNode.OnSelectedWithoutSideEffects();
            }
            else
            {
                retrofitNode.IsSelected = true;
            }
            // A background add with the "dashboard" flag ends with IsSelected set to false on the
            // new retrofit.
            if (isBackground && specialFlag == "dashboard")
            {
                retrofitNode.IsSelected = false;
            }
        }

        /// <summary>
        /// Finds the scenario a new retrofit belongs to. A flagged background call (background with
        /// a non-empty flag) starts from the first root; any other call starts from the selection
        /// or the first root. A selected scenario is returned as it is, and a selected retrofit
        /// yields its scenario from the first two key segments, e.g. "Project 1.Scenario(2).K"
        /// gives "Project 1.Scenario(2)".
        /// </summary>
        private EACTreeNode FindScenarioNode(bool isBackground = false, string specialFlag = null)
        {
            bool isFlaggedBackground = isBackground && !string.IsNullOrEmpty(specialFlag);
            EACTreeNode startNode;
            if (!isFlaggedBackground)
            {
                startNode = SelectedNode ?? (EACTreeNode)Children[0];
            }
            else
            {
                startNode = (EACTreeNode)Children[0];
            }
            string[] pathParts = startNode.Key.Split('.');
            if (pathParts.Length == 1 || pathParts.Length == 2)
            {
                if (pathParts.Length == 2 && pathParts[1].StartsWith("Scenario", StringComparison.InvariantCultureIgnoreCase))
                {
                    return startNode;
                }
                EACTreeNode projectNode = FindNode(pathParts[0], Children);
                // Starting from a project or a non-scenario page, only a flagged background call
                // can find anything. The project's children are scanned from the last down to
                // index 1, with index 0 never checked, for a scenario whose SpecialFlag equals the
                // flag ignoring case. Every other call returns null here, so the caller creates a
                // new scenario.
                for (int i = projectNode.Children.Count - 1; i > 0; i--)
                {
                    EACTreeNode child = projectNode.Children[i] as EACTreeNode;
                    if (child.Key.StartsWith(projectNode.Key + ".Scenario", StringComparison.InvariantCultureIgnoreCase) && isFlaggedBackground && string.Compare(specialFlag, child.SpecialFlag, true) == 0)
                    {
                        return child;
                    }
                }
                return null;
            }
            return FindNode(pathParts[0] + "." + pathParts[1], Children);
        }

        /// <summary>
        /// Creates the next free scenario under the project at projectNodePath, keys it
        /// "{project}.Scenario(n)", tags it with specialFlag and returns it. It is inserted at
        /// index n + 1, which expects two children before Scenario(1), the same two that
        /// SerilaizeChildren subtracts for ScenarioNumber. E.g. with children Setup, P,
        /// Scenario(1), Scenario(3), n is 2 and the new node lands at index 3, between the two
        /// scenarios.
        /// </summary>
        private EACTreeNode AddScenarioNode(string pageKey, string projectNodePath, bool isBackground = false, string specialFlag = null)
        {
            EACTreeNode projectNode = FindNode(projectNodePath, Children);
            int scenarioNumber = GenerateScenarioNumber(projectNode);
            string scenarioKey = string.Format(CultureInfo.InvariantCulture, "{0}.{1}({2})", projectNodePath, "Scenario", scenarioNumber);
            string scenarioText = string.Format(CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Scenario), scenarioNumber);
            EACTreeNode scenarioNode = new EACTreeNode
            {
                Text = scenarioText,
                EventAggregator = EventAggregator,
                ScreenFactoryKey = UIPageScreen.Key,
                ScreenSubject = new UIScreenSubject
                {
                    Key = scenarioKey,
                    Header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", projectNode.Text, scenarioText)
                },
                Key = scenarioKey,
                NodeForm = FormCategory.Scenario,
                SpecialFlag = specialFlag
            };
            projectNode.Children.Insert(scenarioNumber + 1, scenarioNode);
            if (isBackground)
            {
                UnselectAllNode();
                scenarioNode.OnSelectedWithoutSideEffects();
            }
            else
            {
                scenarioNode.IsSelected = true;
            }
            return scenarioNode;
        }

        /// <summary>
        /// Silently deselects only the first selected node found depth-first; any other node still
        /// flagged as selected keeps its flag.
        /// </summary>
        private void UnselectAllNode()
        {
            EACTreeNode selectedNode = SelectedNode;
            if (selectedNode != null)
            {
                selectedNode.SetSelectedWithoutSideEffects(false);
            }
        }

        /// <summary>
        /// Walks the project's children in list order and returns the first gap in the scenario
        /// numbers, or one past the last number. Each scenario key's last "(digits)" group is read,
        /// and the prefix test ignores case. E.g. scenarios (1), (2), (4) give 3, scenarios (1),
        /// (2) give 3, and no scenarios give 1. Because it reads the list in order, it relies on
        /// scenarios being ordered by number.
        /// </summary>
        private int GenerateScenarioNumber(EACTreeNode projectNode)
        {
            int number = 0;
            foreach (EACTreeNode child in projectNode.Children)
            {
                if (child.Key.StartsWith(projectNode.Key + ".Scenario", StringComparison.CurrentCultureIgnoreCase))
                {
                    MatchCollection matches = _regx.Matches(child.Key);
                    string lastMatch = matches[matches.Count - 1].Value;
                    int existingNumber = Convert.ToInt32(_numberRegex.Match(lastMatch).Value);
                    // number is first moved to the next expected value. If the key's number is
                    // higher, that expected value is free and is returned; otherwise number jumps
                    // to the key's number.
                    number++;
                    if (number < existingNumber)
                    {
                        return number;
                    }
                    number = existingNumber;
                }
            }
            return number + 1;
        }

        #endregion


        #region Deleting nodes

        /// <summary>
        /// Works out which node a non-project delete targets and passes it to DeleteTreeNodeByPath.
        /// Scenario deletes pass ignoreChildNodeToHXNet as true, and so does any object[] state.
        /// </summary>
        private void DeleteTreeNode(UpdateTreeEventArgs arg)
        {
            string nodePath;
            bool isBackgroundThread = false;
            bool ignoreChildNodeToHXNet = arg.Category == FormCategory.Scenario;
            // With no State the target is the selected node, and a selected root deletes nothing.
            // If the selected key lacks the category's form key, the target becomes the first
            // child of the selected project whose key contains that form key after its first
            // character. When no child matches, nothing is deleted.
            if (arg.State == null)
            {
                EACTreeNode selectedNode = SelectedNode;
                if (selectedNode == null)
                {
                    return;
                }
                nodePath = selectedNode.Key;
                string[] pathParts = nodePath.Split('.');
                if (pathParts.Length == 1)
                {
                    return;
                }
                if (nodePath.IndexOf(EACFormFactory.CreateInstance().GetFormKey(arg.Category)) < 0)
                {
                    bool found = false;
                    foreach (EACTreeNode child in FindNode(pathParts[0], Children).Children)
                    {
                        if (child.Key.IndexOf(EACFormFactory.CreateInstance().GetFormKey(arg.Category)) > 0)
                        {
                            nodePath = child.Key;
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        return;
                    }
                }
            }
            else if (arg.State is object[])
            {
                object[] parameters = arg.State as object[];
                // An object[] state must be {thread text, path or flag}. With fewer than two
                // items, or a first item that is not a non-empty string, nothing is deleted. Only
                // the text "background", in any case, runs the delete in background mode.
                if (parameters == null || parameters.Length < 2 || string.IsNullOrEmpty(parameters[0] as string))
                {
                    return;
                }
                isBackgroundThread = string.Compare("background", parameters[0].ToString(), true) == 0;
                ignoreChildNodeToHXNet = true;
                // The flag "dashboard", in any case, deletes by flag instead of by path, removing
                // every flagged child of the first project.
                if (string.Compare("dashboard", parameters[1].ToString(), true) == 0)
                {
                    DeleteTreeNodeByFlag(parameters[1].ToString(), ignoreChildNodeToHXNet);
                    return;
                }
                nodePath = parameters[1].ToString();
            }
            else
            {
                nodePath = arg.State.ToString();
            }
            DeleteTreeNodeByPath(nodePath, isBackgroundThread, ignoreChildNodeToHXNet);
        }

        /// <summary>
        /// Removes the node at path together with its descendants. First it publishes a
        /// UITreeNodeSelectionEvent for each child, last first, with each child's own children
        /// announced before it. Every event carries {true, Delete, retrofit index, ignore flag,
        /// ManualResetEvent} and blocks until that event is set, so a subscriber must signal it or
        /// this thread waits indefinitely. Afterwards the parent, if there is one, becomes the
        /// selection.
        /// </summary>
        private void DeleteTreeNodeByPath(string path, bool isBackgroundThread = false, bool ignoreChildNodeToHXNet = false)
        {
            if (path == "Project Comparison")
            {
                EACFormFactory.RemoveEACProjectTreeNode(path);
            }
            // The parent is found from the path minus its last segment, e.g. "Project
            // 1.Scenario(2)" for "Project 1.Scenario(2).K"; a path with no dot is a root and has
            // no parent.
            EACTreeNode parentNode = path.LastIndexOf('.') == -1 ? null : FindNode(path.Remove(path.LastIndexOf('.')), Children);
            // Deleting a root whose key starts with "Project" also lowers ProjectNumber, never
            // below 1, and unregisters the key from EACFormFactory.
            if (path.LastIndexOf('.') == -1 && path.StartsWith("Project"))
            {
                if (ProjectNumber > 1)
                {
                    ProjectNumber--;
                }
                EACFormFactory.RemoveEACProjectTreeNode(path);
            }
            NavigatorTreeNodeCollection siblings = parentNode == null ? Children : parentNode.Children;
            EACTreeNode targetNode = FindNode(path, siblings);
            if (targetNode == null)
            {
                return;
            }
            // One ManualResetEvent serves all children, and a separate one is created for each
            // child's own children. Reset after each WaitOne rearms it for the next publish.
            ManualResetEvent childDeleted = new ManualResetEvent(false);
            for (int i = targetNode.Children.Count - 1; i >= 0; i--)
            {
                EACTreeNode child = (EACTreeNode)targetNode.Children[i];
                UITreeNodeSelectionArgs selectionArgs;
                if (child.Children.Count > 0)
                {
                    ManualResetEvent grandChildDeleted = new ManualResetEvent(false);
                    for (int j = child.Children.Count - 1; j >= 0; j--)
                    {
                        EACTreeNode grandChild = (EACTreeNode)child.Children[j];
                        UITreeNodeSelectionEvent grandChildEvent = mContainer.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>();
                        selectionArgs = new UITreeNodeSelectionArgs();
                        selectionArgs.NodeKey = grandChild.Key;
                        selectionArgs.State = new object[] { true, OperationEnum.Delete, grandChild.OwnedRetorfitIndex.ToString(), ignoreChildNodeToHXNet, grandChildDeleted };
                        grandChildEvent.Publish(selectionArgs);
                        grandChildDeleted.WaitOne();
                        grandChildDeleted.Reset();
                    }
                }
                UITreeNodeSelectionEvent childEvent = mContainer.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>();
                selectionArgs = new UITreeNodeSelectionArgs();
                selectionArgs.NodeKey = child.Key;
                selectionArgs.State = new object[] { true, OperationEnum.Delete, child.OwnedRetorfitIndex.ToString(), ignoreChildNodeToHXNet, childDeleted };
                childEvent.Publish(selectionArgs);
                childDeleted.WaitOne();
                childDeleted.Reset();
            }
            // Only the target is removed from its collection here; its children and grandchildren
            // leave the tree along with it.
            siblings.Remove(targetNode);
            if (parentNode == null)
            {
                return;
            }
            // In background mode the parent gets OnSelectedWithoutSideEffects instead of a real
            // IsSelected change.
            if (isBackgroundThread)
            {
                parentNode.OnSelectedWithoutSideEffects();
            }
            else
            {
                parentNode.IsSelected = true;
            }
            // When a retrofit is deleted, every remaining sibling's ParentNodeRetrofitsCounter is
            // set to the new child count; e.g. three retrofits minus one leaves two, each with
            // counter 2.
            if (parentNode.NodeForm == FormCategory.Scenario)
            {
                int retrofitsCounter = parentNode.Children.Count;
                if (retrofitsCounter == 0)
                {
                    return;
                }
                foreach (NavigatorTreeNode retrofitNode in parentNode.Children)
                {
                    ((EACRetrofitTreeNode)retrofitNode).ParentNodeRetrofitsCounter = retrofitsCounter;
                }
            }
        }

        /// <summary>
        /// Deletes every child of the first root whose SpecialFlag equals flag ignoring case, each
        /// in background mode through DeleteTreeNodeByPath. flaggedNodes is a lazy query, so each
        /// ElementAt call re-runs it against the shrinking collection. Walking the indexes from the
        /// end keeps each one on a remaining match; e.g. with three matches, index 2, then 1, then
        /// 0 each still hits a node.
        /// </summary>
        private void DeleteTreeNodeByFlag(string flag, bool ignoreChildNodeToHXNet = false)
        {
            NavigatorTreeNode projectNode = Children[0];
            IEnumerable<NavigatorTreeNode> flaggedNodes = projectNode.Children.Where(item => string.Compare(flag, ((EACTreeNode)item).SpecialFlag, true) == 0);
            for (int i = flaggedNodes.Count() - 1; i >= 0; i--)
            {
                EACTreeNode flaggedNode = flaggedNodes.ElementAt(i) as EACTreeNode;
                if (flaggedNode != null)
                {
                    DeleteTreeNodeByPath(flaggedNode.Key, true, ignoreChildNodeToHXNet);
                    projectNode.Children.Remove(flaggedNode);
                }
            }
        }

        #endregion


        #region Selection

        /// <summary>
        /// Pre-order search: a selected node is returned before its own descendants are checked,
        /// and an earlier sibling's subtree is searched before any later sibling.
        /// </summary>
        private EACTreeNode GetSelectedNode(NavigatorTreeNodeCollection nodeCollection)
        {
            foreach (EACTreeNode node in nodeCollection)
            {
                if (node.IsSelected)
                {
                    return node;
                }
                if (node.Children != null && node.Children.Count > 0)
                {
                    EACTreeNode selectedChild = GetSelectedNode(node.Children);
                    if (selectedChild != null)
                    {
                        return selectedChild;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Raising PropertyChanged for "Children" makes bindings read the whole collection again;
        /// derived classes can override this.
        /// </summary>
        protected virtual void RefreshTree()
        {
            OnPropertyChanged("Children");
        }

        #endregion


        #region Persistence

        /// <summary>
        /// Serializes the current tree into the static _SavedData by writing the XML through a
        /// StreamWriter into a MemoryStream and reading it back with a StreamReader.
        /// </summary>
        private void Save()
        {
            using (Stream stream = new MemoryStream())
            {
                StreamWriter writer = new StreamWriter(stream);
                writer.Write(SerilaizeChildren(Children));
                // Flushing and rewinding to position 0 are both needed. Without the flush the text
                // could still sit in the writer's buffer, and without the seek the reader would
                // start at the end and read nothing.
                writer.Flush();
                stream.Seek(0L, SeekOrigin.Begin);
                _SavedData = new StreamReader(stream).ReadToEnd();
                stream.Close();
            }
        }

        /// <summary>
        /// Restores the tree from a state holding the background flag and the serialized tree.
        /// </summary>
        public void Load(object state)
        {
            // State must be {bool isBackground, string xml}; a first item that is not a bool
            // counts as false. The old tree is cleared before rebuilding, and ProjectNumber then
            // becomes the number of roots rebuilt, including any comparison root.
            object[] parameters = state as object[];
            if (parameters == null || parameters.Length < 2 || string.IsNullOrEmpty(parameters[1] as string))
            {
                return;
            }
            bool isBackground = parameters[0] is bool ? (bool)parameters[0] : false;
            _SavedData = parameters[1] as string;
            Children.Clear();
            DeserializeChildren(_SavedData, isBackground);
            ProjectNumber = Children.Count;
        }

        /// <summary>
        /// Writes a Tree element holding one EACTreeNode element per root, with the root's children
        /// and their children nested inside, so three levels are kept. Each root also gets a
        /// ScenarioNumber attribute equal to its child count minus two, or 0 for two or fewer
        /// children; e.g. Setup, P, Scenario(1), Scenario(2) gives 2.
        /// </summary>
        private string SerilaizeChildren(NavigatorTreeNodeCollection collection)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode declaration = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", _xmlNamespace);
            XmlNode treeElement = xmlDoc.CreateNode(XmlNodeType.Element, "Tree", _xmlNamespace);
            foreach (EACTreeNode projectNode in Children)
            {
                XmlNode projectElement = Serialize(xmlDoc, projectNode);
                XmlAttribute scenarioNumber = xmlDoc.CreateAttribute("ScenarioNumber");
                scenarioNumber.Value = (projectNode.Children.Count > 2 ? projectNode.Children.Count - 2 : 0).ToString();
                projectElement.Attributes.Append(scenarioNumber);
                foreach (EACTreeNode childNode in projectNode.Children)
                {
                    XmlNode childElement = Serialize(xmlDoc, childNode);
                    foreach (EACTreeNode grandChildNode in childNode.Children)
                    {
                        childElement.AppendChild(Serialize(xmlDoc, grandChildNode));
                    }
                    projectElement.AppendChild(childElement);
                }
                treeElement.AppendChild(projectElement);
            }
            xmlDoc.AppendChild(declaration);
            xmlDoc.AppendChild(treeElement);
            return xmlDoc.InnerXml;
        }

        /// <summary>
        /// Writes one node's attributes plus a UIScreenSubject child element and does not recurse
        /// into children. NodeForm is stored as the enum name and IsSelected as "True" or "False",
        /// which GenerateTreeNode compares ignoring case.
        /// </summary>
        private XmlNode Serialize(XmlDocument xmlDoc, EACTreeNode node)
        {
            XmlNode nodeElement = xmlDoc.CreateNode(XmlNodeType.Element, "EACTreeNode", _xmlNamespace);
            XmlAttribute keyAttribute = xmlDoc.CreateAttribute("Key", _xmlNamespace);
            keyAttribute.Value = node.Key;
            XmlAttribute textAttribute = xmlDoc.CreateAttribute("Text", _xmlNamespace);
            textAttribute.Value = node.Text;
            XmlAttribute screenFactoryKeyAttribute = xmlDoc.CreateAttribute("ScreenFactoryKey", _xmlNamespace);
            screenFactoryKeyAttribute.Value = node.ScreenFactoryKey;
            XmlAttribute nodeFormAttribute = xmlDoc.CreateAttribute("NodeForm", _xmlNamespace);
            nodeFormAttribute.Value = node.NodeForm.ToString();
            XmlAttribute isSelectedAttribute = xmlDoc.CreateAttribute("IsSelected", _xmlNamespace);
            isSelectedAttribute.Value = node.IsSelected.ToString();
            XmlAttribute retrofitIndexAttribute = xmlDoc.CreateAttribute("RetrofitIndex", _xmlNamespace);
            retrofitIndexAttribute.Value = node.OwnedRetorfitIndex.ToString();
            XmlAttribute flagAttribute = xmlDoc.CreateAttribute("Flag", _xmlNamespace);
            // A null or empty SpecialFlag is stored as "0". GenerateTreeNode assigns that "0" back
            // as the flag, so a reloaded node's flag is "0" rather than empty.
            flagAttribute.Value = string.IsNullOrEmpty(node.SpecialFlag) ? "0" : node.SpecialFlag;
            nodeElement.Attributes.Append(keyAttribute);
            nodeElement.Attributes.Append(textAttribute);
            nodeElement.Attributes.Append(screenFactoryKeyAttribute);
            nodeElement.Attributes.Append(nodeFormAttribute);
            nodeElement.Attributes.Append(isSelectedAttribute);
            nodeElement.Attributes.Append(retrofitIndexAttribute);
            nodeElement.Attributes.Append(flagAttribute);
            // Only retrofit nodes carry ParentNodeRetrofitsCounter, and GenerateTreeNode reads it
            // only for its three retrofit categories.
            if (node is EACRetrofitTreeNode)
            {
                XmlAttribute retrofitsCounterAttribute = xmlDoc.CreateAttribute("ParentNodeRetrofitsCounter", _xmlNamespace);
                retrofitsCounterAttribute.Value = (node as EACRetrofitTreeNode).ParentNodeRetrofitsCounter.ToString();
                nodeElement.Attributes.Append(retrofitsCounterAttribute);
            }
            XmlNode subjectElement = xmlDoc.CreateNode(XmlNodeType.Element, "UIScreenSubject", _xmlNamespace);
            UIScreenSubject screenSubject = node.ScreenSubject as UIScreenSubject;
            // The UIScreenSubject element is always written, but it holds Key and Header only when
            // the subject exists and both values are non-null; a reload then leaves the node's
            // ScreenSubject unset.
            if (screenSubject != null && screenSubject.Key != null && screenSubject.Header != null)
            {
                XmlNode subjectKey = xmlDoc.CreateNode(XmlNodeType.Element, "Key", _xmlNamespace);
                subjectKey.InnerText = ((UIScreenSubject)node.ScreenSubject).Key;
                XmlNode subjectHeader = xmlDoc.CreateNode(XmlNodeType.Element, "Header", _xmlNamespace);
                subjectHeader.InnerText = ((UIScreenSubject)node.ScreenSubject).Header;
                subjectElement.AppendChild(subjectKey);
                subjectElement.AppendChild(subjectHeader);
            }
            nodeElement.AppendChild(subjectElement);
            return nodeElement;
        }

        /// <summary>
        /// Rebuilds up to three levels from the XML. Each project is added to Children only after
        /// its children and grandchildren are attached, then its key is registered with
        /// EACFormFactory and its ribbon status set. Nodes GenerateTreeNode cannot build are
        /// skipped along with their subtrees. An XmlException is swallowed; malformed text fails in
        /// LoadXml before any node is added, so the tree Load cleared stays empty.
        /// </summary>
        private void DeserializeChildren(string xml, bool isBackground = false)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.LoadXml(xml);
                XmlNodeList projectElements = xmlDoc.SelectNodes("/Tree/EACTreeNode");
                int progressStep = 0;
                foreach (XmlNode projectElement in projectElements)
                {
                    EACTreeNode projectNode = GenerateTreeNode(projectElement, isBackground);
                    if (projectNode == null)
                    {
                        continue;
                    }
                    // Each root with a ScenarioNumber attribute publishes that value to the
                    // workflow control as {project key, "ScenarioNumber:n"} before its children
                    // are read.
                    if (projectElement.Attributes != null && projectElement.Attributes["ScenarioNumber"] != null)
                    {
                        WorkflowControlStateEvent stateEvent = EventAggregator.GetEvent<WorkflowControlStateEvent>();
                        WorkflowControlStateArgs stateArgs = new WorkflowControlStateArgs();
                        stateArgs.ControlType = WorkflowControl.NavigationTree;
                        stateArgs.State = new object[] { projectNode.Key, "ScenarioNumber:" + projectElement.Attributes["ScenarioNumber"].Value };
                        stateEvent.Publish(stateArgs);
                    }
                    foreach (XmlNode childElement in projectElement.SelectNodes("EACTreeNode"))
                    {
                        EACTreeNode childNode = GenerateTreeNode(childElement, isBackground);
                        if (childNode == null)
                        {
                            continue;
                        }
                        XmlNodeList grandChildElements = childElement.SelectNodes("EACTreeNode");
                        // progressStep counts each built child and each built grandchild across
                        // all projects and is published later as the progress indicator state.
                        // E.g. two projects, each with Setup and one scenario holding one
                        // retrofit, give 6.
                        progressStep++;
                        foreach (XmlNode grandChildElement in grandChildElements)
                        {
                            EACTreeNode grandChildNode = GenerateTreeNode(grandChildElement, isBackground);
                            if (grandChildNode != null)
                            {
                                progressStep++;
                                childNode.Children.Add(grandChildNode);
                            }
                        }
                        // Each restored retrofit's ParentNodeRetrofitsCounter is set to its
                        // scenario's restored child count, replacing the stored value
                        // GenerateTreeNode read.
                        foreach (NavigatorTreeNode grandChild in childNode.Children)
                        {
                            if (grandChild is EACRetrofitTreeNode)
                            {
                                ((EACRetrofitTreeNode)grandChild).ParentNodeRetrofitsCounter = childNode.Children.Count;
                            }
                        }
                        projectNode.Children.Add(childNode);
                    }
                    Children.Add(projectNode);
                    EACFormFactory.AddEACProjectTreeNode(projectNode.Key);
                    EACFormFactory.EACTreeNodeRibbonInfo ribbonInfo = EACFormFactory.GetEACRibbonInfo(projectNode.Key);
                    // A project with at most one child is marked Initialized. Otherwise each child
                    // whose display text starts with "Scenario" adds one to the ribbon's
                    // ScenarioCount, and the project is marked Analyzed.
                    if (projectNode.Children.Count <= 1)
                    {
                        ribbonInfo.Status = EACFormFactory.EACTreeNodeRibbonStatus.Initialized;
                    }
                    else
                    {
                        foreach (NavigatorTreeNode child in projectNode.Children)
                        {
                            if (child.TextReadOnly.StartsWith("Scenario"))
                            {
                                ribbonInfo.ScenarioCount++;
                            }
                        }
                        ribbonInfo.Status = EACFormFactory.EACTreeNodeRibbonStatus.Analyzed;
                    }
                    // A SavingPotentials child publishes a DataSourceChangedEvent for
                    // HeatExchangerCost, once per such project.
                    if (projectNode.Children.FirstOrDefault(tmpItem => ((EACTreeNode)tmpItem).NodeForm == FormCategory.SavingPotentials) != null)
                    {
                        mContainer.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.HeatExchangerCost });
                    }
                }
                NavigatorTreeNode lastProjectNode = Children.Count > 0 ? Children[Children.Count - 1] : null;
                if (lastProjectNode != null)
                {
                    if (lastProjectNode.Children.FirstOrDefault(nodeItem => ((EACTreeNode)nodeItem).NodeForm == FormCategory.ResultComparison) != null)
                    {
                        // If the last root has a ResultComparison child, the progress value is
                        // forced to 7 instead of the counted steps; with no roots, no progress is
                        // published.
                        progressStep = 7;
                    }
                    mContainer.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs { State = progressStep, ControlType = WorkflowControl.ProgressIndicator });
                }
            }
            catch (XmlException)
            {
            }
        }

        /// <summary>
        /// Builds one node from an EACTreeNode element, without its children. It returns null when
        /// Key is missing. It also returns null, through the caught NullReferenceException, when
        /// NodeForm, Text, ScreenFactoryKey or IsSelected is missing, when a retrofit lacks
        /// RetrofitIndex, or when a subject Key has no Header beside it. An unknown NodeForm name
        /// makes Enum.Parse throw ArgumentException, which is not caught here.
        /// </summary>
        private EACTreeNode GenerateTreeNode(XmlNode node, bool isBackground)
        {
            if (node.Attributes["Key"] == null)
            {
                return null;
            }
            try
            {
                XmlAttribute retrofitIndex = node.Attributes["RetrofitIndex"];
                FormCategory category = (FormCategory)Enum.Parse(typeof(FormCategory), node.Attributes["NodeForm"].Value);
                EACTreeNode treeNode = new EACTreeNode();
                // AddNewE400, RelocateE108 and ModifyHeatExchanger become EACRetrofitTreeNode
                // instances named "{Text}.{RetrofitIndex}"; every other category, Summary
                // included, stays a plain EACTreeNode.
                if (category == FormCategory.AddNewE400 || category == FormCategory.RelocateE108 || category == FormCategory.ModifyHeatExchanger)
                {
                    treeNode = new EACRetrofitTreeNode(mContainer, string.Format("{0}.{1}", node.Attributes["Text"].Value, retrofitIndex.Value.Trim()))
                    {
                        TextFormat = EACFormFactory.CreateInstance().GetFormText(category)
                    };
                    if (node.Attributes["ParentNodeRetrofitsCounter"] != null)
                    {
                        ((EACRetrofitTreeNode)treeNode).ParentNodeRetrofitsCounter = int.Parse(node.Attributes["ParentNodeRetrofitsCounter"].Value);
                    }
                }
                treeNode.Key = node.Attributes["Key"].Value;
                string text = node.Attributes["Text"].Value;
                string[] numbers = ParseNumber(text);
                string textFormat = EACFormFactory.CreateInstance().GetFormText(category);
                string number;
                // The display text is rebuilt from the current form text format. For Project and
                // Scenario the number is the first digit run that follows whitespace, e.g. text
                // "Project 3" gives "3". For other categories the first word is removed wherever
                // it occurs, e.g. "Abc 2" gives "2", and a one-word text gives an empty string.
                if (category == FormCategory.Project || category == FormCategory.Scenario)
                {
                    number = numbers == null || numbers.Length == 0 ? string.Empty : numbers[0];
                }
                else
                {
                    number = text.Replace(new Regex("\\b(.+?)\\b").Match(text).Groups[1].Value, string.Empty).Trim();
                }
                treeNode.Text = string.Format(CultureInfo.CurrentCulture, textFormat, number);
                treeNode.ScreenFactoryKey = node.Attributes["ScreenFactoryKey"].Value;
                treeNode.EventAggregator = EventAggregator;
                treeNode.NodeForm = category;
                // Outside background mode the stored IsSelected goes through the property, before
                // the node is even in the tree; in background mode it is applied without side
                // effects.
                if (!isBackground)
                {
                    treeNode.IsSelected = string.Compare(node.Attributes["IsSelected"].Value, "true", true) == 0;
                }
                else
                {
                    treeNode.SetSelectedWithoutSideEffects(string.Compare(node.Attributes["IsSelected"].Value, "true", true) == 0);
                }
                if (node.Attributes["Flag"] != null)
                {
                    treeNode.SpecialFlag = node.Attributes["Flag"].Value;
                }
                // The stored subject key and header are normalized through ScreenSubjectAdapter;
                // without a subject Key element, ScreenSubject stays unset.
                if (node.SelectSingleNode("UIScreenSubject/Key") != null)
                {
                    treeNode.ScreenSubject = new UIScreenSubject
                    {
                        Key = ScreenSubjectAdapter.ParseScreenSubjectKey(category, treeNode.Key, node.SelectSingleNode("UIScreenSubject/Key").InnerText),
                        Header = ScreenSubjectAdapter.ParseScreenSubjectHeader(node.SelectSingleNode("UIScreenSubject/Header").InnerText, category)
                    };
                }
                // Serialize writes RetrofitIndex on every node, so each node read from such XML
                // publishes a selection event with {true, Restore, index} while loading.
                if (retrofitIndex != null)
                {
                    UITreeNodeSelectionEvent restoreEvent = mContainer.Resolve<IEventAggregator>().GetEvent<UITreeNodeSelectionEvent>();
                    UITreeNodeSelectionArgs selectionArgs = new UITreeNodeSelectionArgs();
                    selectionArgs.NodeKey = treeNode.Key;
                    selectionArgs.State = new object[] { true, OperationEnum.Restore, retrofitIndex.Value.Trim() };
                    restoreEvent.Publish(selectionArgs);
                }
                return treeNode;
            }
            catch (NullReferenceException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns every digit run that follows a whitespace character, in order; e.g. "Project 1 -
        /// Scenario 2" gives {"1", "2"}, while "Scenario(3)" gives none. Null or empty text returns
        /// null, and other text without a match returns an empty array.
        /// </summary>
        private static string[] ParseNumber(string nodeText)
        {
            if (string.IsNullOrEmpty(nodeText))
            {
                return null;
            }
            Regex numberRegex = new Regex("\\s(\\d+)\\s*");
            MatchCollection matches = numberRegex.Matches(nodeText);
            string[] numbers = new string[matches.Count];
            for (int i = 0; i < matches.Count; i++)
            {
                numbers[i] = matches[i].Groups[1].Value;
            }
            return numbers;
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Retrieves the TreeNode for a given Navigation path.  
        /// Navigation path should be expressed as a series of text strings separated by dots.  
        /// </summary>
        /// <param name="navigationPath"></param>
        public override void NavigateTo(string navigationPath, ShowScreenOptions options)
        {
            // Walks the path by display text, one tree level per dot-separated segment, expanding
            // each matched node before going down. A segment with no match stops the walk with
            // nothing selected, though nodes matched so far stay expanded; e.g. "A.B" with "A"
            // present and "B" absent only expands "A". A node whose text contains a dot cannot be
            // reached, since the path is split at every dot.
            if (string.IsNullOrEmpty(navigationPath))
                return;

            NavigatorTreeNode targetNode = null;
            NavigatorTreeNodeCollection curLevelNodes = this.Children;
            foreach (string pathText in navigationPath.Split('.'))
            {
                if (targetNode != null)
                {
                    targetNode.IsExpanded = true;
                    curLevelNodes = targetNode.Children;
                }

                targetNode = FindChildByText(curLevelNodes, pathText);

                if (targetNode == null)
                    break;   // can't navigate any further down the tree.  
            }

            if (targetNode != null)
            {
                targetNode.SetSelectedWithoutSideEffects(true);
                targetNode.ExecuteShowScreen(options);
            }
        }

        /// <summary>
        /// Finds and returns the child node within the provided collection that matches the specified text, 
        /// or returns null if no match found.  
        /// </summary>
        /// <param name="children"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private static NavigatorTreeNode FindChildByText(NavigatorTreeNodeCollection children, String text)
        {
            // Matches by exact, case-sensitive text and skips null entries; a null collection
            // gives null.
            if (children == null)
                return null;

            foreach (NavigatorTreeNode node in children)
            {
                if (node != null && node.TextReadOnly == text)
                    return node;
            }
            return null;
        }

        #endregion


        #region Nested types

        /// <summary>
        /// Rewrites screen subject keys and headers read from saved XML into the form the current
        /// tree uses: keys are tied to the node's own key, and headers are rebuilt from the current
        /// project, scenario and category texts.
        /// </summary>
        private class ScreenSubjectAdapter
        {
            /// <summary>
            /// A null or empty node key or subject key returns the stored subject key unchanged.
            /// </summary>
            public static string ParseScreenSubjectKey(FormCategory category, string nodeKey, string screenSubjectKey)
            {
                if (string.IsNullOrEmpty(nodeKey) || string.IsNullOrEmpty(screenSubjectKey))
                {
                    return screenSubjectKey;
                }
                switch (category)
                {
                    // Setup keys get the project segment added in front unless it is already
                    // there; e.g. node "Project 2.Setup" with subject "Setup" gives "Project
                    // 2.Setup", and "Project 2.Setup" is kept as it is.
                    case FormCategory.Setup:
                        if (screenSubjectKey.StartsWith(nodeKey.Split('.')[0] + ".", StringComparison.Ordinal))
                        {
                            return screenSubjectKey;
                        }
                        return string.Format(CultureInfo.CurrentCulture, "{0}.{1}", nodeKey.Split('.')[0], screenSubjectKey);
                    // For these categories a subject key that contains the node key is kept, and
                    // any other is replaced by the node key itself; e.g. node "Project
                    // 1.Scenario(2)" keeps "Project 1.Scenario(2)" but turns "Scenario(2)" into
                    // "Project 1.Scenario(2)".
                    case FormCategory.SavingPotentials:
                    case FormCategory.ModifyHeatExchanger:
                    case FormCategory.Scenario:
                        if (screenSubjectKey.IndexOf(nodeKey) >= 0)
                        {
                            return screenSubjectKey;
                        }
                        return nodeKey;
                    // A key with at most two dot-separated parts gets the node key minus its last
                    // segment added in front. E.g. node "Project 1.Scenario(1).K" with subject
                    // "K.2" gives "Project 1.Scenario(1).K.2", the same form AddScenarioChildNode
                    // produces.
                    case FormCategory.RelocateE108:
                    case FormCategory.AddNewE400:
                        if (!(screenSubjectKey.Split('.').Length > 2))
                        {
                            return string.Format(CultureInfo.CurrentCulture, "{0}.{1}", nodeKey.Substring(0, nodeKey.LastIndexOf('.')), screenSubjectKey);
                        }
                        return screenSubjectKey;
                    default:
                        return screenSubjectKey;
                }
            }

            /// <summary>
            /// Rebuilds a header from the numbers found in it. With no number, or three or more,
            /// the text is kept. One number gives "{project text} - {category text}", and two
            /// numbers give project and scenario texts.
            /// </summary>
            public static string ParseScreenSubjectHeader(string originalText, FormCategory category)
            {
                string[] numbers = ParseNumber(originalText);
                if (numbers == null || numbers.Length == 0)
                {
                    return originalText;
                }
                string header;
                switch (numbers.Length)
                {
                    case 1:
                        header = string.Format(CultureInfo.CurrentCulture, "{0} - {1}", string.Format(CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Project), numbers[0]), EACFormFactory.CreateInstance().GetFormText(category));
                        break;
                    // With two numbers, a header of exactly two " - " parts becomes "{project} -
                    // {scenario}". A longer one keeps its later parts and has its first two parts
                    // replaced, e.g. "P 1 - S 2 - X" keeps " - X". Replace changes every
                    // occurrence of those part texts.
                    case 2:
                        string projectText = string.Format(CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Project), numbers[0]);
                        string scenarioText = string.Format(CultureInfo.CurrentCulture, EACFormFactory.CreateInstance().GetFormText(FormCategory.Scenario), numbers[1]);
                        string[] headerParts = originalText.Split(new string[] { " - " }, StringSplitOptions.None);
                        header = headerParts.Length == 2 ? string.Format(CultureInfo.CurrentCulture, "{0} - {1}", projectText, scenarioText) : originalText.Replace(headerParts[0], projectText).Replace(headerParts[1], scenarioText);
                        break;
                    default:
                        header = originalText;
                        break;
                }
                return header;
            }
        }

        #endregion
    }
}
