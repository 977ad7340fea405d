using System.Windows;
using System.Windows.Controls;
using BelneLia.Visualisation.CommonShell;
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using System.Text.RegularExpressions;
using EACConst = Belnelia.EnergyAnalysis.ClassLibrary.Constants;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// The node of Navigation TreeView
    /// </summary>
    public class EACTreeNode : BelneLia.Visualisation.CommonShell.SimpleNavigatorTreeNode
    {
        /// <summary>
        /// Menu Context Options
        /// </summary>
        public override void OnContextMenuOpening(ContextMenuEventArgs e, ContextMenu contextMenuToShow)
        {
            // Result-comparison nodes never get the "open in new tab" entry; the header is matched
            // case-insensitively by its text.
            if (this.NodeForm == FormCategory.ResultComparison)
            {
                var items = contextMenuToShow.Items.OfType<MenuItem>();
                if (items != null)
                {
                    var openNewTab = items.FirstOrDefault(p => (p.Header != null) && (p.Header.ToString().ToLower() == "open in new tab"));
                    if (openNewTab != null)
                    {
                        contextMenuToShow.Items.Remove(openNewTab);
                    }
                }
            }
            MenuItem item_Delete;
            // The delete entry is added fresh on every opening, so its Click handler captures this
            // node's current key and category.
            if (_hasDeleteOption)
            {
                item_Delete = new MenuItem();
                item_Delete.Header = UIResources.NavigationTreeView_NodeMenu_DeleteTitle;
                item_Delete.Click += (sender, arg) =>
                    {
                        // Cancelling either confirmation returns before any event is published, so
                        // nothing is cleared or removed.
                        if (this.NodeForm == FormCategory.Project && !UITreeNodeHelper.ConfirmDeleteProject())
                        {
                            return;
                        }

                        if (this.NodeForm == FormCategory.Scenario && !UITreeNodeHelper.ConfirmDeleteScenario())
                        {
                            return;
                        }

                        // The aggregator is resolved lazily here because the node may have been
                        // built without one.
                        if (this.EventAggregator == null)
                        {
                            this.EventAggregator = base.UnityContainer.Resolve<IEventAggregator>();
                        }

                        // Retrofit categories, scenarios and any key ending in "Scenario(n)" first
                        // ask the workflow to drop cached data for that scenario.
                        if (_category == FormCategory.RelocateE108 ||
                            _category == FormCategory.AddNewE400 ||
                            _category == FormCategory.ModifyHeatExchanger ||
                            _category == FormCategory.Scenario || new Regex(@"Scenario\((\d+)\)$").IsMatch(this.Key))
                        {
                            Regex reg = new Regex(@"Scenario\((\d+)\)");
                            // For a key such as "Scenario(3)" this yields "3 Scenario"; with no
                            // match the group is empty and the title is " Scenario".
                            string workSpaceTitle = reg.Match(this.Key).Groups[1].Value + " Scenario";
                            this.EventAggregator.GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs() { ControlType = WorkflowControl.ClearCachedData, State = new object[] { workSpaceTitle, _category, _ownedRetrofitIndex } });
                            //the workflow view no longer display, enable menu bar
                            if (_category == FormCategory.Scenario)
                            {
                                // Passing ScenarioNumber:-1 tells the navigation tree that no
                                // scenario workflow remains shown.
                                this.EventAggregator.GetEvent<WorkflowControlStateEvent>().Publish(new WorkflowControlStateArgs() { ControlType = WorkflowControl.NavigationTree, State = new object[] { this.Key, @"ScenarioNumber:-1" } });
                            }
                        }
                        // The tree update is published before the selection event, so the node is
                        // removed before the tab bar reacts to the delete.
                        this.EventAggregator.GetEvent<UpdateTreeEvent>().Publish(new UpdateTreeEventArgs() { Action = OperationEnum.Delete, State = this.Key, Category = _category });
                    //For tab control bar
                    this.EventAggregator.GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs() { NodeKey = this.Key, State = new object[] { true, OperationEnum.Delete, _ownedRetrofitIndex.ToString() } });

                };
                contextMenuToShow.Items.Add(item_Delete);
            }
            // Listeners receive the node and the menu and may still add or remove entries before
            // the base class shows it.
            if (this.EventAggregator == null)
            {
                this.EventAggregator = base.UnityContainer.Resolve<IEventAggregator>();
            }
            this.EventAggregator.GetEvent<RoutedCompositePresentationEvent<KeyValuePair<string, object>>>().Publish(new KeyValuePair<string, object>("NavigatorTreeNodeContextMenuEventKey", new object[] { this, contextMenuToShow }));
            base.OnContextMenuOpening(e, contextMenuToShow);
        }

        /// <summary>
        /// Gets whether the node should have the delete option.
        /// </summary>
        private bool _hasDeleteOption
        {
            get
            {
                // For projects the explicit HasDeleteOption flag is ignored; only the node keyed
                // "Project 1" has no delete entry.
                if (_category == FormCategory.Project)
                {
                    return this.Key == "Project 1" ? false : true;
                }

                // Without an explicit flag, setup and saving-potential nodes have no delete entry
                // and every other category has one.
                if (!HasDeleteOption.HasValue)
                {
                    return (_category != FormCategory.SavingPotentials
                        && _category != FormCategory.Setup 
                        && _category != FormCategory.Project);
                }
                return HasDeleteOption.Value;
            }
        }
        /// <summary>
        /// The category of the node belongs to.
        /// </summary>
        protected FormCategory _category = FormCategory.UnKnow;
        /// <summary>
        /// The index of scenario or retrofit retrun to.
        /// </summary>
        protected int _ownedRetrofitIndex = -1;
        /// <summary>
        /// Return the special flag of Node
        /// </summary>
        public string SpecialFlag { get; set; }
        /// <summary>
        /// Return the format of Text of Node.
        /// </summary>
        public string TextFormat { get; set; }
        ///<summary>
        /// Get or set the node's delete menu item visiblilty
        ///</summary>
        protected bool? HasDeleteOption;
        /// <summary>
        /// Gets the value of whether publis the node selected event when selecting.
        /// </summary>
        protected bool _isNeedToPublished = true;
        ///<summary>
        /// Get or set the node header
        ///</summary>
        public string HeaderData { get; set; }

        ///<summary>
        /// Notifies when the node IsSelected property changes.
        ///</summary>
        ///
        protected override void OnIsSelectedChanged()
        {
            // Selection is only forwarded when an aggregator exists; otherwise only the base
            // handling runs.
            if (this.IsSelected && this.EventAggregator != null)
            {
                if (_category == FormCategory.Project)
                {
                    // A project node passes its selection to its first child unless the background
                    // flag is set or it has no children; the base handler is skipped either way.
                    if (!MMViewModelContainer.bIsBackground && this.Children.Count > 0)
                    {
                        this.IsSelected = false;
                        this.Children[0].IsSelected = true;
                    }
                    return;
                }
                else
                {
                    OnSelected();
                }
            }
            base.OnIsSelectedChanged();
        }
        /// <summary>
        /// Expand to screen
        /// </summary>
        /// <param name="screen"></param>
        /// <returns></returns>
        public override bool ExpandToScreen(BelneLia.Visualisation.CommonShell.ScreenContentControl screen)
        {
            var r = base.ExpandToScreen(screen);
            if (r && this.IsSelected)
            {
                OnSelected();
            }
            return r;
        }
        /// <summary>
        /// Action to be performed when node selected
        /// </summary>
        protected virtual void OnSelected()
        {
            // Nodes with an unknown category never publish a selection.
            if (this._category == FormCategory.UnKnow)
            {
                return;
            }
            if (_isNeedToPublished)
            {
                bool isNeedToRaiseEvent = true;
                if (_category == FormCategory.Scenario)
                {
                    // A scenario that is empty or holds only a heat-exchanger step is announced
                    // but flagged so the event is not raised further.
                    if (this.Children.Count == 0 || (this.Children.Count == 1 && ((EACTreeNode)this.Children[0]).NodeForm == FormCategory.ModifyHeatExchanger))
                    {
                        isNeedToRaiseEvent = false;
                    }
                }
                //For tab control bar
                //State info: GUI Flag, ToolBar State, othter?
                this.EventAggregator.GetEvent<UITreeNodeSelectionEvent>().Publish(new UITreeNodeSelectionArgs() { NodeKey = this.Key ?? string.Empty, State = new object[] { false, _category, _category == FormCategory.Scenario && this.Children.Count() > 0, isNeedToRaiseEvent } });
            }
        }

        /// <summary>
        /// Runs the selection publishing without the usual selection side effects; a project
        /// redirects to its first child and does nothing when it has none.
        /// </summary>
        public void OnSelectedWithoutSideEffects()
        {
            if (_category != FormCategory.Project)
            {
                SetSelectedWithoutSideEffects(true);
                OnSelected();
            }
            else
            {
                if (this.Children.Count == 0)
                {
                    return;
                }
                this.Children[0].SetSelectedWithoutSideEffects(true);
                ((EACTreeNode)this.Children[0]).OnSelected();
            }
        }
        /// <summary>
        /// Get or set the category the node belongs to.
        /// </summary>
        public FormCategory NodeForm { get { return _category; } set { _category = value; } }

        public int OwnedRetorfitIndex { get { return _ownedRetrofitIndex; } }

        /// <summary>
        /// Has child node been selected ?
        /// </summary>
        /// <param name="parentNode"></param>
        public static bool HasChildNodeSelected(NavigatorTreeNode parentNode)
        {
            // Returns true when the node itself or any descendant at any depth is selected; a null
            // node gives false.
            if (parentNode == null)
            {
                return false;
            }

            if (parentNode.IsSelected)
            {
                return true;
            }

            if (parentNode.Children != null && parentNode.Children.Count > 0)
            {
                foreach (NavigatorTreeNode childNode in parentNode.Children)
                {
                    if (childNode.IsSelected)
                    {
                        return true;
                    }

                    else if (HasChildNodeSelected(childNode))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
