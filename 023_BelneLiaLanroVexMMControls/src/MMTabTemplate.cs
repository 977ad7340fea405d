using System.ComponentModel;
using System.Windows; using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.Ribbon;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Default tab template for Modeler Modules screens.
    /// </summary>
    public class MMTabTemplate : MMViewModelContainer, IShellZoomable, IShellPrintSupport, Plotting.IShellAdhocPlotSupport, IFormSettings, IShellActivable, IShellContextualRibbonEnabled
    {
        #region Constructors
        protected virtual void OnDisplayPrompt(string prompt)
        {
            // Without a container no prompt is published, and the call does nothing.
            if (UnityContainer != null)
            {
                // Send the prompt event.
                CompositeEvents.DisplayPromptEventArgs args = new CompositeEvents.DisplayPromptEventArgs();
                args.Prompt = prompt;
                args.owner = this;
                // The event aggregator is resolved from the container on every call rather than
                // kept.
                UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.DisplayPromptEvent>().Publish(args);
            }
        }

        protected virtual void OnClearPrompt()
        {
            // Without a container the clear request is skipped silently.
            if (UnityContainer != null)
            {
                // Send the prompt event.
                CompositeEvents.ClearPromptEventArgs args = new CompositeEvents.ClearPromptEventArgs();
                // Identifies this template as the source of the clear request.
                args.owner = this;
                UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<CompositeEvents.ClearPromptEvent>().Publish(args);
            }
        }

        /// <summary>
        /// Makes this type its own default style key, so the theme style defined for MMTabTemplate
        /// applies rather than the base class style.
        /// </summary>
        static MMTabTemplate()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMTabTemplate), new FrameworkPropertyMetadata(typeof(MMTabTemplate)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MMTabTemplate"/> class.
        /// </summary>
        public MMTabTemplate()
        {
            // Handle events required for detecting help.
            this.AddHandler(AesControlBase.PromptDisplayedEvent, new System.EventHandler<RoutedEventArgs<string>>(InnerControl_PromptDisplayedEvent));
            this.Loaded += new RoutedEventHandler(MMTabTemplate_Loaded);
            // Clearing the prompt on unload keeps a prompt from this screen from staying on
            // display after the screen is removed.
            this.Unloaded += new RoutedEventHandler(MMTabTemplate_Unloaded);
        }


        void MMTabTemplate_Loaded(object sender, RoutedEventArgs e)
        {
            // Clear MinWidth and MinHeight so that the sizes set on the hosted controls apply.
            this.ClearValue(FrameworkElement.MinWidthProperty);
            this.ClearValue(FrameworkElement.MinHeightProperty);
        }

        private bool findInfo(MMTabItem ti)
        {
            // Matches only the exact, case-sensitive header text "Info"; a null item or header
            // gives false.
            if ((ti != null) && (ti.Header != null) && (ti.Header.ToString() == "Info"))
            {
                return true;
            }
            return false;
        }

        void MMTabTemplate_Unloaded(object sender, RoutedEventArgs e)
        {
            MMTabTemplate thi = sender as MMTabTemplate;
            if (thi != null)
            {
                thi.OnClearPrompt();
            }
        }

        /// <summary>
        /// No default parent view model binding is added for tab templates.
        /// </summary>
        protected override void AddDefaultParentViewModelBinding()
        {

        }

        #endregion // Constructors

        #region Public methods

        /// <summary>
        /// Cleans up just prior to actually closing.   Used as a hook to do special clean up just before a screen is about to close.
        /// </summary>
        public void AboutToClose()
        {
            // Only tab strip content gets the pre-close hook; single page content gets nothing.
            MMTabStrip tabStrip = this.Content as MMTabStrip;

            if (null != tabStrip)
            {
                tabStrip.AboutToClose();
            }

            return;
        }

        /// <summary>
        /// Passes the next hit request to the hosted tab strip; returns -1 if there is none.
        /// </summary>
        /// <param name="messages"></param>
        public int NextHit(out string messages)
        {
            // Stays -1, with messages null, when Content is not a tab strip.
            int status = -1;

            MMTabStrip tabStrip = this.Content as MMTabStrip;

            if (null != tabStrip)
            {
                status = tabStrip.NextHit(out messages);
            }
            else
            {
                messages = null;
            }

            return status;
        }

        /// <summary>
        /// Checks to see whether the screen is complete.
        /// </summary>
        public bool IsIncomplete()
        {
            // Content other than a tab strip is always reported as complete.
            bool incomplete = false;

            MMTabStrip tabStrip = this.Content as MMTabStrip;

            if (null != tabStrip)
            {
                incomplete = tabStrip.IsIncomplete();
            }

            return incomplete;
        }

        #region MMHelp Dependency Properties

        /// <summary>
        /// Gets or sets the context sensitive help file.
        /// </summary>
        [DefaultValue(null)]
        public string MMHelpFile
        {
            get { return MMHelp.GetHelpFile(this); }
            set { MMHelp.SetHelpFile(this, value); }
        }


        /// <summary>
        /// Gets or sets the context sensitive help code.
        /// </summary>
        [DefaultValue(0)]
        public int MMHelpCode
        {
            // A missing help id reads as 0, matching the DefaultValue attribute.
            get { return MMHelp.GetHelpId(this).GetValueOrDefault(0); }
            set { MMHelp.SetHelpId(this, value); }
        }


        #endregion

        void InnerControl_PromptDisplayedEvent(object sender, RoutedEventArgs<string> e)
        {
            OnDisplayPrompt(e.Value);
            // Marking the event handled ends its routing here, so ancestors listening for the same
            // event do not publish the prompt again.
            e.Handled = true;
        }

        /// <summary>
        /// For debugging.
        /// </summary>
        /// <returns></returns>
        public string DumpViewModel()
        {
            // Empty string, not null, when there is no tab strip.
            string XMLString = string.Empty;

            MMTabStrip tabStrip = this.Content as MMTabStrip;
            if (tabStrip != null)
            {
                XMLString = tabStrip.DumpActiveViewModel();
            }

            return XMLString;
        }

        /// <summary>
        /// For debugging
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string DumpViewModelTo(string fileName)
        {
            string dataContextFile = string.Empty;

            MMTabStrip tabStrip = this.Content as MMTabStrip;
            if (tabStrip != null)
            {
                dataContextFile = tabStrip.DumpActiveViewModelTo(fileName);
            }

            return dataContextFile;
        }

        /// <summary>
        /// Set all the Tab Pages of this tab to be disabled or enabled.
        /// </summary>
        /// <param name="disabled">True implies the tabs will all be enabled (if possible), false implies all will be disabled.</param>
        public void TabDisable(bool disabled)
        {
            MMTabStrip tabStrip = this.Content as MMTabStrip;

            if (null != tabStrip)
            {
                // The flag is passed to the strip unchanged, and the strip decides what it means.
                tabStrip.TabDisable(disabled);
            }

            return;
        }

        #endregion

        #region IShellZoomable

        /// <summary>
        /// Zoom-aware content answers directly. Only other content falls back to CanContentZoom,
        /// which derived classes may override.
        /// </summary>
        bool IShellZoomable.SupportsZoom
        {
            get
            {
                IShellZoomable zoomable = this.Content as IShellZoomable;
                if (zoomable != null)
                {
                    return zoomable.SupportsZoom;
                }

                return CanContentZoom;
            }
        }

        /// <summary>
        /// Routed through the virtual OnZoom so derived classes can change how the shell's zoom
        /// request is handled.
        /// </summary>
        void IShellZoomable.Zoom(double factor)
        {
            this.OnZoom(factor);
        }
        
        // Default implementation of the interface method
        // Derived classes can override for custom behaviour
        protected virtual void OnZoom(double factor)
        {
            IShellZoomable zoomable = this.Content as IShellZoomable;
            if (zoomable != null)
            {
                zoomable.Zoom(factor);
            }
        }

        protected virtual bool CanContentZoom
        {
            get
            {
                // Content that does not implement IShellZoomable is treated as zoomable. This
                // includes null content, so an empty template reports SupportsZoom as true.
                IShellZoomable zoomable = this.Content as IShellZoomable;

                // Assume that the content can zoom if not of the IShellZoomable interface
                return null == zoomable || zoomable.SupportsZoom;
            }
        }
        #endregion
        #region Overrides

        protected override void DisposeViewModel()
        {
            // The content's view model is disposed before the base class disposes its own.
            IViewModelDisposable disposable = this.Content as IViewModelDisposable;
            if (disposable != null)
            {
                disposable.DisposeViewModel();
            }
            
            base.DisposeViewModel();
        }

        /// <summary>
        /// Called to determine if a page can be closed (checked).   Does not actually close it.
        /// 
        /// If you override this method you should call base.OnClosing() *after* doing your own checks.
        /// </summary>
        /// <returns>true if it can be closed.</returns>
        public override bool OnClosing()
        {
            // Iterate over the pages
            foreach (MMTabPage page in GetDesendantTabPages())
            {
                // If any page says it cannot close then close nothing
                if (!page.OnClosing())
                {
                    // The first page that refuses ends the check; later pages are not asked and
                    // base.OnClosing is never called.
                    return false;
                }
            }

            // Reached only after every page agreed, which is why overrides should make their own
            // checks before calling base.
            return base.OnClosing();
        }

        public override void OnClosed()
        {
            MMTabStrip tabStrip = this.Content as MMTabStrip;

            if (null != tabStrip)
            {
                // The strip is notified before base.OnClosed runs.
                tabStrip.OnClosed();
            }

            base.OnClosed();
        }

        /// <summary>
        /// This is a lazy iterator, so Content is read when enumeration starts. Content of any type
        /// other than MMTabStrip or MMTabPage, including a Grid holding strips, yields nothing, and
        /// closing checks then reach no pages.
        /// </summary>
        private IEnumerable<MMTabPage> GetDesendantTabPages()
        {
            if (this.Content != null)
            {
                if (this.Content is MMTabStrip)
                {
                    MMTabStrip tabStrip = this.Content as MMTabStrip;
                    foreach (MMTabItem item in tabStrip.Items)
                    {
                        MMTabPage page = item.Content as MMTabPage;
                        if (page != null)
                        {
                            yield return page;
                        }
                    }
                }
                else if (this.Content is MMTabPage)
                {
                    yield return this.Content as MMTabPage;
                }
            }
        }

        /// <summary>
        /// Gets the active tab page (for the "tab" corresponding to a family of workflow pages all within the one screen
        /// along with other such tabs).
        /// </summary>
        public MMTabPage ActiveTabPage
        {
            get
            {
                if (this.Content != null)
                {
                    if (this.Content is MMTabStrip)
                    {
                        MMTabItem item = (this.Content as MMTabStrip).ActiveTab;
                        if (item != null)
                        {
                            return item.Content as MMTabPage;
                        }
                    }
                    else if (this.Content is MMTabPage)
                    {
                        return this.Content as MMTabPage;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Enumerates the MMTabPage objects hosted by this MMTabTemplate object.
        /// </summary>
        public IEnumerable<MMTabPage> Pages
        {
            get
            {
                if (this.Content != null)
                {
                    if (this.Content is MMTabStrip)
                    {
                        MMTabStrip tabStrip = this.Content as MMTabStrip;
                        foreach (MMTabItem item in tabStrip.Items)
                        {
                            // Items whose content is not an MMTabPage produce null entries here,
                            // unlike GetDesendantTabPages, which skips them, so consumers of Pages
                            // must allow for null.
                            yield return item.Content as MMTabPage;
                        }
                    }
                    else if (this.Content is MMTabPage)
                    {
                        yield return this.Content as MMTabPage;
                    }
                }
            }
        }

        /// <summary>
        /// Tries to activate and focuses the given MMTabPage object within this MMTabTemplate.
        /// </summary>
        /// <returns>true if the page was activated, false otherwise.</returns>
        public bool ActivatePage(MMTabPage page)
        {
            // A null page is rejected before the search because "item.Content as MMTabPage" is
            // null for any item whose content is not a page, so a null argument would match and
            // select the first such item.
            if (page == null)
                throw new System.ArgumentNullException("page");

            if (this.Content != null)
            {
                if (this.Content is MMTabStrip)
                {
                    foreach (MMTabItem item in (this.Content as MMTabStrip).Items)
                    {
                        if ((item.Content as MMTabPage) == page)
                        {
                            // The first item holding this exact page instance is selected and the
                            // search stops.
                            item.IsSelected = true;
                            return true;
                        }
                    }
                }
                else if (this.Content is MMTabPage)
                {
                    // With a single page as content, the result is true only when it is the same
                    // instance; nothing is changed.
                    return (this.Content as MMTabPage) == page;
                }
            }

            return false;
        }

        #endregion

        #region IShellPrintSupport

        /// <summary>
        /// Gets a value indicating whether this screen can be printed-previewed.
        /// </summary>
        public virtual bool CanPrintPreview
        {
            get
            {
                MMTabPage page = this.ActiveTabPage;
                // Every print query follows the active tab page. With no active page, each one
                // answers false.
                return page != null && page.CanPrintPreview;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this screen can be printed.
        /// </summary>
        public virtual bool CanPrint
        {
            get
            {
                MMTabPage page = this.ActiveTabPage;
                return page != null && page.CanPrint;
            }
        }

        /// <summary>
        /// Generates an output array of pages. Each element in the output array has size 'availablePrintSize'. 
        /// If the screen content does not normally fit in availablePrintSize, then it should be divided into 
        /// chunks such that no chunk exceeds availablePrintSize.
        /// </summary>
        public virtual IEnumerable<FrameworkElement> GeneratePrintPages(Size availablePrintSize)
        {
            MMTabPage page = this.ActiveTabPage;
            // Returns null, not an empty sequence, when there is no active page.
            return page != null ? page.GeneratePrintPages(availablePrintSize) : null;
        }

        /// <summary>
        /// Pops up a modal print-preview dialog box displaying the customized print preview of the form
        /// if such a customized print preview exists.
        /// </summary>
        /// <returns>true if a custom print preview exists and whose generation has commenced, 
        /// false otherwise. When a custom print preview exists, this method is responsible for all of
        /// the necessary calls to PrintPreview.</returns>
        public virtual bool DoCustomPrintPreview()
        {
            MMTabPage page = this.ActiveTabPage;
            return page != null && page.DoCustomPrintPreview();
        }

        /// <summary>
        /// Pops up a modal print-dialog box if a customized print does not exist for this form,
        /// or makes the necessary calls to Print if such a custom print format exists.
        /// </summary>
        /// <returns>true (generally, if a customized print does not exist for this form), 
        /// a PrintDialog instance will be created, a default print document will be created, 
        /// and after the PrintDialog is returned from the user, the document will be printed.
        /// 
        /// false (generally, if a customized print does exist for this form), this method must
        /// customize the necessary actions required by making the necessary calls to PrintDocument.
        /// </returns>
        public virtual bool DoCustomPrint()
        {
            MMTabPage page = this.ActiveTabPage;
            return page != null && page.DoCustomPrint();
        }

        /// <summary>
        /// Pops up a modal print-setup dialog box displaying the customized print document.
        /// Generally, this method will initially create the underlying print document just 
        /// like the DoCustomPrintPreview method.
        /// </summary>
        public virtual bool DoCustomPrintSetup()
        {
            MMTabPage page = this.ActiveTabPage;
            return page != null && page.DoCustomPrintSetup();
        }

        #endregion

        #region Plotting

        public virtual bool HasDataToDisplayPlot
        {
            get
            {
                MMTabPage page = this.ActiveTabPage;
                return page != null && page.HasDataToDisplayPlot;
            }
        }

        #endregion

        #region IFormSettings

        public string SaveFormSettings()
        {
            IFormSettings formSettings = this.Content as IFormSettings;

            if (null != formSettings)
            {
                return formSettings.SaveFormSettings();
            }

            // Content without IFormSettings saves null, and RestoreFormSettings later ignores that
            // value.
            return null;
        }

        public void RestoreFormSettings(string settings)
        {
            // Null or empty settings are ignored, so nothing is forwarded or queued for them.
            if (string.IsNullOrEmpty(settings))
            {
                return;
            }

            // Given delay-loading of certain features like the Bookmarks pane, or process-unit operations pages (that create
            // their UI tabs lazily), we effectively apply settings at a later point in time (when items are loaded).

            if (this.Content != null)
            {
                // If the item is loaded, we may restore the settings now
                this.InternalRestoreFormSettings(settings);
            }
            else if (!this.IsLoaded)
            {
                // Otherwise see if we should wait until "Loaded" time, and then try to apply these settings
                this.Dispatcher.BeginInvoke(
                    new System.Action<string>(this.InternalRestoreFormSettings),
                    System.Windows.Threading.DispatcherPriority.Loaded, settings);
            }
        }

        /// <summary>
        /// Runs either at once or later at Loaded dispatcher priority. Content is read again at
        /// that moment, so the settings are applied only if the content by then implements
        /// IFormSettings; otherwise nothing happens.
        /// </summary>
        private void InternalRestoreFormSettings(string settings)
        {
            IFormSettings formSettings = this.Content as IFormSettings;

            if (null != formSettings)
            {
                formSettings.RestoreFormSettings(settings);
            }
        }

        #endregion

        #region IShellActivable Members

        /// <summary>
        /// Stays null until the first activation notification arrives.
        /// </summary>
        public bool? IsParentScreenActive
        {
            get;
            private set;
        }

        /// <summary>
        /// Notified when the parent screen changes its IsActive status.
        /// </summary>
        /// <param name="oldIsActive"></param>
        /// <param name="newIsActive"></param>
        public virtual void OnScreenIsActiveStatusChanged(bool oldIsActive, bool newIsActive)
        {
            // Stored before the notification is forwarded, so code reading IsParentScreenActive
            // during forwarding sees the new value.
            this.IsParentScreenActive = newIsActive;

            // Normally templates contain mostly pages

            IShellActivable activatable = this.Content as IShellActivable;

            // Content implementing IShellActivable receives the notification alone. Pages inside a
            // strip are reached one by one only when the strip itself does not implement it.
            if (activatable != null)
            {
                activatable.OnScreenIsActiveStatusChanged(oldIsActive, newIsActive);
            }
            else
            {
                MMTabStrip multiPageContent = this.Content as MMTabStrip;

                if (multiPageContent != null)
                {
                    // Iterate over the templates pages and pass the notification to any 
                    //  of them that can handle it.

                    foreach (MMTabItem tabItem in multiPageContent.Items)
                    {
                        IShellActivable pageActivatable = tabItem.Content as IShellActivable;

                        if (pageActivatable != null)
                        {
                            pageActivatable.OnScreenIsActiveStatusChanged(oldIsActive, newIsActive);
                        }

                    }
                }
            }
        }

        #endregion

        #region IShellContextualRibbonEnabled

        ShellContextualRibbonEnabledHelper _contextualRibbonHelper;
        string _contextualRibbonHeader;
        ObservableCollection<RibbonTabItem> _contextualRibbonTabs;

        /// <summary>
        /// This method is called when the content is changed
        /// </summary>
        /// <param name="oldContent"></param>
        /// <param name="newContent"></param>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            // Ribbon event handlers are moved from the old content to the new before the base
            // class processes the change.
            ContextualRibbonHelper.UpdateEventHandler(oldContent, newContent);
            base.OnContentChanged(oldContent, newContent);
        }

        /// <summary>
        ///  This helper will do most of the work for the contextual ribbon definitions
        /// </summary>
        protected ShellContextualRibbonEnabledHelper ContextualRibbonHelper
        {
            get
            {
                if (_contextualRibbonHelper == null)
                {
                    // Created on first use. This can happen inside OnContentChanged during
                    // construction.
                    _contextualRibbonHelper = new ShellContextualRibbonEnabledHelper(this);
                }
                return _contextualRibbonHelper;
            }
        }

        /// <summary>
        /// Contextual ribbon dynamic header
        /// </summary>
        public string ContextualRibbonHeader
        {
            get
            {
                // The stored header is handed to the helper, and the helper decides the value
                // returned, so the getter need not return what was set.
                return ContextualRibbonHelper.GetContextualRibbonHeader(_contextualRibbonHeader);
            }
            set
            {
                _contextualRibbonHeader = value;
            }
        }
        /// <summary>
        /// Contextual ribbon Tab list.  Note that they cannot be bound to in a WPF control
        /// </summary>
        public ObservableCollection<RibbonTabItem> ContextualRibbonTabs
        {
            get
            {
                // Passed by ref so the helper can create or replace the backing collection.
                return ContextualRibbonHelper.GetContextualRibbonTabs(ref _contextualRibbonTabs);
            }
        }

        /// <summary>
        /// This event is raised anytime contextual ribbon information changes
        /// </summary>
        public event System.EventHandler ContextualRibbonTabsChanged;

        /// <summary>
        /// Calls the ContextualRibbonTabsChanged event handlers if any
        /// </summary>
        protected virtual void OnContextualRibbonTabsChanged()
        {
            if (ContextualRibbonTabsChanged != null)
            {
                ContextualRibbonTabsChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// This method should only be called externally if you really know what you are doing
        /// since this is a framework assist to the ribbon manager.
        /// </summary>
        public void RaiseContextualRibbonTabsChanged()
        {
            // Public entry to the protected virtual, so overrides of OnContextualRibbonTabsChanged
            // also run for external raises.
            OnContextualRibbonTabsChanged();
        }

        /// <summary>
        /// When the IShellView is disposed, it's contextual ribbon event handlers should be detached
        /// just in case it doesn't get disposed properly.
        /// </summary>
        public void DetachContextualRibbonTabsChanged()
        {
            // If the helper was never created, no handlers were attached and there is nothing to
            // detach.
            if (_contextualRibbonHelper != null)
            {
                _contextualRibbonHelper.DetachContextualRibbonTabsChanged(this.Content);
            }
        }
        #endregion

        /// <summary>
        /// Call this method in either MMViewModelFormBuilder or at the end of the constructor of the screen
        /// to set which context tab is browsable.  CSTR ribbon forms are single tab tempaltes even with properties
        /// and diagnostics.  Contextual tabs may need to change on the fly.
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public bool SetSelectedTab(string tabName)
        {
            // Headers are compared by exact, case-sensitive ToString text, and the first match
            // wins. For Grid content only direct children are searched, not strips nested deeper.
            // Returns false when nothing matches.
            MMTabStrip tabStrip = this.Content as MMTabStrip;
            if (null != tabStrip)
            {
                foreach (MMTabItem item in tabStrip.Items)
                {
                    if (item.Header != null && item.Header.ToString() == tabName)
                    {
                        // Sets ActiveTab on the strip, whereas ActivatePage sets IsSelected on the
                        // item.
                        tabStrip.ActiveTab = item;
                        return true;
                    }
                }
            }
            else
            {
                Grid grid = this.Content as Grid;
                if (grid != null)
                {
                    foreach (UIElement element in grid.Children)
                    {
                        tabStrip = element as MMTabStrip;
                        if (tabStrip != null)
                        {
                            foreach (MMTabItem item in tabStrip.Items)
                            {
                                if (item.Header != null && item.Header.ToString() == tabName)
                                {
                                    tabStrip.ActiveTab = item;
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Called by the requesting Closing event handler in the MMControlsCompositeEventAgregator
        /// </summary>
        /// <param name="args"></param>
        public override void OnRequestingClosingEvent(CompositeEvents.RequestingClosingEventArgs args)
        {
            // Iterate over the pages
            foreach (MMTabPage page in GetDesendantTabPages())
            {
                page.OnRequestingClosingEvent(args);
                // All pages share one args instance. Once a page sets StopClosing, the remaining
                // pages are skipped.
                if (args.StopClosing)
                {
                    break;
                }
            }
            // The base handler always receives the args, even when a page has already set
            // StopClosing.
            base.OnRequestingClosingEvent(args);
        }

    }


}
