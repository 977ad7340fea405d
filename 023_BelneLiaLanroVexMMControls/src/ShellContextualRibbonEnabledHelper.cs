namespace BelneLia.LanroVex.MMControls
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using Infragistics.Windows.Ribbon;

    /// <summary>
    /// This is a helper class that should be used when implementing IShellContextualRibbonEnabled.
    /// It is specifically used to simplify handling various CLR-native events like CollectionChanged
    /// which is needed in order for ContextualRibbonTabs to behave properly.
    /// </summary>
    /// <example>
    /// To use this helper, create a private member in your class like so:
    /// 
    /// private ShellContextualRibbonEnabledHelper _contextualRibbonEnabledHelper;
    /// 
    /// Then, instantiate it in your constructor like so:
    /// _contextualRibbonEnabledHelper = new ShellContextualRibbonEnabledHelper(this);
    /// 
    /// Finally implement the following in your class already implementing IShellContextualRibbonEnabled
    /// 
    /// public ObservableCollection<RibbonTabItem> ContextualRibbonTabs
    /// {
    ///     get { return _contextualRibbonEnabledHelper.GetContextualRibbonTabs(ref _contextualRibbonTabs); }
    /// }
    ///
    /// public event EventHandler ContextualRibbonTabsChanged;
    ///
    /// public void RaiseContextualRibbonTabsChanged()
    /// {
    ///     if (ContextualRibbonTabsChanged != null)
    ///     {
    ///         ContextualRibbonTabsChanged(this, new EventArgs());
    ///     }
    /// }
    /// 
    /// public string ContextualRibbonHeader
    /// {
    ///     get { return _contextualRibbonEnabledHelper.GetContextualRibbonHeader(_contextualRibbonHeader); }
    /// }
    /// 
    /// public void DetachContextualRibbonTabsChanged()
    /// {
    ///     _contextualRibbonEnabledHelper.DetachContextualRibbonTabsChanged(Content);
    /// }
    /// </example>
    public class ShellContextualRibbonEnabledHelper
    {
        /// <summary>
        /// The host never changes after construction and is never null.
        /// </summary>
        private IShellContextualRibbonEnabled _host;

        // If we set the default value to some non-null ObservableCollection we won't ever
        // raise events for Content_ContextualRibbonTabsChanged. This remembers if we have
        // Registered to listen to events.
        private bool _hasRegisteredDefault;

        /// <summary>
        /// Constructs a new ShellContextualRibbonEnabledHelper object
        /// </summary>
        /// <param name="host">This should always be passed ShellContextualRibbonEnabled so that the instance can call several internal methods</param>
        public ShellContextualRibbonEnabledHelper(IShellContextualRibbonEnabled host)
        {
            // Every other member calls back into the host, so a null host fails here rather than
            // later.
            if (host == null)
            {
                throw new ArgumentNullException("host");
            }

            _host = host;
        }

        /// <summary>
        /// Handles updating our content changed when our content has changed
        /// </summary>
        /// <param name="oldContent">you should always pass ScreenContentControl.Content to this parameter</param>
        /// <param name="newContent">you should always pass ScreenContentControl.Content to this parameter</param>
        public void UpdateEventHandler(object oldContent, object newContent)
        {
            // Unsubscribing from the old content first keeps replaced content from still raising
            // changes through this host.
            IShellContextualRibbonEnabled oldCtxContent = oldContent as IShellContextualRibbonEnabled;
            if (oldCtxContent != null)
            {
                oldCtxContent.ContextualRibbonTabsChanged -= Content_ContextualRibbonTabsChanged;
            }

            IShellContextualRibbonEnabled newCtxContent = newContent as IShellContextualRibbonEnabled;
            if (newCtxContent != null)
            {
                newCtxContent.ContextualRibbonTabsChanged += Content_ContextualRibbonTabsChanged;
            }

            // Raised even when neither content supports contextual ribbons, because the tabs the
            // host returns depend on its content.
            _host.RaiseContextualRibbonTabsChanged();
        }

        /// <summary>
        /// Default implementation of ContextualRibbonTabs for the IShellContextualRibbonEnabled interface
        /// </summary>
        public ObservableCollection<RibbonTabItem> GetContextualRibbonTabs(ref ObservableCollection<RibbonTabItem> defaultContextualRibbonTabs)
        {
            // Tabs supplied by content take precedence over the host's own default collection.
            if (_host is ContentControl)
            {
                IShellContextualRibbonEnabled contentControlSupport = ((ContentControl)_host).Content as IShellContextualRibbonEnabled;
                if (contentControlSupport != null)
                {
                    return contentControlSupport.ContextualRibbonTabs;
                }
            }

            if (defaultContextualRibbonTabs == null)
            {
                // Creating it through the ref parameter stores it in the caller's field, so every
                // later call returns the same instance.
                defaultContextualRibbonTabs = new ObservableCollection<RibbonTabItem>();
            }

            // A host whose content supplies tabs never reaches this point, so the default
            // collection is subscribed only once it is first handed out.
            if (!_hasRegisteredDefault)
            {
                // Once somebody gets the default one, we can't guarantee later we'll actually have content that has a ContextualToolbar.
                // Failing to register here would mean we lose support for some Content that might be supporting ContextualRibbons.
                defaultContextualRibbonTabs.CollectionChanged += ContextualRibbonTabs_CollectionChanged;
                _hasRegisteredDefault = true;
            }

            return defaultContextualRibbonTabs;
        }

        /// <summary>
        /// Default implementation of ContextualRibbonHeader for the IShellContextualRibbonEnabled interface
        /// </summary>
        /// <param name="defaultHeader"></param>
        /// <returns></returns>
        public string GetContextualRibbonHeader(string defaultHeader)
        {
            // A non-blank header on the host wins over any header from its content; an empty or
            // whitespace header falls through.
            if (!string.IsNullOrWhiteSpace(defaultHeader))
            {
                return defaultHeader;
            }

            if (_host is ContentControl)
            {
                IShellContextualRibbonEnabled contentControlSupport = ((ContentControl)_host).Content as IShellContextualRibbonEnabled;
                if (contentControlSupport != null)
                {
                    return contentControlSupport.ContextualRibbonHeader;
                }
            }

            // Null when there is no non-blank header of its own and the content has no contextual
            // ribbon support.
            return null;
        }

        /// <summary>
        /// Default implementation to detach from the ContextualRibbonTabsChanged event
        /// </summary>
        public void DetachContextualRibbonTabsChanged(object content)
        {
            IShellContextualRibbonEnabled contentControlSupport = content as IShellContextualRibbonEnabled;
            if (contentControlSupport != null)
            {
                // Content is detached first, so nested content releases its own subscriptions
                // before this host does.
                contentControlSupport.DetachContextualRibbonTabsChanged();
                contentControlSupport.ContextualRibbonTabsChanged -= Content_ContextualRibbonTabsChanged;
            }

            // This reads the host's ContextualRibbonTabs again. When the content supplies tabs,
            // that is the content's collection, which this helper never subscribed to.
            if (_host.ContextualRibbonTabs != null)
            {
                _host.ContextualRibbonTabs.CollectionChanged -= ContextualRibbonTabs_CollectionChanged;
            }
        }

        private void Content_ContextualRibbonTabsChanged(object sender, EventArgs e)
        {
            _host.RaiseContextualRibbonTabsChanged();
        }

        private void ContextualRibbonTabs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _host.RaiseContextualRibbonTabsChanged();
        }
    }
}
