namespace BelneLia.LanroVex.MMControls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Xml.Linq;

    using BelneLia.WpfControls.Engineering;
    using BelneLia.CydaRa.CxsViewModel;
    using Infragistics.Windows.Controls;
    using Microsoft.Practices.Unity;
    using Infragistics.Windows.Ribbon;

    /// <summary>
    /// TabStrip control derives from the Control class and contains a collection of TabItems.
    /// </summary>
    /// <!-- Commands: None -->
    /// <!-- Examples: None -->
    /// <!-- Status: Active/Complete -->
    [TemplatePart(Name = "PART_TabControl", Type = typeof(TabControl))]
    [ContentProperty("Items")]
    public class MMTabStrip : Control, IShellZoomable, IAesControlContainer, IViewModelDisposable, IFormSettings, IShellContextualRibbonEnabled
    {
        /// <summary>Identifies the <see cref="MMTabStrip.SelectedTabItemChanged"/> event.</summary>
        public static readonly RoutedEvent SelectedTabItemChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedTabItemChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MMTabStrip));

        /// <summary>Identifies the <see cref="MMTabStrip.SelectedTabItem"/> dependency property.</summary>
        public static readonly DependencyProperty SelectedTabItemProperty =
            DependencyProperty.Register("SelectedTabItem", typeof(MMTabItem), typeof(MMTabStrip), new UIPropertyMetadata(new PropertyChangedCallback(OnSelectedTabItemPropertyChanged)));

        /// <summary>
        /// Fixed for the control's lifetime: Items has no setter and ContentProperty routes XAML
        /// children here. OnClosed empties it.
        /// </summary>
        private ObservableCollection<MMTabItem> _items = new ObservableCollection<MMTabItem>();
        /// <summary>
        /// Last zoom factor, 1 until the shell zooms; reapplied after every tab switch so newly
        /// shown content matches.
        /// </summary>
        private double _zoomFactor = 1d;

        public static readonly DependencyProperty UnityContainerProperty =
            DependencyProperty.RegisterAttached("UnityContainer", typeof(IUnityContainer), typeof(MMTabStrip),
            new PropertyMetadata(null, OnUnityContainerPropertyChanged));

        /// <summary>
        /// Initializes static members of the <see cref="TabStrip"/> class.
        /// </summary>
        static MMTabStrip()
        {
            // This OverrideMetadata call tells the system that this element wants to provide
            // a style that is different than its base class.
            // This style is defined in themes\generic.xaml
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTabStrip), new FrameworkPropertyMetadata(typeof(MMTabStrip)));

            // A class handler sees SelectionChanged bubbling from any descendant selector,
            // including lists inside tab pages; the handler filters on OriginalSource.
            EventManager.RegisterClassHandler(typeof(MMTabStrip), Selector.SelectionChangedEvent, new SelectionChangedEventHandler(TabControl_SelectionChanged));
            // Hiding the selected tab must move the selection, otherwise a hidden tab stays
            // active.
            EventManager.RegisterClassHandler(typeof(MMTabStrip), MMTabItem.VisibilityChangedEvent, new RoutedPropertyChangedEventHandler<Visibility>(MMTabItem_VisibilityChangedEvent));
        }

        #region SelectedTabChanged Event

        /// <summary>Occurs when the selected tab changes.</summary>
        public event RoutedEventHandler SelectedTabItemChanged
        {
            add { AddHandler(SelectedTabItemChangedEvent, value); }
            remove { RemoveHandler(SelectedTabItemChangedEvent, value); }
        }

        /// <summary>
        /// Called whenever the <see cref="SelectedTabItem" /> property changes and
        /// raises the <see cref="SelectedTabItemChanged" /> event.
        /// </summary>
        protected virtual void OnSelectedTabItemChanged()
        {
            RaiseEvent(new RoutedEventArgs(SelectedTabItemChangedEvent, this));
        }
        #endregion

        #region SelectedTabItem Property

        /// <summary>
        /// Gets or sets the selected <see cref="TabItem"/> in the <see cref="TabStrip"/>
        /// </summary>
        public MMTabItem SelectedTabItem
        {
            get { return (MMTabItem)GetValue(SelectedTabItemProperty); }
            set { SetValue(SelectedTabItemProperty, value); }
        }

        /// <summary>Handles the SelectedTabChanged event</summary>
        private static void OnSelectedTabItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MMTabStrip control = d as MMTabStrip;
            // The changed event is raised before the ribbon helper moves its handlers from the old
            // tab item to the new one; the helper is created on first use.
            control.OnSelectedTabItemChanged();

            control.ContextualRibbonHelper.UpdateEventHandler(e.OldValue, e.NewValue);
        }
        #endregion

        public MMTabStrip()
        {
        }

        /// <summary>
        /// Save the id of the selected tab.
        /// </summary>
        public void AboutToClose()
        {
            // Stores the Name, not the Header, of the selected tab under "selected_tab", or an
            // empty string when none is selected; OnUnityContainerChanged reads it back. Requires
            // UnityContainer to be set.
            this.UnityContainer.Resolve<CxvSharedParameters>().EnsureParameter("selected_tab").Value = this.GetActiveTabId();
        }

        /// <summary>
        /// If the active tab became invisible, need to find a new active tab.
        /// </summary>
        private void UpdateNewActiveTab()
        {
            // Nothing happens when no tab is selected. The first
            // visible item in Items order takes over; with none visible the hidden tab stays
            // selected.
            MMTabItem activeTab = this.ActiveTab;
            if (activeTab != null && activeTab.Visibility != Visibility.Visible)
            {
                // find one first and select it
                foreach (MMTabItem item in this.Items)
                {
                    if (item.Visibility == Visibility.Visible)
                    {
                        item.IsSelected = true;
                        break;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<MMTabItem> Items
        {
            get
            {
                return _items;
            }
        }

        #region UnityContainer Property
        /// <summary>
        /// Dependency lets Unity BuildUp inject the container; the change callback then restores
        /// the saved tab and builds up every tab item.
        /// </summary>
        [Dependency, DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IUnityContainer UnityContainer
        {
            get { return (IUnityContainer)GetValue(UnityContainerProperty); }
            set { SetValue(UnityContainerProperty, value); }
        }

        private static void OnUnityContainerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            MMTabStrip simulation = d as MMTabStrip;
            // Assigning the same container again does nothing.
            if (simulation != null && args.NewValue != args.OldValue)
            {
                simulation.OnUnityContainerChanged(args.OldValue as IUnityContainer, args.NewValue as IUnityContainer);
            }
        }

        /// <summary>
        /// if the container changes, retrieve the selected tab and set it and
        /// resolve dependencies for all the tabs
        /// </summary>
        /// <param name="oldContainer">previous container</param>
        /// <param name="newContainer">current container</param>
        protected virtual void OnUnityContainerChanged(IUnityContainer oldContainer, IUnityContainer newContainer)
        {
            if (newContainer != null)
            {
                CxvSharedParameters parameters = newContainer.Resolve<CxvSharedParameters>();
                if (parameters != null && parameters.Parameters.Find("selected_tab") != null)
                {
                    CxvParameter param = parameters.Parameters.Find("selected_tab");
                    if (param != null && param.Value != null)
                    {
                        // SetTabById defers the selection through the dispatcher, so ActiveTab
                        // still reports the old tab when this method returns.
                        if (this.GetActiveTabId() != param.Value.ToString())
                        {
                            this.SetTabById(param.Value.ToString());
                        }
                    }
                }

                // move the resolve dependency to here because it can resolve the child DP
                // now it when it is mde from xaml and there is no UpBuild call for this Unity container
                foreach (MMTabItem item in this.Items)
                {
                    // BuildUp uses the runtime type so members declared on derived tab item types
                    // are injected. Only items present now are built up; later additions are not.
                    newContainer.BuildUp(item.GetType(), item);
                }
            }
        }
        #endregion
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The part is looked up as XamTabControl; any other control type leaves selection
            // syncing and the initial selection unwired.
            XamTabControl tabControl = Template.FindName("PART_TabControl", this) as XamTabControl;
            if (tabControl != null)
            {
                tabControl.SelectionChanged += new SelectionChangedEventHandler(this.tab_SelectionChanged);
                if (ActiveTab != null)
                {
                    // Carries a selection made before the template was applied into the tab
                    // control.
                    tabControl.SelectedItem = ActiveTab;
                }
            }
        }
        #region Private Methods

        /// <summary>
        /// Event handler to the selected item changed event.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Change's arguments.</param>
        private void tab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reads IsSelected on the items instead of the event arguments, so SelectedTabItem
            // always equals ActiveTab.
            this.SelectedTabItem = this.ActiveTab;
        }

        #endregion

        /// <summary>
        /// Dump the active view model to the console
        /// </summary>
        /// <returns>info</returns>
        public string DumpActiveViewModel()
        {
            string viewModel = string.Empty;
            // Takes the first selected item, while ActiveTab takes the last. Returns an empty
            // string when nothing is selected or the content is not an MMTabPage.
            foreach (MMTabItem item in this.Items)
            {
                if (item.IsSelected)
                {
                    MMTabPage page = item.Content as MMTabPage;
                    if (page == null)
                    {
                        break;
                    }

                    viewModel = page.DumpViewModel();
                    break;
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Dump the active view model to the file
        /// </summary>
        /// <param name="fileName">output file</param>
        /// <returns>info</returns>
        public string DumpActiveViewModelTo(string fileName)
        {
            // DumpViewModelTo is called only when the first selected item holds an MMTabPage.
            string viewModel = string.Empty;
            foreach (MMTabItem item in this.Items)
            {
                if (item.IsSelected)
                {
                    MMTabPage page = item.Content as MMTabPage;
                    if (page == null)
                    {
                        break;
                    }

                    viewModel = page.DumpViewModelTo(fileName);
                    break;
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Determine if the next tab has incomplete issues and set it as selected.
        /// </summary>
        /// <param name="messages">incomplete messages of the tab</param>
        /// <returns>0 - active incomplete, 1 - next incomplete, -1 - not found</returns>
        public int NextHit(out string messages)
        {
            // Null Accessible counts as accessible; null Complete counts as not incomplete. Result
            // 0 leaves the selection alone and returns the active tab's messages; 1 selects
            // another tab with messages null; -1 changes nothing.
            MMTabItem currentTab = null;

            // step 1: look for active incomplete tab
            foreach (MMTabItem item in this.Items)
            {
                if (item.IsSelected)
                {
                    currentTab = item;

                    // this is the active tab and check whether active tab itself is incomplete
                    if (item.Accessible != null)
                    {
                        if (!(bool)item.Accessible)
                        {
                            // continue keeps scanning with currentTab set, so an inaccessible or
                            // complete active tab falls through to the search after it.
                            continue;
                        }
                    }

                    if (item.Complete == null)
                    {
                        continue;
                    }

                    if ((bool)item.Complete)
                    {
                        continue;
                    }

                    messages = item.CompletionMessages;
                    return 0;
                }
                else if (currentTab != null)
                {
                    // Only items after the selected one reach this branch.
                    if (item.Accessible != null)
                    {
                        if (!(bool)item.Accessible)
                        {
                            continue;
                        }
                    }

                    // look for next incomplete tab
                    if (item.Complete != null)
                    {
                        if (!(bool)item.Complete)
                        {
                            // Example: A complete, B selected and complete, C incomplete selects C
                            // and returns 1.
                            item.IsSelected = true;                            
                            messages = null;
                            return 1;
                        }
                    }
                }
            }

            // step 2: look for any incomplete tab starting from the first
            foreach (MMTabItem item in this.Items)
            {
                // Wrap around: scan from the start up to, but not including, the selected tab.
                // With no tab selected, currentTab is null and every item is scanned.
                if (item == currentTab)
                {
                    break;
                }

                if (item.Accessible != null)
                {
                    if (!(bool)item.Accessible)
                    {
                        continue;
                    }
                }

                // look for next incomplete tab
                if (item.Complete != null)
                {
                    if (!(bool)item.Complete)
                    {
                        // Example: only A incomplete while B is selected; step 1 finds nothing and
                        // this selects A.
                        item.IsSelected = true;                        
                        messages = null;
                        return 1;
                    }
                }
            }

            messages = null;
            return -1;
        }

        /// <summary>
        /// Is some tab incomplete?
        /// </summary>
        /// <returns>True if yes; False otherwise</returns>
        public bool IsIncomplete()
        {
            // Same null rules as NextHit. Visibility is not checked, so a hidden but accessible
            // incomplete tab still counts.
            foreach (MMTabItem item in this.Items)
            {
                if (item.Accessible != null)
                {
                    if (!(bool)item.Accessible)
                    {
                        continue;
                    }
                }

                if (item.Complete != null)
                {
                    if (!(bool)item.Complete)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Disable/enable all the tab controls
        /// </summary>
        /// <param name="disabled">a flag to disable or not</param>
        public void TabDisable(bool disabled)
        {
            foreach (MMTabItem item in this.Items)
            {
                // Applies to every item, hidden ones included.
                item.TabDisabled = disabled;
            }
        }

        #region IShellZoomable
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                // Only the active tab's content decides; with no selection or non-zoomable
                // content, zoom is reported as supported.
                if (ActiveTab != null)
                {
                    var zoomableObject = ActiveTab.Content as IShellZoomable;
                    if (zoomableObject != null)
                    {
                        return zoomableObject.SupportsZoom;
                    }
                }

                return true;
            }
        }

        void IShellZoomable.Zoom(double factor)
        {
            // go through the properties
            OnZoom(factor);
        }

        /// <summary>
        /// Cascade the zooming to all tabs
        /// </summary>
        /// <param name="factor">changed value</param>
        protected virtual void OnZoom(double factor)
        {
            // Stored before the cascade so the selection handler can reapply it. Every tab's
            // content is zoomed, not only the visible one.
            _zoomFactor = factor;
            foreach (MMTabItem item in this.Items)
            {
                var zoomableObject = item.Content as IShellZoomable;
                if (zoomableObject != null)
                {
                    zoomableObject.Zoom(factor);
                }
            }
        }
        #endregion

        /// <summary>
        /// Catch the tab selection change to rezoom
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">arguments of the event</param>
        private static void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selectors inside tab pages also bubble SelectionChanged; only changes raised by a
            // TabControl, including nested ones in pages, trigger a rezoom.
            if (e.OriginalSource is TabControl)
            {
                MMTabStrip control = sender as MMTabStrip;
                // Loaded priority runs after pending layout and render work, so content shown by
                // the switch exists when the zoom is reapplied.
                control.Dispatcher.BeginInvoke((Action)(() => control.OnZoom(control._zoomFactor)),
                    System.Windows.Threading.DispatcherPriority.Loaded);
            }
        }

        /// <summary>
        /// Catch the Visibility changed event so that the new active can be found.
        /// </summary>
        /// <param name="sender">MMTabStrip</param>
        /// <param name="e">Event arguments</param>
        private static void MMTabItem_VisibilityChangedEvent(
            object sender,
            RoutedPropertyChangedEventArgs<Visibility> e)
        {
            (sender as MMTabStrip).UpdateNewActiveTab();
        }

        /// <summary>
        /// Get or set the active tab
        /// </summary>
        public MMTabItem ActiveTab
        {
            get
            {
                // No break: if several items report IsSelected, the last one in Items wins; null
                // when none is selected.
                MMTabItem tab = null;
                foreach (MMTabItem item in this.Items)
                {
                    if (item.IsSelected)
                    {
                        tab = item;
                    }
                }

                return tab;
            }

            set
            {
                foreach (MMTabItem item in this.Items)
                {
                    // A value that is null or not in Items is ignored. Other items' IsSelected is
                    // not cleared here.
                    if (value == item)
                    {
                        item.IsSelected = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Get the active tab name
        /// </summary>
        /// <returns>name of the current selected tab</returns>
        public string GetActiveTabName()
        {
            // Header text, or an empty string when nothing is selected or the header is null.
            string name = string.Empty;
            MMTabItem tab = this.ActiveTab;
            if (tab != null)
            {
                if (tab.Header != null)
                {
                    name = tab.Header.ToString();
                }
            }

            return name;
        }

        /// <summary>
        /// Get the active tab id
        /// </summary>
        /// <returns>name of the current selected tab</returns>
        public string GetActiveTabId()
        {
            string name = string.Empty;
            MMTabItem tab = this.ActiveTab;
            if (tab != null)
            {
                if (tab.Name != null)
                {
                    // Uses Name, which is what SetTabById and the saved "selected_tab" value match
                    // against.
                    name = tab.Name;
                }
            }

            return name;
        }

        /// <summary>
        /// Select the tab with the given name
        /// </summary>
        /// <param name="sTabName">tab name</param>
        /// <returns>True - found; False - not found</returns>
        public bool SetTab(string sTabName)
        {
            bool found = false;
            foreach (MMTabItem item in this.Items)
            {
                if (item.Header != null)
                {
                    // Culture-sensitive, case-sensitive compare of the header text; sTabName must
                    // not be null once any header is set. Selection happens immediately, unlike
                    // SetTabById.
                    if (sTabName.CompareTo(item.Header.ToString()) == 0)
                    {
                        // this is the needed one
                        item.IsSelected = true;
                        found = true;
                        break;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Set the tab with the given id
        /// </summary>
        /// <param name="sTabName">id of the tab need to set</param>
        /// <returns>True - fount, False - not found</returns>
        public bool SetTabById(string sTabName)
        {
            bool found = false;
            foreach (MMTabItem item in this.Items)
            {
                // Exact, case-sensitive match on Name.
                if (item != null && sTabName == item.Name)
                {
                    // Selection is deferred through the dispatcher, so true is returned before the
                    // tab is actually selected.
                    this.Dispatcher.BeginInvoke((Action)(() => { item.IsSelected = true; }));
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Get the disable reason of the active tab
        /// </summary>
        public string DisabledPrompt
        {
            get
            {
                foreach (MMTabItem item in this.Items)
                {
                    // First selected item; null when none.
                    if (item.IsSelected)
                    {
                        return item.DisabledPrompt;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Dispose the contained view models
        /// </summary>
        void IViewModelDisposable.DisposeViewModel()
        {
            foreach (MMTabItem item in this.Items)
            {
                // Only content implementing IViewModelDisposable is disposed; other content is
                // left alone.
                IViewModelDisposable viewModelDisposable = item.Content as IViewModelDisposable;
                if (viewModelDisposable != null)
                {
                    viewModelDisposable.DisposeViewModel();
                }
            }
        }

        /// <summary>
        /// Save the tab's form settings in item["_tabContext"] wit format of
        /// tabId=>tab settings, e.g."
        /// <root>
        ///   <tabs>
        ///     <tab id="Main">settings for Main pta</tab>
        ///     <tab id="Advanced>settings for Advanced pane</tab>
        ///   </tabs>
        /// </root>
        /// Inside each tab setting, the content is generated by each subtab:
        /// <root>
        ///   <tab subtab="a_summary">
        ///     <gridSettings>blahblah</gridSettings>
        ///     <expanded>true</expanded>
        ///   </tab>
        ///   <tab subtab="b_campbell">
        ///     <gridSettings>blahblah</gridSettings>
        ///     <expanded>true</expanded>
        ///   </tab>
        /// </root>
        /// </summary>
        /// <returns>settings string</returns>
        public string SaveFormSettings()
        {
            Dictionary<string, string> tabs = new Dictionary<string, string>();
            foreach (MMTabItem item in this.Items)
            {
                // Keyed by the Header text, not Name; items whose Header is not a string are
                // skipped. Two tabs with the same header text make Add throw ArgumentException.
                string name = item.Header as string;
                if (!string.IsNullOrEmpty(name))
                {
                    string setting = item.SaveFormSettings();
                    if (!string.IsNullOrEmpty(setting))
                    {
                        tabs.Add(name, setting);
                    }
                }
            }

            // Null, not an empty document, when no tab produced settings.
            if (tabs.Count > 0)
            {
                XDocument doc = new XDocument(new XElement("root"));

                var tabContext = new XElement("tabs");
                doc.Root.Add(tabContext);

                foreach (KeyValuePair<string, string> tab in tabs)
                {
                    XElement tabElement = new XElement("tab");
                    tabElement.SetAttributeValue("id", tab.Key);
                    // The item's settings go in as text, so any XML inside is escaped;
                    // RestoreFormSettings reads it back through element.Value unescaped.
                    tabElement.SetValue(tab.Value);
                    tabContext.Add(tabElement);
                }

                return doc.ToString();
            }

            return null;
        }

        /// <summary>
        /// Restore the tabs' form settings inside this tab control.
        /// The input setting is saved by the following format:
        /// tabId=>tab settings, e.g."
        /// <root>
        ///   <tabs>
        ///     <tab id="Main">
        ///        <root>
        ///          <tab subtab="a_summary">
        ///            <gridSettings>blahblah</gridSettings>
        ///            <expanded>true</expanded>
        ///          </tab>
        ///          <tab subtab="b_campbell">
        ///            <gridSettings>blahblah</gridSettings>
        ///            <expanded>true</expanded>
        ///          </tab>
        ///        <root>
        ///     </tab>
        ///     <tab id="Advanced>settings for Advanced pane</tab>
        ///   </tabs>
        /// </root>
        /// </summary>
        /// <param name="settings">saved format</param>
        public void RestoreFormSettings(string settings)
        {
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            // Malformed text throws XmlException here.
            XDocument doc = XDocument.Parse(settings);
            if (doc == null)
            {
                return;
            }

            // Only the first tabs element is read.
            var tabContext = doc.Root.Elements("tabs").FirstOrDefault();
            if (tabContext != null)
            {
                foreach (XElement element in tabContext.Elements())
                {
                    string id = (string)element.Attribute("id");
                    // Header match ignores case under the current culture, while saving writes the
                    // header verbatim. Unknown ids are ignored and the first matching item wins.
                    var item = this.Items.FirstOrDefault(x => string.Equals(x.Header as string, id, StringComparison.CurrentCultureIgnoreCase));
                    if (item != null)
                    {
                        item.RestoreFormSettings(element.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Contextual ribbon helper.
        /// </summary>
        protected ShellContextualRibbonEnabledHelper ContextualRibbonHelper
        {
            get
            {
                // Created on first use; DetachContextualRibbonTabsChanged does nothing until then.
                if (_contextualRibbonHelper == null)
                {
                    _contextualRibbonHelper = new ShellContextualRibbonEnabledHelper(this);
                }

                return _contextualRibbonHelper;
            }
        }

        /// <summary>
        /// The ribbon tabs for the currently selected tab item.
        /// </summary>
        public ObservableCollection<RibbonTabItem> ContextualRibbonTabs
        {
            get
            {
                // Forwards the selected item's collection; null when nothing is selected.
                if (this.SelectedTabItem != null)
                {
                    return this.SelectedTabItem.ContextualRibbonTabs;
                }

                return null;
            }
        }

        /// <summary>
        /// Header text for the contextual ribbon group.
        /// </summary>
        public string ContextualRibbonHeader
        {
            get
            {
                // A non-blank explicit header overrides the selected tab's; whitespace-only counts
                // as unset.
                if (!string.IsNullOrWhiteSpace(_contextualRibbonHeader))
                {
                    return _contextualRibbonHeader;
                }

                if (this.SelectedTabItem != null)
                {
                    return this.SelectedTabItem.ContextualRibbonHeader;
                }

                return null;
            }

            set
            {
                _contextualRibbonHeader = value;
            }
        }

        private ShellContextualRibbonEnabledHelper _contextualRibbonHelper;
        private string _contextualRibbonHeader;

        /// <summary>
        /// Event that is raised when the contextual ribbon group changes.
        /// </summary>
        public event EventHandler ContextualRibbonTabsChanged;

        /// <summary>
        /// Handler for <see cref="MMTabStrip.ContextualRibbonTabsChanged"/>
        /// </summary>
        protected virtual void OnContextualRibbonTabsChanged()
        {
            if (this.ContextualRibbonTabsChanged != null)
            {
                this.ContextualRibbonTabsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raise an event causing the Ribbon to reconsider the current contextual tab
        /// group. This is necessary for Ribbon Tabs that are not wrapped in a RibbonGroup.
        /// </summary>
        public void RaiseContextualRibbonTabsChanged()
        {
            this.OnContextualRibbonTabsChanged();
        }

        /// <summary>
        /// Detach event handler to the ribbon tabs changed event of the tab items.
        /// </summary>
        public void DetachContextualRibbonTabsChanged()
        {
            if (this._contextualRibbonHelper != null)
            {
                foreach (MMTabItem tabItem in this.Items)
                {
                    this._contextualRibbonHelper.DetachContextualRibbonTabsChanged(tabItem);
                }
            }
        }

        public void OnClosed()
        {
            // Each item is closed before the collection is cleared; afterwards ActiveTab is null
            // and the tab methods act on no items.
            foreach (MMTabItem tabItem in this.Items)
            {
                tabItem.OnClosed();
            }

            this.Items.Clear();
        }
    }
}
