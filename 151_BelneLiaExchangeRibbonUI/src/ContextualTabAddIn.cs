/*
 * Connects a ContextualTab ribbon to callbacks supplied by the host. AddContextualTabToRibbon
 * gives the tab a ContextualTabViewModel, passes on the search, back, forward and MyExchange
 * actions, hooks the filter-panel fade handlers and installs the tab as the screen's only
 * contextual ribbon. When a search or feature search completes, the matching dropdown is rebuilt
 * from the event's top course list: up to five entries sorted by name, plus a "more" entry when
 * the list is longer. Choosing an entry, or an item from a "more" dialog, builds a StartContext
 * and passes it to Facet_DoSearch. While the query selector is loading, both dropdowns are
 * disabled, and Dispose unhooks the fade handlers.
 */
using System;
using Infragistics.Windows.Ribbon;
using BelneLia.Exchange.Launcher;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.Controls.Support.Commands;
using BelneLia.Visualisation.CommonShell;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Exchange.MarketplaceControlWpf;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Exchange.MarketplaceControlWpf.Controls;
using BelneLia.Exchange.Resource;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.Downloader;

namespace BelneLia.Exchange.RibbonUI
{
    public class ContextualTabAddIn : IDisposable
    {
        /// <summary>
        /// Created once in the constructor; every method works on this single tab instance.
        /// </summary>
        private ContextualTab contextualRibbon;
        /// <summary>
        /// Must be assigned before any menu click or view-model search, because every call site
        /// invokes it without a null check.
        /// </summary>
        public Action<StartContext> Facet_DoSearch { get; set; }
        public RoutedEventHandler FiltersPanelFadeIn { get; set; }
        public RoutedEventHandler FiltersPanelFadeOut { get; set; }
        public IUnityContainer UnityContainer { get; set; }

        public Action MyExchangeAction { get; set; }
        public Action BackAction { get; set; }
        public Action ForwardAction { get; set; }
        /// <summary>
        /// AddContextualTabToRibbon overwrites both setters with the tab's own methods, so they are
        /// only useful once that call has run.
        /// </summary>
        public Action<bool> SetBackButtonAction { get; set; }
        public Action<bool> SetForwardButtonAction { get; set; }
        public ContextualTabAddIn(IProductCommunication pCommu)
        {
            this.contextualRibbon = new ContextualTab(pCommu);
        }

        public void AddContextualTabToRibbon(IUnityContainer container, BelneLia.Visualisation.CommonShell.ScreenContentControl screencontrol)
        {
            ContextualTabViewModel viewModel = new ContextualTabViewModel(container);
            this.contextualRibbon.DataContext = viewModel;
            #region "add Button event"

            // The lambda reads Facet_DoSearch each time it runs, so a later reassignment is still
            // honoured.
            viewModel.DoSearchAction = (StartContext context) =>
            {
                this.Facet_DoSearch(context);
            };
            // These three delegates are copied at this moment; assigning BackAction, ForwardAction
            // or MyExchangeAction afterwards does not reach the view model.
            viewModel.BackAction = BackAction;
            viewModel.ForwardAction = ForwardAction;
            viewModel.DoMyExchangeAction = MyExchangeAction;

            SetBackButtonAction = contextualRibbon.SetBackButton;
            SetForwardButtonAction = contextualRibbon.SetForwardButton;
            #endregion

            #region "add panel event"

            // Removing before adding stops the same handler from being attached twice when this
            // method is called more than once.
            contextualRibbon.FiltersFadeInClick -= FiltersPanelFadeIn;
            contextualRibbon.FiltersFadeInClick += FiltersPanelFadeIn;

            contextualRibbon.FiltersFadeOutClick -= FiltersPanelFadeOut;
            contextualRibbon.FiltersFadeOutClick += FiltersPanelFadeOut;
            #endregion

            // Clearing first leaves this tab as the only contextual ribbon on the screen.
            screencontrol.ContextualRibbons.Clear();
            screencontrol.ContextualRibbons.Add(contextualRibbon);
        }


        public void theMain_EventHandlerSearchCompeted(object sender, EventSearchCompletedExtArgs e)
        {
            var actionItem = GetActionItem(e);
            contextualRibbon.ELearningDropdownButton.Caption = ResourceLoader.LoadString("LearnAbout");
            BuildRibbonButton(contextualRibbon.ELearningDropdownButton, actionItem, e,
                itemMain_Click, itemMore_Click);
        }

        private void BuildRibbonButton(MenuTool menuTool, ActionItem actionItem, EventSearchCompletedExtArgs e,Action<object,RoutedEventArgs> itemMain_Click,Action<object,RoutedEventArgs> itemMore_Click  )
        {
            // Existing entries are removed first, so each search replaces the previous menu; an
            // empty or null list only disables the button.
            menuTool.Items.Clear();
            if (actionItem.DropDownList != null && actionItem.DropDownList.Count > 0)
            {
                int num = 0;
                // Caps the visible entries. With 8 items the first 5 by DisplayName are shown, and
                // because 8 > 5 a "more" entry is appended; with exactly 5 items no "more" entry
                // appears.
                int count = 5;
                menuTool.IsEnabled = true;
                try
                {
                    // Any exception while adjusting the list against the executed query is
                    // discarded, and the menu is built from the list as it stands.
                    Commons.FixGroupList(e.ExecutedQueryBuilder, actionItem.DropDownList);
                }
                catch (Exception ex)
                {
                }

                List<ActionItem> displayCoursesItems = actionItem.DropDownList.OrderBy<ActionItem, string>(t =>
                                                                                                     t.DisplayName).
                    ToList<ActionItem>();
                foreach (ActionItem item in displayCoursesItems)
                {
                    if (num >= count)
                    {
                        break;
                    }
                    num++;
                    ToolMenuItem subItem = new ToolMenuItem();
                    subItem.Header = item.DisplayName;
                    // Each screen tip shows the item's 145x90 image scaled to 80x50, together with
                    // its tooltip text.
                    DocumentSetInfoUIx info = new DocumentSetInfoUIx(item.Info);
                    System.Drawing.Bitmap image145X90 = new System.Drawing.Bitmap(info.Image145x90.StreamSource);
                    XamRibbonScreenTip screenTip = new XamRibbonScreenTip();
                    screenTip.Header = item.DisplayName;
                    screenTip.ContentImage = UtilCode.ConvertImage(image145X90, 80, 50);
                    screenTip.FooterSeparatorVisibility = Visibility.Hidden;
                    screenTip.Content = new TextBlock()
                    {
                        Text = item.ToolTip
                    };
                    subItem.ToolTip = screenTip;

                    // The tag holds the ActionItem that itemMain_Click reads back to start the
                    // search.
                    subItem.Tag = item;
                    subItem.Click += itemMain_Click.Invoke;

                    menuTool.Items.Add(subItem);
                }
                if (actionItem.DropDownList.Count>count)
                {
                    ToolMenuItem item = new ToolMenuItem();
                    item.Header = ResourceLoader.LoadString("MoreCourse");
                    // The "more" entry carries the whole event args, which the dialog receives as
                    // its DataParameter.
                    item.Tag = e;
                    item.Click += itemMore_Click.Invoke;

                    menuTool.Items.Add(item);
                }
            }
            else
            {
                menuTool.IsEnabled = false;
            }
        }

        /// <summary>
        /// Copies Top6CourseList into a list of DocumentSetInfo, which stays empty when the list is
        /// null or empty, and asks the dynamic update helper for the courses matching that result.
        /// </summary>
        private static ActionItem GetActionItem(EventSearchCompletedExtArgs e)
        {
            List<DocumentSetInfo> results = new List<DocumentSetInfo>();
            if (e.Top6CourseList != null && e.Top6CourseList.Count > 0)
            {
                foreach (DocumentSetInfoUIx item in e.Top6CourseList)
                {
                    results.Add(item);
                }
            }

            return DynamicUpdateHelper.DynamicInstance.GetCoursesOfSearchResult(results, true);
        }


        /// <summary>
        /// Same flow as the course dropdown, but it fills the feature button and opens the features
        /// dialog from its "more" entry.
        /// </summary>
        public void theMain_EventHandlerSearchFeaturesCompeted(object sender, EventSearchCompletedExtArgs e)
        {
            var actionItem = GetActionItem(e);
            contextualRibbon.featureButton.Caption = ResourceLoader.LoadString("RelatedFeatures");
            BuildRibbonButton(contextualRibbon.featureButton, actionItem, e,
                itemMain_Click, featuresItemMore_Click);

        }
        /// <summary>
        /// Disables both dropdowns while the query selector is loading; they are enabled again only
        /// when a completed search rebuilds them with a non-empty list.
        /// </summary>
        public void _MainUI_EventBackendOnLoadingHandler(object sender, EventLoadStatusExtArgs e)
        {
            if (e.WhoIsWorking == DataLoadComponent.QuerySelector)
            {
                var elearnButton = contextualRibbon.ELearningDropdownButton;
                elearnButton.IsEnabled = false;
                var featureButton = contextualRibbon.featureButton;
                featureButton.IsEnabled = false;

            }
        }
        /// <summary>
        /// Shows the dialog modally, owned by the menu item's window. If the dialog closes without
        /// a selection, no search is started.
        /// </summary>
        private void itemMore_Click(object sender, RoutedEventArgs e)
        {
            ToolMenuItem menuItem = sender as ToolMenuItem;

            if (menuItem != null && menuItem.Tag is EventSearchCompletedExtArgs)
            {
                MoreDialog dialogWindow = new MoreDialog(false)
                {
                    DataParameter = menuItem.Tag as EventSearchCompletedExtArgs
                };
                dialogWindow.Owner = Window.GetWindow(menuItem);
                dialogWindow.ShowDialog();
                var selective = dialogWindow.SelectedItem;
                if (selective != null)
                {
                    this.Facet_DoSearch(UtilCode.BuildStartContext(selective));
                }
            }
        }

        /// <summary>
        /// Works like itemMore_Click, but uses the features dialog.
        /// </summary>
        private void featuresItemMore_Click(object sender, RoutedEventArgs e)
        {
            ToolMenuItem menuItem = sender as ToolMenuItem;

            if (menuItem != null && menuItem.Tag is EventSearchCompletedExtArgs)
            {
                MoreFeatruesDialog dialogWindow =
                    new MoreFeatruesDialog
                    {
                        DataParameter = menuItem.Tag as EventSearchCompletedExtArgs
                    };
                dialogWindow.Owner = Window.GetWindow(menuItem);
                dialogWindow.ShowDialog();
                ActionItem selective = dialogWindow.SelectedItem;
                if (selective != null)
                {
                    Facet_DoSearch(UtilCode.BuildStartContext(selective));
                }
            }
        }

        private void itemMain_Click(object sender, RoutedEventArgs e)
        {
            ToolMenuItem menuItem = sender as ToolMenuItem;

            if (menuItem != null)
            {
                ActionItem oItem = menuItem.Tag as ActionItem;

                // The static CanSearch flag is set to true whenever the sender is a menu item,
                // even if its tag is not an ActionItem.
                MarketplaceControlWpf.MarketplaceControlWpf.CanSearch = true;

                if (oItem != null)
                {
                    this.Facet_DoSearch(UtilCode.BuildStartContext(oItem));
                }
            }
        }

        public void FiltersCheckBoxUncheck(object sender, RoutedEventArgs e)
        {
            if (contextualRibbon != null)
            {
                contextualRibbon.UnCheckFiltersCheckBox();
            }
        }
        public void FiltersCheckChecked(object sender, RoutedEventArgs e)
        {
            if (contextualRibbon!=null)
            {
                contextualRibbon.CheckFiltersCheckBox();
            }
        }

        /// <summary>
        /// Passes each open application window to CommonHelper.ActiveExchageTab with true.
        /// </summary>
        public void ActiveExchangeTab(object sender, RoutedEventArgs e)
        {
            foreach (Window item in Application.Current.Windows)
            {
                CommonHelper.ActiveExchageTab(item, true);
            }
        }

        /// <summary>
        /// Removes whatever handlers the properties hold now; if a property was reassigned after
        /// wiring, the handler attached earlier stays subscribed.
        /// </summary>
        public void Dispose()
        {
            this.contextualRibbon.FiltersFadeInClick -= FiltersPanelFadeIn;
            this.contextualRibbon.FiltersFadeOutClick -= FiltersPanelFadeOut;
        }
    }
}
