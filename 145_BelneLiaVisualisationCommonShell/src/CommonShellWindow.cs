namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Threading;
    using Infragistics.Windows.DockManager;
    using BelneLia.Visualisation.CommonShell.AutomationPeers;
    using BelneLia.Visualisation.CommonShell.Internal;
    using BelneLia.Visualisation.CommonShell.RibbonSupport;
    using BelneLia.Visualisation.CommonShell.RibbonTools;
    using BelneLia.Visualisation.Controls.Support;
    using BelneLia.Visualisation.Controls.Support.Commands;
    using Microsoft.Practices.Composite.Events;
    using Microsoft.Practices.Unity;
    using Drawing = System.Drawing;
    using Windows = System.Windows;
    using XamRibbon = Infragistics.Windows.Ribbon.XamRibbon;

    /// <summary>
    /// A Visualisation shell window that can host screens.
    /// </summary>
    public class CommonShellWindow : Infragistics.Windows.Ribbon.XamRibbonWindow, IShellMainWindow, IWeakEventListener
    {
        #region Public statics

        public static readonly RoutedUICommand SynchronizeNavigationBarCommand;
        public static readonly RoutedUICommand NewWindowCommand;
        public static readonly DependencyProperty IsClosingProperty;
        public static readonly DependencyProperty IsClosedProperty;
        public static readonly DependencyProperty AutoSynchronizeNavigationBarProperty;
        protected static readonly DependencyProperty ShowSelectedScreenOnGroupChangeProperty;

        /// <summary>
        /// Identifies the ApplicationProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty ApplicationProperty;

        /// <summary>
        /// Identifies the StatusTextForegroundProperty dependency property,
        /// </summary>
        public static readonly DependencyProperty StatusTextForegroundProperty;

        /// <summary>
        /// Identifies the StatusTextDefaultForegroundProperty dependency property,
        /// </summary>
        public static readonly DependencyProperty StatusTextDefaultForegroundProperty;

        /// <summary>
        /// Identifies the StatusTextBackgroundProperty dependency property,
        /// </summary>
        public static readonly DependencyProperty StatusTextBackgroundProperty;

        /// <summary>
        /// Identifies the StatusTextDefaultBackgroundProperty dependency property,
        /// </summary>
        public static readonly DependencyProperty StatusTextDefaultBackgroundProperty;

        /// <summary>
        /// Identifies the StatusTextProperty dependency property,
        /// </summary>
        public static readonly DependencyProperty StatusTextProperty;

        /// <summary>
        /// Identifies the CloseDocumentCommandProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty CloseDocumentCommandProperty;

        /// <summary>
        /// Identifies the CloseDocumentButtonVisibilityProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty CloseDocumentButtonVisibilityProperty;

        private IEventAggregator _eventAggregator;

        /// <summary>
        /// Identifies the DefaultFloatingScreenSizeProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultFloatingScreenSizeProperty;

        /// <summary>
        /// Identifies the ZoomToFitDefaultVisibilityProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty ZoomToFitDefaultVisibilityProperty;

        /// <summary>
        /// Identifies the ActiveScreenPropertyKey read-only dependency property.
        /// </summary>
        internal static readonly DependencyPropertyKey ActiveScreenPropertyKey;

        /// <summary>
        /// Identifies the ActiveScreen dependency property.
        /// </summary>
        public static readonly DependencyProperty ActiveScreenProperty;

        /// <summary>
        /// Identifies the ActiveDocumentScreenPropertyKey read-only dependency property.
        /// </summary>
        internal static readonly DependencyPropertyKey ActiveDocumentScreenPropertyKey;

        /// <summary>
        /// Identifies the ActiveDocumentScreen dependency property.
        /// </summary>
        public static readonly DependencyProperty ActiveDocumentScreenProperty;

        /// <summary>
        /// Identifies the ActiveBackwardNavigationHistoryPropertyKey read-only dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey ActiveBackwardNavigationHistoryPropertyKey;

        /// <summary>
        /// Identifies the ActiveBackwardNavigationHistory dependency property.
        /// </summary>
        public static readonly DependencyProperty ActiveBackwardNavigationHistoryProperty;

        /// <summary>
        /// Identifies the ActiveForwardNavigationHistoryPropertyKey read-only dependency property.
        /// </summary>
        private static readonly DependencyPropertyKey ActiveForwardNavigationHistoryPropertyKey;

        /// <summary>
        /// Identifies the ActiveForwardNavigationHistory dependency property.
        /// </summary>
        public static readonly DependencyProperty ActiveForwardNavigationHistoryProperty;

        /// <summary>
        /// Identifies the ContextualRibbonColorContrastSetProperty dependency property.
        /// </summary>
        public static readonly DependencyProperty ContextualRibbonColorContrastSetProperty;

        /// <summary>
        /// Identifies the Container dependency property.
        /// </summary>
        public static readonly DependencyProperty ContainerProperty;

        #endregion

        #region Public callbacks

        /// <summary>
        /// Returns whether name is acceptable given existingNames, and whether replacing an
        /// existing name is allowed. message carries the text to show the user when it is not.
        /// </summary>
        public delegate bool ValidateLayoutNameDelegate(
            string name,
            ICollection<string> existingNames,
            bool canReplaceExisting,
            out string message);

        #endregion

        #region Private fields

        private bool _synchronizingNavigationBarWithActiveScreen;
        private bool _isFirstOnLoadCall = true;
        private bool _ignoreActiveScreenChange;
        private bool _ignoreActiveScreenChangeOnce;
        private bool _isFirstNavigationGroupSelection = true;
        private ContextualRibbonManager _ribbonManager;
        private ValidateLayoutNameDelegate _customValidateLayoutName;
        private ActionCommand _saveScreenLayoutCommand;
        private ActionCommand<object> _switchWorkspaceCommand;
        private ActionCommand<object> _manageSavedLayoutsCommand;
        private ActionCommand<object> _moveToNewWindowCommand;
        private ActionCommand<object> _moveToNextWindowCommand;
        private ActionCommand<object> _moveToPreviousWindowCommand;
        private ActionCommand _focusNextUISectionCommand;
        private ActionCommand _focusPreviousUISectionCommand;
        private MethodInfo _ribbonSetModeMethod;
        private object _ribbonSetModeParameter;
        private bool _ignoreRibbonQatChanges;

        #endregion

        #region Static methods

        static CommonShellWindow()
        {
            // synchronize navigation bar command
            SynchronizeNavigationBarCommand = new RoutedUICommand("Synchronize Navigation Bar", "SynchronizeNavigationBar", typeof(CommonShellWindow));

            // new window command
            NewWindowCommand = new RoutedUICommand("New Window", "New Window", typeof(CommonShellWindow));

            // command -> method bindings
            CommandManager.RegisterClassCommandBinding(typeof(CommonShellWindow), new CommandBinding(
                    CommonShellWindow.SynchronizeNavigationBarCommand,
                    new ExecutedRoutedEventHandler(OnSynchronizeNavigationBarCommandExecuted),
                    new CanExecuteRoutedEventHandler(OnSynchronizeNavigationBarCommandCanExecute)));

            CommandManager.RegisterClassCommandBinding(typeof(CommonShellWindow), new CommandBinding(
                    CommonShellWindow.NewWindowCommand,
                    new ExecutedRoutedEventHandler(OnNewWindowCommandExecuted),
                    new CanExecuteRoutedEventHandler(OnNewWindowCommandCanExecute)));

            CommandManager.RegisterClassCommandBinding(typeof(CommonShellWindow), new CommandBinding(
                    ApplicationCommands.Help,
                    new ExecutedRoutedEventHandler(OnShowHelpCommandExecuted),
                    new CanExecuteRoutedEventHandler(OnShowHelpCommandCanExecute)));

            // Is Closing Property
            IsClosingProperty = DependencyProperty.Register("IsClosing", typeof(bool), typeof(CommonShellWindow));

            // Is Closed Property
            IsClosedProperty = DependencyProperty.Register("IsClosed", typeof(bool), typeof(CommonShellWindow));

            // Auto Synchronize Navigation Bar Property
            AutoSynchronizeNavigationBarProperty =
                DependencyProperty.Register(
                "AutoSynchronizeNavigationBar",
                typeof(bool),
                typeof(CommonShellWindow),
                    new PropertyMetadata(true));

            // ShowSelectedScreenOnGroupChangeProperty
            ShowSelectedScreenOnGroupChangeProperty = DependencyProperty.Register(
                    "ShowSelectedScreenOnGroupChange",
                    typeof(bool?),
                    typeof(CommonShellWindow),
                    new FrameworkPropertyMetadata(null));

            // Application Property
            ApplicationProperty =
                DependencyProperty.Register(
                    "Application",
                    typeof(IShellApplication),
                    typeof(CommonShellWindow));

            // StatusTextForeground Property
            StatusTextForegroundProperty =
                DependencyProperty.Register(
                    "StatusTextForeground",
                    typeof(Brush),
                    typeof(CommonShellWindow),
                    new FrameworkPropertyMetadata(null));

            // StatusTextDefaultForeground Property
            StatusTextDefaultForegroundProperty =
                DependencyProperty.Register(
                    "StatusTextDefaultForeground",
                    typeof(Brush),
                    typeof(CommonShellWindow),
                    new FrameworkPropertyMetadata(null, OnStatusTextDefaultForegroundPropertyChanged));

            // StatusTextBackground Property
            StatusTextBackgroundProperty =
                DependencyProperty.Register(
                    "StatusTextBackground",
                    typeof(Brush),
                    typeof(CommonShellWindow),
                    new FrameworkPropertyMetadata(Brushes.Transparent, null));

            // StatusTextDefaultBackground Property
            StatusTextDefaultBackgroundProperty =
                DependencyProperty.Register(
                    "StatusTextDefaultBackground",
                    typeof(Brush),
                    typeof(CommonShellWindow),
                    new FrameworkPropertyMetadata(Brushes.Transparent, OnStatusTextDefaultBackgroundPropertyChanged));

            // StatusText Property
            StatusTextProperty = DependencyProperty.Register("StatusText", typeof(string), typeof(CommonShellWindow));

            // CloseDocumentCommand Property
            CloseDocumentCommandProperty =
                DependencyProperty.Register(
                    "CloseDocumentCommand",
                    typeof(ICommand),
                    typeof(CommonShellWindow));

            // CloseDocumentButtonVisibility Property
            CloseDocumentButtonVisibilityProperty =
                DependencyProperty.Register(
                    "CloseDocumentButtonVisibility",
                    typeof(Visibility),
                    typeof(CommonShellWindow),
                    new PropertyMetadata(Visibility.Collapsed));

            // Default floating screen size Property
            DefaultFloatingScreenSizeProperty =
                DependencyProperty.Register(
                "DefaultFloatingScreenSize",
                typeof(Size),
                typeof(CommonShellWindow),
                 new PropertyMetadata(new Size(600, 400)));

            // Default ZoomToFit Visible
            ZoomToFitDefaultVisibilityProperty =
                DependencyProperty.Register(
                    "ZoomToFitDefaultVisibility",
                    typeof(Visibility),
                    typeof(CommonShellWindow),
                    new FrameworkPropertyMetadata(Visibility.Collapsed));

            // ActiveScreen Property
            ActiveScreenPropertyKey =
                DependencyProperty.RegisterReadOnly(
                "ActiveScreen",
                typeof(ScreenContentControl),
                typeof(CommonShellWindow),
                    new PropertyMetadata(null, OnActiveScreenPropertyChanged));
            ActiveScreenProperty = ActiveScreenPropertyKey.DependencyProperty;

            // ActiveDocumentScreen Property
            ActiveDocumentScreenPropertyKey =
                DependencyProperty.RegisterReadOnly(
                "ActiveDocumentScreen",
                typeof(ScreenContentControl),
                typeof(CommonShellWindow),
                new PropertyMetadata(null, OnActiveDocumentScreenPropertyChanged));
            ActiveDocumentScreenProperty = ActiveDocumentScreenPropertyKey.DependencyProperty;

            // ActiveBackwardNavigationHistory Property
            ActiveBackwardNavigationHistoryPropertyKey =
                DependencyProperty.RegisterReadOnly(
                "ActiveBackwardNavigationHistory",
                typeof(ScreenNavigationHistoryCollection),
                typeof(CommonShellWindow),
                    new PropertyMetadata(null));
            ActiveBackwardNavigationHistoryProperty = ActiveBackwardNavigationHistoryPropertyKey.DependencyProperty;

            // ActiveForwardNavigationHistory Property
            ActiveForwardNavigationHistoryPropertyKey =
                DependencyProperty.RegisterReadOnly(
                "ActiveForwardNavigationHistory",
                typeof(ScreenNavigationHistoryCollection),
                typeof(CommonShellWindow),
                    new PropertyMetadata(null));
            // Read-only properties can only be set through their keys, which are internal or
            // private, so only the shell updates these values.
            ActiveForwardNavigationHistoryProperty = ActiveForwardNavigationHistoryPropertyKey.DependencyProperty;

            // ContextualRibbonColorContrastSetProperty
            ContextualRibbonColorContrastSetProperty =
                DependencyProperty.Register(
                    "ContextualRibbonColorContrastSet",
                    typeof(IColorContrastSet),
                    typeof(CommonShellContentHost));

            // Container Property (for Unity)
            ContainerProperty =
                DependencyProperty.Register(
                "Container",
                typeof(IUnityContainer),
                typeof(CommonShellWindow),
                new PropertyMetadata(null, OnContainerPropertyChanged));
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonShellWindow"/> class
        /// </summary>
        public CommonShellWindow()
        {
            this.ResizeMode = ResizeMode.CanResizeWithGrip;

            // Whenever a Resources dictionary already exists, it is replaced with a fresh one
            // before the shell dictionary is merged in. Anything the caller had put into it before
            // this constructor ran is discarded.
            if (null != this.Resources)
            {
                // for compat with WPF4 (CommonShellAppEntry may be setting this resource dictionary before the call to constructor)
                this.Resources = new ResourceDictionary();
            }
            this.Resources.MergedDictionaries.Add(new CommonShellWindowResourceDictionary());

            // The shell's content (ribbon, navigator bar, screen manager, status bar) is set before
            // the container is injected, so OnContainerChanged builds it up.
            this.Content = new CommonShellContentHost();

            this.Loaded += this.OnLoaded;

            // F6 and Shift+F6 cycle keyboard focus through the navigation bar, the screen area and
            // the ribbon. The command getters create their commands lazily on this first use.
            this.InputBindings.Add(new InputBinding(this.FocusNextUISectionCommand, new KeyGesture(Key.F6)));
            this.InputBindings.Add(new InputBinding(this.FocusPreviousUISectionCommand, new KeyGesture(Key.F6, ModifierKeys.Shift)));
        }

        #endregion

        #region Automation

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            // create a custom automation peer for the window
            return new CommonShellWindowAutomationPeer(this);
        }

        #endregion

        #region OnLoaded

        protected virtual void OnLoaded(object sender, RoutedEventArgs e)
        {
            if (_isFirstOnLoadCall)
            {
                _isFirstOnLoadCall = false;
                this.OnFirstLoad();
            }
        }

        #endregion

        #region Closing

        /// <summary>
        /// Override OnClosing for let active screens prompt for save...
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // set IsClosing before closing
            bool oldIsClosing = this.IsClosing;
            // IsClosing is restored in finally, even after a cancel. This means it reads true only
            // while the closing handlers are running.
            try
            {
                this.IsClosing = true;
                // Base and external Closing listeners run first. Screens are asked only if nobody
                // has cancelled yet.
                base.OnClosing(e);

                // check if another listener has cancelled the close
                if (null != e && true == e.Cancel)
                {
                    return;
                }

                // it is not impossible for Common Shell to be overloaded with a derived window that
                // never was given a content host (this is not really a preferred method)
                if (null == this.ScreenManager)
                {
                    return;
                }

                // check with each active screen
                foreach (ScreenContentControl screen in this.ScreenManager.SelectScreens(null, true))
                {
                    // Screens are asked one at a time, and the first screen that cancels stops the
                    // loop. Screens after it are never asked and never see a Closing call.
                    this.ScreenManager.OnScreenClosing(screen, e);

                    // check if another screen cancelled close
                    if (null != e && true == e.Cancel)
                    {
                        return;
                    }
                }
            }
            finally
            {
                this.IsClosing = oldIsClosing;
            }
        }

        public bool IsClosing
        {
            get { return (bool)GetValue(IsClosingProperty); }
            set { this.SetValue(IsClosingProperty, value); }
        }

        #endregion

        #region Closed

        /// <summary>
        /// Override OnClosed; notify each screen of the close
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // IsClosed is set before the base OnClosed and before the screens are told, so
            // handlers can already observe it.
            this.IsClosed = true;
            base.OnClosed(e);

            // it is not impossible for Common Shell to be overloaded with a derived window that
            // never was given a content host (this is not really a preferred method)
            if (null == this.ScreenManager)
            {
                return;
            }

            // close each screen (with null cancel args)
            foreach (ScreenContentControl screen in this.ScreenManager.SelectScreens(null, true))
            {
                // Every screen gets OnScreenClosed without a cancel check, because by this point
                // the window is already closed.
                this.ScreenManager.OnScreenClosed(screen);
            }
        }

        public bool IsClosed
        {
            get { return (bool)GetValue(IsClosedProperty); }
            set { this.SetValue(IsClosedProperty, value); }
        }

        #endregion

        #region OnFirstLoad & OnFirstLoadActions

        /// <summary>
        /// Handles action set from InitialScreenDisplayAction
        /// </summary>
        protected virtual void OnFirstLoad()
        {
            // initialize the view items within the navigation bar
            this.InitializeNavigationBarViews();

            // content host
            CommonShellContentHost contentHost = this.ContentHost;
            if (null != contentHost)
            {
                // allow CommonShellContentHost to inject any controls into ribbon common or QAT
                contentHost.InjectCommonShellRibbonControls();

                // allow CommonShellContentHost to inject post-tab content on ribbon
                contentHost.InjectPostTabItemContent();
            }

            // ribbon
            XamRibbon ribbon = this.Ribbon;
            if (null != ribbon)
            {
                // listen for changes on the ribbon QAT items collection
                INotifyCollectionChanged ribbonQatItems = ribbon.QuickAccessToolbar.Items as INotifyCollectionChanged;
                if (null != ribbonQatItems)
                {
                    // The listener is weak, so the ribbon's item collection does not keep this
                    // window alive. Its changes reach ReceiveWeakEvent.
                    CollectionChangedEventManager.AddListener(ribbonQatItems, this);
                }

                // apply a saved customization (if any) after all eventual tools are added to ribbon
                CommonShellApplication commonShellApplication = this.Application as CommonShellApplication;
                // commonShellApplication is not null-checked. If Application is not a
                // CommonShellApplication, this line throws.
                if (!string.IsNullOrEmpty(commonShellApplication.RibbonQATCustomization))
                {
                    // The QAT customization is applied at Background priority. The saved ids only
                    // resolve after the content host and the modules have added their tools to the
                    // ribbon.
                    this.Dispatcher.BeginInvoke(
                        new Action<string>(ApplySavedQATCustomization),
                        DispatcherPriority.Background,
                        commonShellApplication.RibbonQATCustomization);
                }

                // apply ribbon QAT location, if any
                if (commonShellApplication.RibbonQATLocationAboveRibbon.HasValue)
                {
                    if (commonShellApplication.RibbonQATLocationAboveRibbon.Value)
                    {
                        ribbon.QuickAccessToolbarLocation = Infragistics.Windows.Ribbon.QuickAccessToolbarLocation.AboveRibbon;
                    }
                    else
                    {
                        ribbon.QuickAccessToolbarLocation = Infragistics.Windows.Ribbon.QuickAccessToolbarLocation.BelowRibbon;
                    }
                }
            }

            // perform initial action to display any initial content
            if (this.InitialScreenDisplayAction != null)
            {
                this.InitialScreenDisplayAction();
            }
        }

        // perform Ribbon Post-TabItem content customization from CommonShellContentHost
        internal void InternalCustomizeRibbonPostTabContent(StackPanel panel)
        {
            this.CustomizeRibbonPostTabContent(panel);
        }

        /// <summary>
        /// Override this method to add custom Ribbon Post-TabItem content. Derived classes can
        /// use this method to add more content after the Ribbon's tab items.
        /// </summary>
        /// <param name="panel">Parent panel within which to add custom content.
        /// Do not set the Panel.Children property. Do add items to (or remove items from)
        /// Panel.Children.</param>
        protected virtual void CustomizeRibbonPostTabContent(Windows.Controls.StackPanel panel)
        {
        }

        /// <summary>
        /// Property for ability to derive default navigation bar items from Unity container
        /// </summary>
        protected virtual void InitializeNavigationBarViews()
        {
            // This needs Container to be set before the first Loaded. Only NavigatorView items are
            // added; other realized contents are skipped.
            IEnumerable<object> realizedContentItems = Container.Resolve<ICommonShellViewRegistry>().GetContents(this.Container, CommonShellRegions.NavigatorRegion);
            foreach (object realizedContentItem in realizedContentItems)
            {
                if (realizedContentItem is NavigatorView)
                {
                    NavigatorView navigatorView = realizedContentItem as NavigatorView;

                    this.NavigatorBar.NavigatorViews.Add(navigatorView);
                }
            }
        }

        /// <summary>
        /// Property that can specify an action to display initial content.
        /// </summary>
        public Action InitialScreenDisplayAction { get; set; }

        #endregion

        #region WndProcHook

        private const int WM_SETFOCUS = 0x0007;

        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            HwndSource wpfWindowSource = PresentationSource.FromVisual(this) as HwndSource;
            // The hook can only be attached once the HWND exists, which is why this is done in
            // OnSourceInitialized and not in the constructor.
            wpfWindowSource.AddHook(new HwndSourceHook(this.WndProc));
        }

        private IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // if there is an active document screen
            if (null != this.ActiveDocumentScreen)
            {
                // on window receiving focus
                if (WM_SETFOCUS == msg)
                {
                    // get the ribbon (could be null, if wrapped in something else, ignore it if so)
                    CommonShellContentHost contentHost = this.Content as CommonShellContentHost;
                    XamRibbon ribbon = (null != contentHost) ? contentHost.Ribbon : null;
                    if (null != ribbon)
                    {
                        // get the mouse position relative to the ribbon
                        Point? ribbonMouseLocale = NativeMethods.GetTrueMousePosition(ribbon);
                        if (ribbonMouseLocale.HasValue)
                        {
                            if (ribbonMouseLocale.Value.X >= 0 && ribbonMouseLocale.Value.X <= ribbon.ActualWidth)
                            {
                                if (ribbonMouseLocale.Value.Y >= 0 && ribbonMouseLocale.Value.Y <= ribbon.ActualHeight)
                                {
                                    // focus arrived while the mouse is over the ribbon;
                                    // ignore the next active screen change
                                    this._ignoreActiveScreenChangeOnce = true;
                                }
                            }
                        }
                    }
                }
            }

            // The message is always left unhandled and zero is returned, so WPF still processes
            // WM_SETFOCUS normally.
            return IntPtr.Zero;
        }

        #endregion

        #region AutoSynchronizeNavigationBar/SynchronizeNavigationBar

        public bool AutoSynchronizeNavigationBar
        {
            get { return (bool)GetValue(AutoSynchronizeNavigationBarProperty); }
            set { this.SetValue(AutoSynchronizeNavigationBarProperty, value); }
        }

        public void SynchronizeNavigationBar()
        {
            NavigatorBar bar = this.NavigatorBar;
            if (null != bar)
            {
                bool oldSyncing = this._synchronizingNavigationBarWithActiveScreen;
                try
                {
                    this._synchronizingNavigationBarWithActiveScreen = true;
                    bar.SyncWithScreen(this.ActiveDocumentScreen);
                }
                finally
                {
                    this._synchronizingNavigationBarWithActiveScreen = oldSyncing;
                }
            }
        }

        public bool SynchronizingNavigationBarWithActiveScreen
        {
            get { return this._synchronizingNavigationBarWithActiveScreen; }
        }

        public virtual bool CanSynchronizeNavigationBar()
        {
            ScreenContentControl activeScreen = this.ActiveDocumentScreen;

            return (null != activeScreen) && !string.IsNullOrEmpty(activeScreen.NavigationGroupKey);
        }

        #endregion

        #region ShowSelectedScreenOnGroupChange/OnSelectedNavigationGroupChanged

        public bool? ShowSelectedScreenOnGroupChange
        {
            get { return (bool?)GetValue(ShowSelectedScreenOnGroupChangeProperty); }
            set { this.SetValue(ShowSelectedScreenOnGroupChangeProperty, value); }
        }

        internal void NotifyOnSelectedNavigationGroupChanging(SelectedNavigationGroupChangingEventArgs eventArgs)
        {
            this.OnSelectedNavigationGroupChanging(eventArgs);
        }

        internal void NotifyOnSelectedNavigationGroupChanged(NavigatorView oldGroup, NavigatorView newGroup)
        {
            this.OnSelectedNavigationGroupChanged(oldGroup, newGroup);
        }

        protected virtual void OnSelectedNavigationGroupChanging(SelectedNavigationGroupChangingEventArgs eventArgs)
        {
        }

        protected virtual void OnSelectedNavigationGroupChanged(NavigatorView oldGroup, NavigatorView newGroup)
        {
            // The flag is cleared before the early returns below, so only the very first group
            // selection can be suppressed by InitialScreenDisplayAction.
            bool firstNavigationGroupSelection = this._isFirstNavigationGroupSelection;
            this._isFirstNavigationGroupSelection = false;

            // if synchronizing with active screen, there is no need to re-sync
            if (this._synchronizingNavigationBarWithActiveScreen)
            {
                return;
            }

            // check for initial action, it would be odd to display initial action screen AND screen for new navigation group; so we omit "on first group selection"
            if (firstNavigationGroupSelection && this.InitialScreenDisplayAction != null)
            {
                return;
            }

            // respect the ShowSelectedScreenOnGroupChange flag of the source window,
            // otherwise, default to show screens on group change except in single-window mode
            switch (CommonShellPreferences.NavigationMode)
            {
                case ShellNavigationMode.MultiWindow:
                case ShellNavigationMode.SingleWindow:
                    {
                        bool? showSelectedScreenOnGroupChange = this.ShowSelectedScreenOnGroupChange;
                        if (!showSelectedScreenOnGroupChange.HasValue)
                        {
                            // When the preference is unset, the default is to show the group's
                            // current screen in MultiWindow mode, but not in SingleWindow mode.
                            showSelectedScreenOnGroupChange = !(CommonShellPreferences.NavigationMode == ShellNavigationMode.SingleWindow);
                        }

                        if (showSelectedScreenOnGroupChange.Value && null != newGroup)
                        {
                            newGroup.ShowCurrentScreen();
                        }
                    }
                    break;

                case ShellNavigationMode.SwitchWorkspaceBySelectedGroup:
                    {
                        // save the old screen layout
                        if (null != oldGroup)
                        {
                            ShellWorkspace workspace = new ShellWorkspace();
                            this.SaveScreenLayoutToWorkspace(workspace);
                            workspace.NavigationGroupToSelect = oldGroup.Key;
                            oldGroup.DefaultWorkspace = workspace;
                        }

                        // restore any new screen layout
                        if (null != newGroup)
                        {
                            ShellWorkspace workspace = newGroup.DefaultWorkspace;
                            if (null != workspace)
                            {
                                this.RestoreScreenLayoutFromWorkspace(workspace);
                            }
                            else
                            {
                                // A group that has never had a workspace starts empty, so the
                                // screens from the previous group do not stay open under it.
                                this.CloseAllScreens();
                            }
                        }
                    }
                    break;
            }
        }

        #endregion Groups

        #region Application Property

        [Dependency]
        public IShellApplication Application
        {
            get { return GetValue(ApplicationProperty) as IShellApplication; }
            set { this.SetValue(ApplicationProperty, value); }
        }

        #endregion

        #region StatusTextForeground/StatusTextDefaultForeground

        /// <summary>
        /// Get or set the status text foreground (the color of the text shown along the status bar)
        /// </summary>
        public Brush StatusTextForeground
        {
            get { return GetValue(StatusTextForegroundProperty) as Brush; }
            set { this.SetValue(StatusTextForegroundProperty, value); }
        }

        /// <summary>
        /// Get or set the status text default foreground (the color of the text shown along the status bar by default)
        /// </summary>
        public Brush StatusTextDefaultForeground
        {
            get { return GetValue(StatusTextDefaultForegroundProperty) as Brush; }
            set { this.SetValue(StatusTextDefaultForegroundProperty, value); }
        }

        private static void OnStatusTextDefaultForegroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            CommonShellWindow window = d as CommonShellWindow;
            if (null != window)
            {
                // Setting the default foreground immediately overwrites the current foreground,
                // even if the status text has a custom colour at that moment.
                window.StatusTextForeground = args.NewValue as Brush;
            }
        }

        #endregion

        #region StatusTextBackground & StatusTextDefaultBackground

        /// <summary>
        /// Get or set the status text background (the background color behind the text shown along the status bar)
        /// </summary>
        public Brush StatusTextBackground
        {
            get { return GetValue(StatusTextBackgroundProperty) as Brush; }
            set { this.SetValue(StatusTextBackgroundProperty, value); }
        }

        /// <summary>
        /// Get or set the status text background default (the background color behind the text shown along the status bar by default)
        /// </summary>
        public Brush StatusTextDefaultBackground
        {
            get { return GetValue(StatusTextDefaultBackgroundProperty) as Brush; }
            set { this.SetValue(StatusTextDefaultBackgroundProperty, value); }
        }

        private static void OnStatusTextDefaultBackgroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            CommonShellWindow window = d as CommonShellWindow;
            if (null != window)
            {
                // As with the foreground, a new default background replaces the current one
                // straight away.
                window.StatusTextBackground = args.NewValue as Brush;
            }
        }

        #endregion

        #region StatusText

        /// <summary>
        /// Get or set the status text (the text shown along the status bar)
        /// </summary>
        public string StatusText
        {
            get { return GetValue(StatusTextProperty) as string; }
            set { this.SetValue(StatusTextProperty, value); }
        }

        private void OnUpdateStatusTextEvent(UpdateStatusTextEventArgs args)
        {
            // Dispatch to the UI thread when necessary
            if (Dispatcher.CurrentDispatcher != this.Dispatcher)
            {
                this.Dispatcher.Invoke(new Action(() =>
                                {
                                    this.RefreshStatusText(args.Text, args.TextForeground, args.TextBackground, args.SuppressUIUpdate);
                                }));
            }
            else
            {
                this.RefreshStatusText(args.Text, args.TextForeground, args.TextBackground, args.SuppressUIUpdate);
            }
        }

        /// <summary>
        /// Set the status text and refresh UI
        /// </summary>
        /// <remarks>Renders the status bar as specified (to attempt to smooth issue where rendering only occurs at end of Shell.SetStatus)</remarks>
        public void RefreshStatusText(string text)
        {
            this.RefreshStatusText(text, null, null);
        }

        /// <summary>
        /// Set the status text and refresh UI
        /// </summary>
        /// <remarks>Renders the status bar as specified (to attempt to smooth issue where rendering only occurs at end of Shell.SetStatus)</remarks>
        public void RefreshStatusText(string text, Brush textForeground, Brush textBackground)
        {
            this.RefreshStatusText(text, textForeground, textBackground, false);
        }

        /// <summary>
        /// Set the status text and refresh UI
        /// </summary>
        /// <remarks>Renders the status bar as specified (to attempt to smooth issue where rendering only occurs at end of Shell.SetStatus)</remarks>
        public virtual void RefreshStatusText(string text, Brush textForeground, Brush textBackground, bool suppressUIUpdate)
        {
            // Colour fallback order: the argument, then the window's default, then the status
            // bar's own brush. A colour can still be null if there is no status bar.
            if (null == textBackground)
            {
                textBackground = this.StatusTextDefaultBackground;
            }
            if (null == textForeground)
            {
                textForeground = this.StatusTextDefaultForeground;
            }
            if ((null == textBackground) || (null == textForeground))
            {
                CommonShellContentHost contentHost = this.Content as CommonShellContentHost;
                StatusBar statusBar = (null != contentHost) ? contentHost.StatusBar : null;
                if (null != statusBar)
                {
                    if (null == textBackground)
                    {
                        textBackground = statusBar.Background;
                    }
                    if (null == textForeground)
                    {
                        textForeground = statusBar.Foreground;
                    }
                }
            }

            this.StatusText = text;
            this.StatusTextForeground = textForeground;
            this.StatusTextBackground = textBackground;

            if (!suppressUIUpdate)
            {
                try
                {
                    // A synchronous no-op invoke at Render priority lets pending layout and render
                    // work run first, so the new text is painted during long operations on the UI
                    // thread.
                    this.Dispatcher.Invoke(
                        DispatcherPriority.Render,
                        (Action)(() => { /* intentional no-op */ }));
                }
                catch (InvalidOperationException)
                {
                    // ignore if there is no thread on which to do the invoke call, re-entrant use of this method, for example at close...
                }
            }
        }
        #endregion

        #region CloseDocumentCommand

        /// <summary>
        /// Gets or sets a command to execute against the active screen's ActiveScreenData;
        /// useful for "Close" button buttons
        /// </summary>
        public ICommand CloseDocumentCommand
        {
            get { return GetValue(CloseDocumentCommandProperty) as ICommand; }
            set { this.SetValue(CloseDocumentCommandProperty, value); }
        }

        #endregion

        #region CloseDocumentButtonVisibility

        /// <summary>
        /// Gets or sets the visiblity of a "Close" button
        /// </summary>
        public Visibility CloseDocumentButtonVisibility
        {
            get { return (Visibility)GetValue(CloseDocumentButtonVisibilityProperty); }
            set { this.SetValue(CloseDocumentButtonVisibilityProperty, value); }
        }

        #endregion

        #region ContentHost Shortcut

        /// <summary>
        /// Get the Content cast to a CommonShellContentHost (null if no Content present)
        /// </summary>
        public CommonShellContentHost ContentHost
        {
            get
            {
                // Empty Content yields null. Non-empty Content of any other type throws, so
                // NavigatorBar, ScreenManager and Ribbon also throw in that case instead of
                // returning null.
                if (null == this.Content)
                {
                    return null;
                }

                CommonShellContentHost contentHost = this.Content as CommonShellContentHost;
                if (null == contentHost)
                {
                    throw new CommonShellException("Content for CommonShellWindow must be a CommonShellContentHost");
                }

                return contentHost;
            }
        }

        #endregion

        #region EventAggregator

        [Dependency]
        public IEventAggregator EventAggregator
        {
            get { return this._eventAggregator; }
            set
            {
                if (this._eventAggregator != value)
                {
                    IEventAggregator oldValue = this._eventAggregator;
                    this._eventAggregator = value;
                    this.OnEventAggregatorChanged(oldValue, value);
                }
            }
        }

        /// <summary>
        /// To perform additional changed updates when EventAggregator changes
        /// </summary>
        /// <remarks>
        /// Always call base.OnEventAggregatorChanged() unless you are willing to
        /// surrender ShowScreen/etc handling from the default implementation</remarks>
        /// <param name="oldValue">old event aggregator value</param>
        /// <param name="newValue">new event aggregator value</param>
        protected virtual void OnEventAggregatorChanged(IEventAggregator oldValue, IEventAggregator newValue)
        {
            if (null != oldValue)
            {
                // remove event handlers from old value
                oldValue.GetEvent<ShowScreenEvent>().Unsubscribe(this.ShowScreen);
                oldValue.GetEvent<UpdateStatusTextEvent>().Unsubscribe(this.OnUpdateStatusTextEvent);
            }

            if (null != newValue)
            {
                // add event handlers for new value
                newValue.GetEvent<ShowScreenEvent>().Subscribe(this.ShowScreen);
                newValue.GetEvent<UpdateStatusTextEvent>().Subscribe(this.OnUpdateStatusTextEvent);
            }
        }

        #endregion

        #region DefaultFloatingScreenSize

        /// <summary>
        /// Gets or sets the default floating screen size used in ShowScreen when
        /// a floating screen is created to host the screen being shown.
        /// </summary>
        public Size DefaultFloatingScreenSize
        {
            get { return (Size)GetValue(DefaultFloatingScreenSizeProperty); }
            set { this.SetValue(DefaultFloatingScreenSizeProperty, value); }
        }

        #endregion

        #region ZoomToFitDefaultVisibility

        /// <summary>
        /// Gets or sets the default visibility of the toggle to zoom graphics to fit in a
        /// screen's client area fit within the screen's client area (for screens like the
        /// Profiling's Process Graphic Screen, where a graphic displayed can be fit to the
        /// screen, or not)
        /// </summary>
        public Visibility ZoomToFitDefaultVisibility
        {
            get { return (Visibility)GetValue(ZoomToFitDefaultVisibilityProperty); }
            set { this.SetValue(ZoomToFitDefaultVisibilityProperty, value); }
        }

        #endregion

        #region ActiveScreen

        /// <summary>
        /// Gets or sets the active screen (this is readonly)
        /// </summary>
        /// <remarks>
        /// The property is provided for the CommonShell host.  At this time, it is not
        /// possible for user code to mark a screen as active, any screen that is part of
        /// the common shell is handled by common shell.  That said, the implementation of
        /// ActiveScreenChanging and ActiveScreenChanged should not change the value of
        /// ActiveScreen because the implementation uses these dependency properties to
        /// for screen tracking which can be complicated.
        /// </remarks>
        public ScreenContentControl ActiveScreen
        {
            get { return GetValue(ActiveScreenProperty) as ScreenContentControl; }
            private set { this.SetValue(ActiveScreenPropertyKey, value); }
        }

        private static void OnActiveScreenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            CommonShellWindow window = d as CommonShellWindow;
            if (null != window)
            {
                window.OnActiveScreenChanged(args.OldValue as ScreenContentControl, args.NewValue as ScreenContentControl);
            }
        }

        /// <summary>
        /// Called when the screen manager detects a change to the active screen.
        /// Publishes the ActiveScreenChangedEvent global event
        /// </summary>
        /// <remarks>
        /// Your derived implementation should not set ActiveScreen itself; doing so, at this
        /// time, would cause an infinite loop.
        /// </remarks>
        /// <param name="oldScreen">ActiveScreen prior to change</param>
        /// <param name="newScreen">ActiveScreen new value</param>
        protected virtual void OnActiveScreenChanged(ScreenContentControl oldScreen, ScreenContentControl newScreen)
        {
            if (null != this.EventAggregator)
            {
                // The published screen is read from the property and not from newScreen. Both are
                // equal here, because the callback runs after the value is stored.
                this.EventAggregator.GetEvent<ActiveScreenChangedEvent>().Publish(
                    new ActiveScreenChangedEventArgs() { Screen = this.ActiveScreen });
            }
        }

        #endregion

        #region ActiveDocumentScreen

        /// <summary>
        /// Gets or sets the active document screen (this is readonly)
        /// </summary>
        /// <remarks>
        /// The property is provided for the CommonShell host.  At this time, it is not
        /// possible for user code to mark a screen as active, any screen that is part of
        /// the common shell is handled by common shell.  That said, the implementation of
        /// ActiveScreenChanging and ActiveScreenChanged should not change the value of
        /// ActiveScreen because the implementation uses these dependency properties to
        /// for screen tracking which can be complicated.
        /// </remarks>
        public ScreenContentControl ActiveDocumentScreen
        {
            get { return GetValue(ActiveDocumentScreenProperty) as ScreenContentControl; }
            private set { this.SetValue(ActiveDocumentScreenPropertyKey, value); }
        }

        private static void OnActiveDocumentScreenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            CommonShellWindow window = d as CommonShellWindow;
            if (null != window)
            {
                window.OnActiveDocumentScreenChanged(args.OldValue as ScreenContentControl, args.NewValue as ScreenContentControl);
            }
        }

        /// <summary>
        /// Called when the screen manager detects a change to the active document screen.
        /// Publishes the ActiveDocumentScreenChangedEvent global event
        /// </summary>
        /// <remarks>
        /// Your derived implementation should not set ActiveDocumentScreen itself; doing so, at this
        /// time, would cause an infinite loop.
        /// </remarks>
        /// <param name="oldScreen">ActiveDocumentScreen prior to change</param>
        /// <param name="newScreen">ActiveDocumentScreen new value</param>
        protected virtual void OnActiveDocumentScreenChanged(ScreenContentControl oldScreen, ScreenContentControl newScreen)
        {
            // if auto-sync is on, synchronize the navigation bar with active screen
            if (this.AutoSynchronizeNavigationBar)
            {
                this.SynchronizeNavigationBar();
            }

            // always update contextual ribbon for screen
            this.UpdateScreenContextualRibbons();

            // update active navigation history
            this.UpdateActiveNavigationHistory();

            if (null != this.EventAggregator)
            {
                this.EventAggregator.GetEvent<ActiveDocumentScreenChangedEvent>().Publish(
                    new ActiveDocumentScreenChangedEventArgs() { Screen = this.ActiveDocumentScreen });
            }
        }

        #endregion

        #region ActiveBackwardNavigationHistory

        /// <summary>
        /// Gets or sets the active screen's screen navigation history (this is readonly)
        /// </summary>
        public ScreenNavigationHistoryCollection ActiveBackwardNavigationHistory
        {
            get
            {
                return GetValue(ActiveBackwardNavigationHistoryProperty) as ScreenNavigationHistoryCollection;
            }
            private set
            {
                this.SetValue(ActiveBackwardNavigationHistoryPropertyKey, value);
            }
        }

        #endregion

        #region ActiveForwardNavigationHistory

        public ScreenNavigationHistoryCollection ActiveForwardNavigationHistory
        {
            get
            {
                return GetValue(ActiveForwardNavigationHistoryProperty) as ScreenNavigationHistoryCollection;
            }
            private set
            {
                this.SetValue(ActiveForwardNavigationHistoryPropertyKey, value);
            }
        }

        #endregion

        #region NavigateActiveHistory[Backward|Forward]

        /// <summary>
        /// Navigate the active screen's screen navigation history backwards by one item
        /// </summary>
        public void NavigateActiveHistoryBackward()
        {
            this.ScreenManager.NavigateBackward(this.ActiveDocumentScreen);
        }

        /// <summary>
        /// Navigate the active screen's screen navigation history backwards by a defined number of items
        /// </summary>
        /// <remarks>The item.HistoryId must match the ActiveDocumentScreen.ScreenNavigationHistory.ProcessId</remarks>
        /// <param name="item">The navigation item</param>
        public void NavigateActiveHistoryBackward(ScreenNavigationHistoryItem item)
        {
            this.ScreenManager.NavigateBackward(this.ActiveDocumentScreen, item);
        }

        /// <summary>
        /// Navigate a specific screen's screen navigation history backwards by one item
        /// </summary>
        /// <param name="referenceScreen">Target screen to navigate</param>
        public void NavigateHistoryBackward(ScreenContentControl referenceScreen)
        {
            this.ScreenManager.NavigateBackward(referenceScreen);
        }

        /// <summary>
        /// Navigate a specific screen's screen navigation history backwards by a defined number of items
        /// </summary>
        /// <remarks>The item.HistoryId must match the ActiveDocumentScreen.ScreenNavigationHistory.ProcessId</remarks>
        /// <param name="referenceScreen">Target screen to navigate</param>
        /// <param name="item">The navigation item</param>
        public void NavigateHistoryBackward(ScreenContentControl referenceScreen, ScreenNavigationHistoryItem item)
        {
            this.ScreenManager.NavigateBackward(referenceScreen, item);
        }

        /// <summary>
        /// Navigate the active screen's screen navigation history forward by one item
        /// </summary>
        public void NavigateActiveHistoryForward()
        {
            this.ScreenManager.NavigateForward(this.ActiveDocumentScreen);
        }

        /// <summary>
        /// Navigate the active screen's screen navigation history forward by a defined number of items
        /// </summary>
        /// <remarks>The item.HistoryId must match the ActiveDocumentScreen.ScreenNavigationHistory.ProcessId</remarks>
        /// <param name="item">The navigation item</param>
        public void NavigateActiveHistoryForward(ScreenNavigationHistoryItem item)
        {
            this.ScreenManager.NavigateForward(this.ActiveDocumentScreen, item);
        }

        /// <summary>
        /// Navigate a specific screen's screen navigation history forward by one item
        /// </summary>
        /// <param name="referenceScreen">Target screen to navigate</param>
        public void NavigateHistoryForward(ScreenContentControl referenceScreen)
        {
            this.ScreenManager.NavigateForward(referenceScreen);
        }

        /// <summary>
        /// Navigate a specific screen's screen navigation history forward by a defined number of items
        /// </summary>
        /// <remarks>The item.HistoryId must match the ActiveDocumentScreen.ScreenNavigationHistory.ProcessId</remarks>
        /// <param name="referenceScreen">Target screen to navigate</param>
        /// <param name="item">The navigation item</param>
        public void NavigateHistoryForward(ScreenContentControl referenceScreen, ScreenNavigationHistoryItem item)
        {
            this.ScreenManager.NavigateForward(referenceScreen, item);
        }

        private void UpdateActiveNavigationHistory()
        {
            ScreenNavigationHistoryCollection navigateForward;
            ScreenNavigationHistoryCollection navigateBackward;
            this.ScreenManager.GetNavigationHistoryFromScreen(this.ActiveDocumentScreen, out navigateForward, out navigateBackward);

            // Only assign on change, to avoid needless change notifications to bindings.
            if (navigateForward != this.ActiveForwardNavigationHistory)
            {
                this.ActiveForwardNavigationHistory = navigateForward;
            }

            if (navigateBackward != this.ActiveBackwardNavigationHistory)
            {
                this.ActiveBackwardNavigationHistory = navigateBackward;
            }
        }

        #endregion

        #region Internal ActiveScreen management

        // forcibly reset the active screen/document screen properties
        public void ForceRefreshActiveScreen()
        {
            // Clearing the bulk-operation flag makes the refresh happen even while a close or
            // restore is still in progress. The one-shot ribbon flag still applies.
            this._ignoreActiveScreenChange = false;
            this.RefreshActiveScreenProperties();
        }

        // use the ScreenManager to refresh tracking of active screen and active document screen
        internal void RefreshActiveScreenProperties()
        {
            // This one-shot flag is set in WndProc when the window gains focus while the mouse is
            // over the ribbon. It skips exactly one refresh, so a ribbon click does not replace
            // the tracked active screen, and it is cleared before any other check.
            if (this._ignoreActiveScreenChangeOnce)
            {
                this._ignoreActiveScreenChangeOnce = false;
                return;
            }

            // Bulk operations such as CloseScreens and layout restore set this flag while they
            // run, then call this method once afterwards. The active-screen properties therefore
            // change once, not once for every screen closed or reopened.
            if (this._ignoreActiveScreenChange)
            {
                return;
            }

            // The two properties are assigned only when the value actually changes. Each
            // assignment runs a changed callback that publishes events and, for the document
            // screen, also syncs the navigation bar, updates the contextual ribbons and refreshes
            // the history.
            ScreenContentControl activeScreen = this.ScreenManager.FindActiveScreen(false);
            if (this.ActiveScreen != activeScreen)
            {
                this.ActiveScreen = activeScreen;
            }

            ScreenContentControl activeDocumentScreen = this.ScreenManager.FindActiveDocumentScreen(false);
            if (this.ActiveDocumentScreen != activeDocumentScreen)
            {
                this.ActiveDocumentScreen = activeDocumentScreen;
            }
        }

        #endregion

        #region Internal contextual ribbon management

        // use the ContextualRibbonManager to refresh tracking of contextual tabs on the ribbon
        private void UpdateScreenContextualRibbons()
        {
            ScreenContentControl activeDocumentScreen = this.ActiveDocumentScreen;

            // if there are not any contextual ribbons for the screen and no contextual ribbon manager,
            // avoid instantiating a contextual ribbon manager or doing anything here, since there is
            // no ribbon for it to manage
            if (null == activeDocumentScreen && null == this._ribbonManager)
            {
                return;
            }

            if (null == this._ribbonManager)
            {
                // locate the xam ribbon from the content host
                CommonShellContentHost contentHost = this.Content as CommonShellContentHost;
                XamRibbon ribbon = (null != contentHost) ? contentHost.Ribbon : null;
                if (null != ribbon)
                {
                    this._ribbonManager =
                        new ContextualRibbonManager(
                            ribbon,
                            (string caption) => { return this.GetContextualRibbonColor(caption); });
                }
            }
            if (null != this._ribbonManager)
            {
                this._ribbonManager.ActiveScreen = activeDocumentScreen;
            }
        }

        // the default shell tries to produce a palette of 10 to 15 available color combinations
        // from the base shell theme, and apply a color to each contextual ribbon that is not otherwise
        // specified on the ribbon group definition, based on a hash of the contextual ribbon's caption;
        // the default Summary screen screen, for example does not otherwise specify ribbon tab colors,
        // and yet there are two contextual ribbons on it; each contextual ribbon end up with a different
        // color; this method only gets called if no other method produced color information for the
        // specified contextual ribbon (by context, cached lookup, or ribbon group definition), so derived
        // shells can always plug in custom logic here, or completely replace the ContextualRibbonColorContrastSet
        // passed to this method to control how the use of the shell theme deviates.
        protected virtual Color GetContextualRibbonColor(string ribbonId)
        {
            // ensure there is a contextual ribbon colors must be explicitly defined on each ribbon anyway
            if (null == this.ContextualRibbonColorContrastSet)
            {
                // default to wrap around with 3 visible copies so that a palette of 12 is possible of which we can count on 10 to 15 being available
                ColorContrastSetStrategy strategy = ColorContrastSetStrategy.AvoidWrapAroundWithThreeVisibleCopies;

                // black and white buffers (per strategy)
                List<Color> otherColors = new List<Color>() { Colors.Black, Colors.White };

                // if the background of the RibbonWindow (most likely scenario) is a solid color brush, or a gradient brush, add it to "otherColors" to avoid performing ribbon contextual tab colors too close to it
                CommonShellContentHost contentHost = this.Content as CommonShellContentHost;
                XamRibbon ribbon = (null != contentHost) ? contentHost.Ribbon : null;
                if (null != ribbon)
                {
                    SolidColorBrush solidBrush = ribbon.Background as SolidColorBrush;
                    LinearGradientBrush lgb = ribbon.Background as LinearGradientBrush;

                    if (null != solidBrush)
                    {
                        // "avoid too close to the ribbon window background color
                        otherColors.Add(solidBrush.Color);
                    }
                    else if (null != lgb)
                    {
                        // "avoid too close to the ribbon window gradient background
                        foreach (GradientStop gs in lgb.GradientStops)
                        {
                            otherColors.Add(gs.Color);
                        }
                    }
                }

                // create a calculates color palette
                this.ContextualRibbonColorContrastSet = new ColorContrastSet(strategy, otherColors.ToArray());
            }

            // could be none at this point
            return this.ContextualRibbonColorContrastSet.Find(ribbonId);
        }

        /// <summary>
        /// Provides a specific or overridden color (or automatic contrasting color with other ribbon tabs colors) for a ribbon (like XamRibbonWindow.Ribbon) managed by the Shell
        /// </summary>
        public IColorContrastSet ContextualRibbonColorContrastSet
        {
            get { return GetValue(ContextualRibbonColorContrastSetProperty) as IColorContrastSet; }
            set { this.SetValue(ContextualRibbonColorContrastSetProperty, value); }
        }

        #endregion

        #region ShowScreen et al.

        /// <summary>
        /// Primitive to add a new document tab for a new screen
        /// </summary>
        public void OpenNewScreenDocumentTab()
        {
            this.ScreenManager.OpenNewScreenDocumentTab();
        }

        /// <summary>
        /// Can be overridden to select what should be displayed in a new document tab.
        /// A new document tab can be opened from the Navigation Pane's New Document Tab
        /// icon, the Go menu's New Document Tab command, or using Ctrl+N keyboard shortcut.
        /// </summary>
        /// <param name="activeScreen">Currently active screen before new document tab is created</param>
        /// <returns>A ShowScreenEventArgs describing the screen to show in the new tab, or
        /// null to leave it empty (if CommandShow={false/unset} a new document tab is shown
        /// but it's empty)</returns>
        public virtual ShowScreenEventArgs SelectContentForNewScreenTab(ScreenContentControl activeScreen)
        {
            return new ShowScreenEventArgs() { ScreenFactoryKey = "EmptyScreen" };
        }

        /// <summary>
        /// Show (or create) a screen described by the ShowScreenEventArgs
        /// </summary>
        /// <remarks>Shell listens for the ShowScreenEvent global event</remarks>
        /// <param name="args">Information that describes the document to show</param>
        public void ShowScreen(ShowScreenEventArgs args)
        {
            if (null == args)
            {
                return;
            }

            CommonShellWindow targetWindow = null;
            ScreenContentControl screenToShow = null;

            // Without ReuseExisting, nothing is searched and a new screen is always created.
            if (args.ReuseExisting.HasValue)
            {
                switch (args.ReuseExisting.Value)
                {
                    case ShowScreenReuseOptions.LookInThisWindow:
                        {
                            // anonymous matching method
                            screenToShow = this.FindScreen((ScreenContentControl s) =>
                            {
                                return s.SatisfiesScreenRequirements(args.ScreenFactoryKey, args.ScreenSubject);
                            });
                        }
                        break;

                    case ShowScreenReuseOptions.LookInOtherWindows:
                        {
                            // anonymous matching method
                            screenToShow = this.FindScreen((ScreenContentControl s) =>
                            {
                                return s.SatisfiesScreenRequirements(args.ScreenFactoryKey, args.ScreenSubject);
                            });

                            if (null == screenToShow)
                            {
                                // find window in Application that has the screen
                                foreach (IShellMainWindow mainWindow in this.Application.MainWindows)
                                {
                                    CommonShellWindow commonShellMainWindow = mainWindow as CommonShellWindow;

                                    if (null != commonShellMainWindow)
                                    {
                                        // anonymous matching method
                                        screenToShow = commonShellMainWindow.FindScreen((ScreenContentControl s) =>
                                        {
                                            return s.SatisfiesScreenRequirements(args.ScreenFactoryKey, args.ScreenSubject);
                                        });

                                        if (null != screenToShow)
                                        {
                                            targetWindow = commonShellMainWindow;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }

            if (null != screenToShow)
            {
                // targetWindow stays null for a match found in this window, so both cases activate
                // the screen locally.
                if (null == targetWindow || targetWindow == this)
                {
                    this.ActivateScreen(screenToShow);
                    return;
                }
                else
                {
                    // activate the other window (the ShowScreen will immediately repeat causing the activation to occur in the other window)
                    targetWindow.Activate();

                    // activate the existing screen in the other window
                    targetWindow.ActivateScreen(screenToShow);
                    return;
                }
            }

            // if still not found, let the ScreenManager create it;
            // if specified, on a new window
            if (args.CreateNewWindow)
            {
                // When CreateNewWindow is set, the screen is shown only if the new window comes up
                // with a screen manager. Otherwise the request is silently dropped.
                CommonShellWindow newWindow = this.Application.ShowNewMainWindow() as CommonShellWindow;
                if (null != newWindow && null != newWindow.ScreenManager)
                {
                    newWindow.ScreenManager.ShowScreen(args);
                }
            }
            else
            {
                this.ScreenManager.ShowScreen(args);
            }
        }

        /// <summary>
        /// Show (or create) a screen with the specified factory key
        /// </summary>
        /// <param name="screenFactoryKey">The factory key</param>
        public void ShowScreen(string screenFactoryKey)
        {
            // The string overloads go straight to the ScreenManager. They skip reuse lookup and
            // the new-window option.
            this.ScreenManager.ShowScreen(new ShowScreenEventArgs() { ScreenFactoryKey = screenFactoryKey });
        }

        /// <summary>
        /// Show (or create) a screen with the specified factory key and screen subject
        /// </summary>
        /// <param name="screenFactoryKey">The factory key</param>
        /// <param name="screenSubject">The screen subject</param>
        public void ShowScreen(string screenFactoryKey, ScreenSubject screenSubject)
        {
            this.ScreenManager.ShowScreen(
                new ShowScreenEventArgs()
                {
                    ScreenFactoryKey = screenFactoryKey,
                    ScreenSubject = screenSubject
                });
        }

        /// <summary>
        /// Activate (make current) a screen
        /// </summary>
        /// <param name="screen">The screen to activate</param>
        public void ActivateScreen(ScreenContentControl screen)
        {
            this.ScreenManager.ActivateScreen(screen);
        }

        // menu items: just look at the title (screen.SelectedTab.Content[UserLayoutPanel].IsSourceId)
        public ScreenContentControl FindNamedPaneScreen(string name)
        {
            return this.ScreenManager.FindScreenByPaneName(name);
        }

        #endregion

        #region FindScreen et al.

        /// <summary>
        /// Search through all ScreenContentControls in this shell window for one that passes the specified test
        /// </summary>
        /// <param name="matchMethod">A method of the form bool (ScreenContentControl s)
        /// where it should return true if s is a match</param>
        /// <returns>The found screen</returns>
        public ScreenContentControl FindScreen(Func<ScreenContentControl, bool> matchMethod)
        {
            return this.ScreenManager.FindScreen(matchMethod);
        }

        /// <summary>
        /// Select a set of all active ScreenContentControls present in the shell, optionally filtered
        /// </summary>
        /// <param name="filter">A method of the form bool (ScreenContentControl s)
        /// where it should return true if s should be selected; specify null for all</param>
        /// <returns>A set of all selected screens (will at least be an empty enumerable, not null)</returns>
        public IEnumerable<ScreenContentControl> SelectScreens(Func<ScreenContentControl, bool> filter)
        {
            return this.ScreenManager.SelectScreens(filter);
        }

        /// <summary>
        /// Call a method on each screen present in the shell (does not include closed/disposed screens)
        /// </summary>
        /// <param name="action">The action to be performed</param>
        public void ForEachScreen(Action<ScreenContentControl> action)
        {
            this.ScreenManager.ForEachScreen(action);
        }

        #endregion

        #region CloseScreen et al.

        /// <summary>
        /// Attempt to close a screen, prompting the user with any modified screens
        /// </summary>
        /// <param name="screen">The screen to close</param>
        public void CloseScreen(ScreenContentControl screen)
        {
            this.CloseScreen(screen, null);
        }

        /// <summary>
        /// Attempt to close a screen, prompting the user with any modified screens
        /// </summary>
        /// <param name="screen">The screen to close</param>
        /// <param name="cancelArgs">If the user cancels the close, the CancelEventArgs will contain this information</param>
        public void CloseScreen(ScreenContentControl screen, CancelEventArgs cancelArgs)
        {
            this.ScreenManager.CloseScreen(screen, cancelArgs, false);
        }

        /// <summary>
        /// Immediately close a screen NOTE: ScreenClosing event is not validated
        /// </summary>
        /// <param name="screen">Screen to close</param>
        public void ForceCloseScreen(ScreenContentControl screen)
        {
            this.ScreenManager.CloseScreen(screen, null, true);
        }

        /// <summary>
        /// Attempt to close a group of screens, prompting the user with any modified screens
        /// </summary>
        /// <param name="filter">A method of the form bool (ScreenContentControl s)
        /// where it should return true if s should be selected; specify null for all</param>
        public void CloseScreens(Func<ScreenContentControl, bool> filter)
        {
            this.CloseScreens(filter, null);
        }

        /// <summary>
        /// Attempt to close a group of screens, prompting the user with any modified screens
        /// </summary>
        /// <param name="filter">A method of the form bool (ScreenContentControl s)
        /// where it should return true if s should be selected; specify null for all</param>
        /// <param name="cancelArgs">If the user cancels the close, the CancelEventArgs will contain this information</param>
        public void CloseScreens(Func<ScreenContentControl, bool> filter, CancelEventArgs cancelArgs)
        {
            bool oldIgnore = this._ignoreActiveScreenChange;
            try
            {
                // The active screen is refreshed once after the batch, not once per closed screen.
                // The finally block restores the previous value so nested bulk calls keep their
                // own suppression.
                this._ignoreActiveScreenChange = true;
                this.ScreenManager.CloseScreens(filter, cancelArgs, false, false);
            }
            finally
            {
                this._ignoreActiveScreenChange = oldIgnore;
            }
            // This runs even when a close was cancelled, because some screens may already have
            // closed.
            this.RefreshActiveScreenProperties();
        }

        /// <summary>
        /// Immediately close a group of screens NOTE: ScreenClosing event is not validated
        /// </summary>
        /// <param name="filter">A method of the form bool (ScreenContentControl s)
        /// where it should return true if s should be selected; specify null for all</param>
        public void ForceCloseScreens(Func<ScreenContentControl, bool> filter)
        {
            bool oldIgnore = this._ignoreActiveScreenChange;
            try
            {
                this._ignoreActiveScreenChange = true;
                this.ScreenManager.CloseScreens(filter, null, true, false);
            }
            finally
            {
                this._ignoreActiveScreenChange = oldIgnore;
            }
            this.RefreshActiveScreenProperties();
        }

        /// <summary>
        /// Attempt to close all screens, prompting the user with any modified screens
        /// </summary>
        public void CloseAllScreens()
        {
            this.CloseAllScreens(null);
        }

        /// <summary>
        /// Attempt to close all screens, prompting the user with any modified screens
        /// </summary>
        /// <param name="cancelArgs">If the user cancels the close, the CancelEventArgs will contain this information</param>
        public void CloseAllScreens(CancelEventArgs cancelArgs)
        {
            this.CloseScreens((ScreenContentControl s) => { return true; }, cancelArgs);
        }

        /// <summary>
        /// Immediately close all screens NOTE: ScreenClosing event is not validated
        /// </summary>
        public void ForceCloseAllScreens()
        {
            this.ForceCloseScreens((ScreenContentControl s) => { return true; });
        }

        // menu items: just look at the title (screen.SelectedTab.Content[UserLayoutPanel].IsSourceId)
        public void CloseNamedPane(string name)
        {
            this.CloseNamedPane(name, null);
        }

        // menu items: just look at the title (screen.SelectedTab.Content[UserLayoutPanel].IsSourceId)
        public void CloseNamedPane(string name, CancelEventArgs cancelArgs)
        {
            this.ScreenManager.CloseNamedPane(name, cancelArgs);
        }

        // menu items: just look at the title (screen.SelectedTab.Content[UserLayoutPanel].IsSourceId)
        public void ForceCloseNamedPane(string name)
        {
            this.ScreenManager.CloseNamedPane(name, null, true);
        }

        #endregion

        #region ScreenClosing/ScreenClosed

        protected virtual void OnScreenClosing(ScreenContentControl screen, CancelEventArgs args)
        {
            if (null == screen)
            {
                return;
            }

            if (null == args)
            {
                // A local CancelEventArgs lets the screen and the subscribers cancel even when the
                // caller passed none. In that case the caller simply cannot observe the result.
                args = new CancelEventArgs();
            }

            // The screen's own Closing handlers run first. The global ScreenClosingEvent is
            // published only if they let the close go ahead.
            screen.RaiseClosing(args);

            if (true == args.Cancel)
            {
                // do not publish the event
                return;
            }

            ScreenClosingEventArgs eventArgs = new ScreenClosingEventArgs() { Screen = screen, Cancel = false };
            this.EventAggregator.GetEvent<ScreenClosingEvent>().Publish(eventArgs);

            // Subscribers can only set Cancel. The value copied back replaces the caller's false.
            args.Cancel = eventArgs.Cancel;
        }

        /// <summary>
        /// Raise screen closing events for a pending close
        /// </summary>
        public void RaiseScreenClosing(ScreenContentControl screen, CancelEventArgs args)
        {
            this.OnScreenClosing(screen, args);
        }

        protected virtual void OnScreenClosed(ScreenContentControl screen)
        {
            if (null == screen)
            {
                return;
            }

            screen.RaiseClosed(EventArgs.Empty);

            this.EventAggregator.GetEvent<ScreenClosedEvent>().Publish(new ScreenClosedEventArgs() { Screen = screen });

            // The closed screen may have been the active one, so the tracked active screens are
            // recalculated.
            this.RefreshActiveScreenProperties();
        }

        /// <summary>
        /// Raise screen closed events for a pending close
        /// </summary>
        internal void RaiseScreenClosed(ScreenContentControl screen)
        {
            this.OnScreenClosed(screen);
        }

        #endregion

        #region Container

        [Dependency]
        public IUnityContainer Container
        {
            get { return GetValue(ContainerProperty) as IUnityContainer; }
            set { this.SetValue(ContainerProperty, value); }
        }

        private static void OnContainerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            CommonShellWindow window = d as CommonShellWindow;

            if (null != window)
            {
                window.OnContainerChanged(args.OldValue as IUnityContainer, args.NewValue as IUnityContainer);
            }
        }

        /// <summary>
        /// Provides the ability to perform additional actions when the Container changes
        /// </summary>
        /// <param name="oldValue">Old container value</param>
        /// <param name="newValue">New container value</param>
        protected virtual void OnContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
            // The content host is built up only on the first assignment from null, so injected
            // dependencies are not re-injected when the container is replaced.
            if (null == oldValue && null != newValue && null != this.ContentHost)
            {
                newValue.BuildUp(this.ContentHost);
            }
        }

        #endregion

        #region NavigatorBar Shortcut

        /// <summary>
        /// Get the navigator bar via a non-public CommonShellContentHost property
        /// </summary>
        public NavigatorBar NavigatorBar
        {
            get
            {
                if (null == this.ContentHost)
                {
                    return null;
                }
                return this.ContentHost.NavigatorBar;
            }
        }

        #endregion

        #region ScreenManager Shortcut

        /// <summary>
        /// Get the screen manager via a non-public CommonShellContentHost property
        /// </summary>
        public ScreenManager ScreenManager
        {
            get
            {
                if (null == this.ContentHost)
                {
                    return null;
                }
                return this.ContentHost.ScreenManager;
            }
        }

        #endregion

        #region Ribbon Shortcut

        /// <summary>
        /// Get the Xam Ribbon from the ContentHost
        /// </summary>
        public XamRibbon Ribbon
        {
            get
            {
                if (null == this.ContentHost)
                {
                    return null;
                }
                return this.ContentHost.Ribbon;
            }
        }

        #endregion

        #region ValidateLayoutName

        public ValidateLayoutNameDelegate CustomValidateLayoutName
        {
            get { return this._customValidateLayoutName; }
            set { this._customValidateLayoutName = value; }
        }

        #endregion

        #region SaveLayoutCommand

        /// <summary>
        /// Get the SaveLayout command (that by default gets exposed on the Ribbon; via Layout > Save Layout)
        /// </summary>
        public ICommand SaveScreenLayoutCommand
        {
            get
            {
                if (null == this._saveScreenLayoutCommand)
                {
                    this._saveScreenLayoutCommand = new ActionCommand(this.ExecuteSaveScreenLayoutCommand);
                }
                return this._saveScreenLayoutCommand;
            }
        }

        private void ExecuteSaveScreenLayoutCommand()
        {
            ShellWorkspaceCollection existingLayouts = this.Application.RootWorkspaceFolder.Workspaces;
            IEnumerable<string> names = from l in existingLayouts select l.Name;
            // The dialog gets the existing names so it can flag clashes. The false argument is
            // passed as its third parameter.
            SaveWorkspaceLayoutDialog dialog = new SaveWorkspaceLayoutDialog(this, names.ToList(), false, string.Empty);

            bool? result = dialog.ShowDialog();
            if (true == result)
            {
                try
                {
                    bool createNew;
                    string layoutName = dialog.ValidatedLayoutName(out createNew);

                    ShellWorkspace theLayout = null;
                    bool replaceExistingLayout = false;
                    // An existing layout with the same name, compared with current-culture rules,
                    // is looked up only when createNew is true. If none is found, a new layout is
                    // created and added to the collection.
                    if (createNew)
                    {
                        theLayout = existingLayouts.FirstOrDefault(l => string.Equals(l.Name, layoutName, StringComparison.CurrentCulture));
                    }

                    if (null == theLayout)
                    {
                        theLayout = new ShellWorkspace() { Name = layoutName };
                        replaceExistingLayout = true;
                    }

                    // The layout is filled before it is added, so watchers of the collection never
                    // see a half-filled workspace.
                    this.SaveScreenLayoutToWorkspace(theLayout);

                    if (replaceExistingLayout)
                    {
                        existingLayouts.Add(theLayout);
                    }

                    this.OnScreenLayoutSaved(theLayout);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Called any time a screen layout is saved
        /// </summary>
        protected virtual void OnScreenLayoutSaved(ShellWorkspace layout)
        {
        }

        public void SaveScreenLayoutToWorkspace(ShellWorkspace workspace)
        {
            if (null == workspace)
            {
                throw new ArgumentNullException("workspace");
            }

            this.ScreenManager.SaveScreenLayoutToWorkspace(workspace);

            NavigatorBar navigatorBar = this.NavigatorBar;
            if (null != navigatorBar)
            {
                workspace.IsNavigationPaneMinimized = navigatorBar.IsMinimized;
            }

            XamRibbon ribbon = this.Ribbon;
            if (null != ribbon)
            {
                workspace.IsRibbonMinimized = ribbon.IsMinimized;
            }

            // The active document screen's group takes priority. The selected navigation group is
            // used only if that group is empty.
            if (null != this.ActiveDocumentScreen)
            {
                workspace.NavigationGroupToSelect = this.ActiveDocumentScreen.NavigationGroupKey;
            }

            if (string.IsNullOrEmpty(workspace.NavigationGroupToSelect) && null != this.NavigatorBar && null != this.NavigatorBar.SelectedGroup)
            {
                workspace.NavigationGroupToSelect = this.NavigatorBar.SelectedGroup.Key;
            }

            // persist the activation view state
            IWorkspacePersist activationWorkspacePersist = this.ContentHost.ActivationContent as IWorkspacePersist;
            if (null != activationWorkspacePersist)
            {
                workspace.ActivationBarState = activationWorkspacePersist.Save();
            }
        }

        #endregion

        #region SwitchWorkspaceCommand

        /// <summary>
        /// Get the Switch command (that Shell internally uses to switch workspaces)
        /// </summary>
        public ICommand SwitchWorkspaceCommand
        {
            get
            {
                if (null == this._switchWorkspaceCommand)
                {
                    this._switchWorkspaceCommand = new ActionCommand<object>(this.ExecuteSwitchWorkspaceCommand);
                }
                return this._switchWorkspaceCommand;
            }
        }

        private void ExecuteSwitchWorkspaceCommand(object arg)
        {
            // is the arg a layout?
            ShellWorkspace newWorkspace = arg as ShellWorkspace;
            if (null != newWorkspace)
            {
                ExecuteSwitchWorkspaceEventArgs args = new ExecuteSwitchWorkspaceEventArgs()
                    {
                        NewWorkspace = newWorkspace,
                        IsCancellable = true /* User command, so it should be cancellable */
                    };
                this.OnExecuteSwitchWorkspaceCommand(args);

                if (args.Cancel)
                {
                    return;
                }

                this.RestoreScreenLayoutFromWorkspace(newWorkspace);
            }
        }

        /// <summary>
        /// Publishes the global event ExecuteSwitchWorkspaceEvent
        /// </summary>
        protected virtual void OnExecuteSwitchWorkspaceCommand(ExecuteSwitchWorkspaceEventArgs args)
        {
            // Publish an event notifying there is a request to switch layouts
            // (via an option in the shell Layout Ribbon VIew's Saved Layouts)
            // allowing save/prompt to take place before the new layout is resotred
            this.EventAggregator.GetEvent<ExecuteSwitchWorkspaceEvent>().Publish(args);
        }

        public void RestoreScreenLayoutFromWorkspace(ShellWorkspace workspace)
        {
            this.RestoreScreenLayoutFromWorkspace(workspace, null, false); // not all implementations are cancellable
        }

        public void RestoreScreenLayoutFromWorkspace(ShellWorkspace workspace, CancelEventArgs cancelArgs, bool forceClose)
        {
            if (null == workspace)
            {
                return;
            }

            // cancel args or not, we look for this value
            if (null == cancelArgs)
            {
                // A local CancelEventArgs lets the code below read Cancel uniformly. With this
                // overload the caller never learns about a cancel.
                cancelArgs = new CancelEventArgs(); // no one can cancel...
            }

            // Publish an event notifying anyone that a workspace is being restored (allowing the UI
            // an opportunity to restore any related view/revert state for the layout or workspace)
            // This occurs before any screen action to allow time for responses or cancel
            // NOTE: FYI, Common Shell does this part with its event...
            // ... fire an event that allows the shell hosted UI to be restored as well
            RestoringScreenLayoutFromWorkspaceEventArgs eventArgs = new RestoringScreenLayoutFromWorkspaceEventArgs() { Workspace = workspace, IsCancellable = !forceClose };
            // Listeners run before any screen changes, so they can save or cancel. The cancel is
            // honoured only when forceClose is false.
            this.OnRestoringScreenLayoutFromWorkspace(eventArgs);
            if ((!forceClose) && (eventArgs.Cancel))
            {
                cancelArgs.Cancel = true;
                return;
            }

            // if in the change of workspaces on each group for SingleWindowByGroup navigation mode
            // save the current workspace as the workspace of the currently selected group
            NavigatorView previousGroup = null;
            ShellWorkspace previousWorkspaceLayout = null;
            if (CommonShellPreferences.NavigationMode == ShellNavigationMode.SwitchWorkspaceBySelectedGroup)
            {
                // The current layout is captured before the restore changes it. It is handed to
                // the previous group only if the selected group actually changes below.
                previousGroup = this.NavigatorBar.SelectedGroup;
                if (null != previousGroup)
                {
                    previousWorkspaceLayout = new ShellWorkspace();
                    this.SaveScreenLayoutToWorkspace(previousWorkspaceLayout);
                }
            }

            bool oldIgnore = this._ignoreActiveScreenChange;
            try
            {
                this._ignoreActiveScreenChange = true;
                this.ScreenManager.RestoreScreenLayoutFromWorkspace(workspace, cancelArgs, forceClose);
            }
            finally
            {
                this._ignoreActiveScreenChange = oldIgnore;
            }

            // A cancelled restore stops here. The ribbon, navigation bar and group selection are
            // left untouched, even though some screens may already have closed.
            if (!forceClose && true == cancelArgs.Cancel)
            {
                return;
            }

            // restore ribbon and navigation bar
            if (workspace.IsRibbonMinimized.HasValue)
            {
                XamRibbon ribbon = this.Ribbon;
                if (null != ribbon)
                {
                    ribbon.IsMinimized = workspace.IsRibbonMinimized.Value;
                }
            }
            if (workspace.IsNavigationPaneMinimized.HasValue)
            {
                NavigatorBar navigatorBar = this.NavigatorBar;
                if (null != navigatorBar)
                {
                    navigatorBar.IsMinimized = workspace.IsNavigationPaneMinimized.Value;
                }
            }

            // select the layout (if one is indicated)
            NavigatorBar bar = this.NavigatorBar; 
            if (null != bar && !string.IsNullOrEmpty(workspace.NavigationGroupToSelect))
            {
                NavigatorView group = bar.NavigatorViews.FirstOrDefault(g => g.Key == workspace.NavigationGroupToSelect);
                if (null != group && !group.IsSelected)
                {
                    // even if the layout switch has been going on at this point, invoke navigate is purely a UI command, it is fine to set this false
                    // because ShowSelectedScreenOnGroupChange only effects multi-window scenarios, which group selection changing will not
                    bool oldSyncing = this._synchronizingNavigationBarWithActiveScreen;
                    try
                    {
                        // Setting the syncing flag stops OnSelectedNavigationGroupChanged from
                        // showing screens or swapping workspaces again for this programmatic
                        // selection.
                        this._synchronizingNavigationBarWithActiveScreen = true;
                        group.IsSelected = true;
                    }
                    finally
                    {
                        this._synchronizingNavigationBarWithActiveScreen = oldSyncing;
                    }
                }
            }

            // restore the activation (mini-)view state
            if (null != workspace.ActivationBarState)
            {
                // if the activation content knows how to restore it's persisted state
                // then pass the restore information to it to restore the current view
                IWorkspacePersist activationContentRestorableView = this.ContentHost.ActivationContent as IWorkspacePersist;
                if (null != activationContentRestorableView)
                {
                    activationContentRestorableView.Restore(workspace.ActivationBarState);
                }
            }

            // The screen restore above ran with refresh suppressed, so the active screen is
            // recalculated once here, after the group selection.
            this.RefreshActiveScreenProperties();

            // if given a new workspace layout (but the navigation bar has already switched to a new group)
            // the old Item from the old Group needs a new layout...
            if (CommonShellPreferences.NavigationMode == ShellNavigationMode.SwitchWorkspaceBySelectedGroup && null != previousGroup)
            {
                if (this.NavigatorBar.SelectedGroup != previousGroup)
                {
                    previousGroup.DefaultWorkspace = previousWorkspaceLayout;
                }
            }

            // if the restored workspace moved screens out of view, reposition them
            // this is not as good as Visual Studio's actual MDI/Floating behavior (we do not track last known locations for re-opening, VS handles all that already)
            System.Drawing.Rectangle monitorScreenBounds = System.Windows.Forms.SystemInformation.VirtualScreen;
            Rect monitorRect = new Rect(monitorScreenBounds.Left, monitorScreenBounds.Top, monitorScreenBounds.Width, monitorScreenBounds.Height);

            foreach (object ownedWindow in this.OwnedWindows)
            {
                Window window = ownedWindow as Window;
                if (null != window)
                {
                    Rect windowRect = new Rect(window.Left, window.Top, window.Width, window.Height);
                    if (!windowRect.IntersectsWith(monitorRect))
                    {
                        if (window.Left > (monitorScreenBounds.Left + monitorScreenBounds.Width))
                        {
                            // move rightward
                            window.Left = monitorScreenBounds.Left + monitorScreenBounds.Width - window.Width;
                        }
                        else if ((window.Left + window.Width) < monitorScreenBounds.Left)
                        {
                            // move leftward
                            window.Left = monitorScreenBounds.Left;
                        }

                        if (window.Top > (monitorScreenBounds.Top + monitorScreenBounds.Height))
                        {
                            // move downward
                            window.Top = monitorScreenBounds.Top + monitorScreenBounds.Height - window.Height;
                        }
                        else if ((window.Top + window.Height) < monitorScreenBounds.Top)
                        {
                            // move upward
                            window.Top = monitorScreenBounds.Top;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Declare workspace switch to components.
        /// </summary>
        protected virtual void OnRestoringScreenLayoutFromWorkspace(RestoringScreenLayoutFromWorkspaceEventArgs eventArgs)
        {
            // Publish an event notifying anyone that a workspace is being restored (allowing the UI
            // an opportunity to restore any related view/revert state for the layout or workspace)
            // This occurs before any screen action to allow time for responses or cancel
            // NOTE: FYI, Common Shell does this part with its event...
            this.EventAggregator.GetEvent<RestoringScreenLayoutFromWorkspaceEvent>().Publish(eventArgs);
        }

        #endregion

        #region ManageSavedLayoutsCommand

        /// <summary>
        /// Get the ShowManageSavedLayoutsDialog command (that shows the UI for managing saved layouts)
        /// </summary>
        public ICommand ManageSavedLayoutsCommand
        {
            get
            {
                if (null == this._manageSavedLayoutsCommand)
                {
                    this._manageSavedLayoutsCommand = new ActionCommand<object>(this.ExecuteManageSavedLayoutsCommand);
                }
                return this._manageSavedLayoutsCommand;
            }
        }

        private void ExecuteManageSavedLayoutsCommand(object arg)
        {
            ManageSavedLayoutsDialog dialog = new ManageSavedLayoutsDialog()
            {
                Owner = this,
                ShellWindow = this,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            dialog.ShowDialog();
        }

        internal void ScreenLayoutDeleted(ShellWorkspace layout)
        {
            this.OnScreenLayoutDeleted(layout);
        }

        protected virtual void OnScreenLayoutDeleted(ShellWorkspace layout)
        {
        }

        internal void ScreenLayoutRenamed(ShellWorkspace layout, string oldName)
        {
            this.OnScreenLayoutRenamed(layout, oldName);
        }

        protected virtual void OnScreenLayoutRenamed(ShellWorkspace layout, string oldName)
        {
        }

        #endregion

        #region MoveToNewWindowCommand

        /// <summary>
        /// Get the MoveToNewWindowCommand command
        /// </summary>
        public ICommand MoveToNewWindowCommand
        {
            get
            {
                if (null == this._moveToNewWindowCommand)
                {
                    this._moveToNewWindowCommand = new ActionCommand<object>(this.ExecuteMoveToNewWindowCommand);
                }
                return this._moveToNewWindowCommand;
            }
        }

        private void ExecuteMoveToNewWindowCommand(object param)
        {
            // A non-null argument that is not a screen becomes null, and MoveScreenToNewWindow
            // then does nothing.
            ScreenContentControl screen = (null != param) ? param as ScreenContentControl : this.ActiveDocumentScreen;
            this.MoveScreenToNewWindow(screen);
        }

        #endregion

        #region MoveToNextWindowCommand

        public ICommand MoveToNextWindowCommand
        {
            get
            {
                if (null == this._moveToNextWindowCommand)
                {
                    this._moveToNextWindowCommand = new ActionCommand<object>(this.ExecuteMoveToNextWindowCommand);
                }
                return this._moveToNextWindowCommand;
            }
        }

        private void ExecuteMoveToNextWindowCommand(object param)
        {
            // With a single main window there is nowhere to move to.
            if (this.Application.MainWindows.Count < 2)
            {
                return;
            }

            ScreenContentControl screen = (null != param) ? param as ScreenContentControl : this.ActiveDocumentScreen;
            int indexOfCurrentWindow = 0;
            foreach (IShellMainWindow mainWindow in this.Application.MainWindows)
            {
                if (mainWindow == this)
                {
                    break;
                }
                indexOfCurrentWindow++;
            }

            // The next window wraps from the last index to 0. For example, with 3 windows, index 2
            // goes to 0. If this window is not in the list, the index ends at Count, which also
            // wraps to 0.
            if (indexOfCurrentWindow >= (this.Application.MainWindows.Count - 1))
            {
                indexOfCurrentWindow = 0;
            }
            else
            {
                indexOfCurrentWindow++;
            }

            IShellMainWindow nextWindow = this.Application.MainWindows[indexOfCurrentWindow];
            this.MoveScreenToWindow(screen, nextWindow as CommonShellWindow);
        }

        #endregion

        #region MoveToPreviousWindowCommand

        public ICommand MoveToPreviousWindowCommand
        {
            get
            {
                if (null == this._moveToPreviousWindowCommand)
                {
                    this._moveToPreviousWindowCommand = new ActionCommand<object>(this.ExecuteMoveToPreviousWindowCommand);
                }
                return this._moveToPreviousWindowCommand;
            }
        }

        private void ExecuteMoveToPreviousWindowCommand(object param)
        {
            if (this.Application.MainWindows.Count < 2)
            {
                return;
            }

            ScreenContentControl screen = (null != param) ? param as ScreenContentControl : this.ActiveDocumentScreen;
            int indexOfCurrentWindow = 0;
            foreach (IShellMainWindow mainWindow in this.Application.MainWindows)
            {
                if (mainWindow == this)
                {
                    break;
                }
                indexOfCurrentWindow++;
            }

            // The previous window wraps from 0 to the last index. For example, with 3 windows,
            // index 0 goes to 2.
            if (indexOfCurrentWindow == 0)
            {
                indexOfCurrentWindow = this.Application.MainWindows.Count - 1;
            }
            else
            {
                indexOfCurrentWindow--;
            }

            IShellMainWindow nextWindow = this.Application.MainWindows[indexOfCurrentWindow];
            this.MoveScreenToWindow(screen, nextWindow as CommonShellWindow);
        }

        #endregion

        #region Move screen to window helpers

        /// <summary>
        /// Move a screen to a new main shell window
        /// </summary>
        public void MoveScreenToNewWindow(ScreenContentControl screen)
        {
            this.MoveScreenToNewWindow(screen, null);
        }

        /// <summary>
        /// Move a screen to a new main shell window at the specified location
        /// </summary>
        public void MoveScreenToNewWindow(ScreenContentControl screen, ScreenLocation? defaultLocation)
        {
            if (null == screen)
            {
                return;
            }

            // The new window is created before the screen is detached, so a failed creation leaves
            // the screen where it was.
            CommonShellWindow newWindow = this.Application.ShowNewMainWindow() as CommonShellWindow;
            if (null == newWindow)
            {
                return;
            }

            // behave like move to other window
            this.MoveScreenToWindow(screen, newWindow, defaultLocation);
        }

        /// <summary>
        /// Move a screen to a main shell window at the specified location (defaulting to tabbed)
        /// </summary>
        public void MoveScreenToWindow(ScreenContentControl screen, CommonShellWindow window, ScreenLocation? defaultLocation = null)
        {
            if (null == screen || null == window)
            {
                return;
            }

            // get the old screen layout pane, if any
            string oldTabName = string.Empty;
            ContentPane oldContentPane = this.ScreenManager.FindContentPaneForScreen(screen);
            // Only an explicitly named pane keeps its name in the target window. Anonymous panes
            // get whatever name the target assigns.
            if (null != oldContentPane && !ScreenManager.IsAnonymousPane(oldContentPane))
            {
                // treat one that's not "Anonymous" as intended name specifically
                oldTabName = oldContentPane.Name;
            }

            // close old screen without closing window
            this.ScreenManager.DetachScreen(screen);

            // re-open new screen in new window
            // notes:
            // - screen does not change
            // - leave active screen property unchanged (no need to refresh in client)
            window.ScreenManager.ReshowScreen(screen, oldTabName, defaultLocation ?? ScreenLocation.DefaultTabbed);
        }

        public void MoveScreen(ScreenContentControl screen, ScreenLocation screenLocation)
        {
            this.MoveScreen(screen, screenLocation, null);
        }

        public void MoveScreen(ScreenContentControl screen, ScreenLocation screenLocation, Size? preferredSize)
        {
            // re-show in same window in different location
            this.ScreenManager.MoveScreen(screen, screenLocation, preferredSize);
        }

        #endregion

        #region FocusNextUISectionCommand/FocusPreviousUISectionCommand

        public ICommand FocusNextUISectionCommand
        {
            get
            {
                if (null == this._focusNextUISectionCommand)
                {
                    this._focusNextUISectionCommand = new ActionCommand(this.ExecuteFocusNextUISectionCommand);
                }
                return this._focusNextUISectionCommand;
            }
        }

        public ICommand FocusPreviousUISectionCommand
        {
            get
            {
                if (null == this._focusPreviousUISectionCommand)
                {
                    this._focusPreviousUISectionCommand = new ActionCommand(this.ExecuteFocusPreviousUISectionCommand);
                }
                return this._focusPreviousUISectionCommand;
            }
        }

        protected void ExecuteFocusNextUISectionCommand()
        {
            this.FocusNextUISection(false);
        }

        protected virtual void ExecuteFocusPreviousUISectionCommand()
        {
            this.FocusNextUISection(true);
        }

        protected virtual void FocusNextUISection(bool reverseDirection)
        {
            // the default listing of UI Sections is as follows
            var sections = new List<KeyValuePair<FrameworkElement, Action>>()
                    {
                        new KeyValuePair<FrameworkElement, Action>(this.NavigatorBar, () => this.FocusOnNavigatorBar()),
                        new KeyValuePair<FrameworkElement, Action>(this.ScreenManager, () => this.FocusOnScreenManager()),
                        new KeyValuePair<FrameworkElement, Action>(this.Ribbon, () => this.FocusOnRibbon()),
                    };

            // determine current index (otherwise, can wrap around)
            int currentIndex = 0; // default to 0
            for (int i = 0; i < sections.Count; i++)
            {
                if (sections[i].Key != null)
                {
                    if (sections[i].Key.IsKeyboardFocusWithin)
                    {
                        currentIndex = i;
                        break;
                    }
                }
            }

            // go through the list and locate the next visible section, wrapping around the ends
            for (int i = 0; i < sections.Count - 1; i++)
            {
                int tryIndex = currentIndex;
                if (reverseDirection)
                {
                    tryIndex -= i + 1;
                    if (tryIndex < 0)
                    {
                        tryIndex += sections.Count;
                    }
                }
                else
                {
                    tryIndex += i + 1;
                    if (tryIndex >= sections.Count)
                    {
                        tryIndex -= sections.Count;
                    }
                }

                KeyValuePair<FrameworkElement, Action> section = sections[tryIndex];
                if (section.Key != null && section.Key.IsVisible)
                {
                    section.Value();
                    break;
                }
            }
        }

        protected void FocusOnScreenManager()
        {
            if (null != this.ScreenManager)
            {
                this.ScreenManager.FocusOnActiveElement();
            }
        }

        protected void FocusOnNavigatorBar()
        {
            if (null != this.NavigatorBar)
            {
                this.NavigatorBar.FocusOnActiveElement();
            }
        }

        protected void FocusOnRibbon()
        {
            XamRibbon ribbon = this.Ribbon;
            if (null == ribbon)
            {
                return;
            }

            // note: contains a private method to set keytip mode;
            // there is no prescribed mechanism to set the selected tab or globally enter keytip mode; XamRibbon doesn't allow it...
            // .. well, there is a private method to set mode to KeyTipsActive (or back to Normal), that causes the view to create
            // key tips on on individual controls, that's how we'll "jump to the Selected tab"...

            // cache the method and parameter
            if (null == this._ribbonSetModeMethod)
            {
                try
                {
                    // SetMode is not public on XamRibbon, so it is found by reflection: the first
                    // non-public instance method named SetMode that takes a single enum parameter
                    // with a KeyTipsActive member. The method and the parsed enum value are
                    // cached, so the search normally runs once per window.
                    foreach (MethodInfo method in ribbon.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
                    {
                        if (method.Name == "SetMode")
                        {
                            ParameterInfo[] pi = method.GetParameters();
                            if (null != pi && pi.Length == 1 && pi[0].ParameterType.IsEnum)
                            {
                                // Enum.Parse throws if the enum has no KeyTipsActive member. The
                                // surrounding catch swallows that, the cache stays empty, and the
                                // search runs again on the next F6 into the ribbon.
                                object parameter = Enum.Parse(pi[0].ParameterType, "KeyTipsActive");
                                if (null != parameter)
                                {
                                    this._ribbonSetModeMethod = method;
                                    this._ribbonSetModeParameter = parameter;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // ignore problems with discovering the SetMode method
                }
            }

            // invoke the method
            if (null != this._ribbonSetModeMethod)
            {
                try
                {
                    // Switching the ribbon into key-tip mode is the only way this code moves
                    // keyboard focus into the ribbon. If the invoke fails, F6 simply does nothing
                    // for the ribbon section.
                    this._ribbonSetModeMethod.Invoke(ribbon, new object[] { this._ribbonSetModeParameter });
                }
                catch (Exception)
                {
                    // ignore problems with invoking the SetMode method
                }
            }
        }

        #endregion

        #region NavigateTo methods

        /// <summary>
        /// Identify the navigator group and screen path to show from the NavigatorBar
        /// </summary>
        /// <param name="navigationGroup">navigation group to show</param>
        /// <param name="navigationPath">navigation path to show</param>
        /// <param name="options">options for showing the screen</param>
        public void NavigateTo(string navigationGroup, string navigationPath, ShowScreenOptions options)
        {
            this.NavigatorBar.NavigateTo(navigationGroup, navigationPath, options);
        }

        #endregion

        #region Command/Event handlers

        private static void OnSynchronizeNavigationBarCommandExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            CommonShellWindow window = sender as CommonShellWindow;
            if (null != window)
            {
                window.SynchronizeNavigationBar();
            }
        }

        private static void OnSynchronizeNavigationBarCommandCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            CommonShellWindow window = sender as CommonShellWindow;
            args.CanExecute = (null != window) && window.CanSynchronizeNavigationBar();
        }

        private static void OnNewWindowCommandExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            CommonShellWindow window = sender as CommonShellWindow;
            // This assumes the sender is a CommonShellWindow with a Container; otherwise it
            // throws.
            IUnityContainer container = window.Container;

            // show new main shell window
            IShellApplication Application = container.Resolve<IShellApplication>();
            Application.ShowNewMainWindow();
        }

        private static void OnNewWindowCommandCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        private static void OnShowHelpCommandExecuted(object sender, ExecutedRoutedEventArgs args)
        {
            CommonShellWindow window = sender as CommonShellWindow;
            window.ExecuteShowHelp();
        }

        private static void OnShowHelpCommandCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            CommonShellWindow window = sender as CommonShellWindow;
            args.CanExecute = window.CanExecuteShowHelp();
        }

        #endregion

        #region Help Support ExecuteShowHelp, CanExecuteShowHelp

        public virtual void ExecuteShowHelp()
        {
        }

        public virtual bool CanExecuteShowHelp()
        {
            // it is up to derived class to implement its local help topics and decide whether to enable help
            return true;
        }

        #endregion

        #region OpenNavigatorViewInNewTab/OpenNavigatorViewInNewWindow

        internal void OpenNavigatorViewInNewTab(NavigatorView view)
        {
            if (null == view)
            {
                return;
            }

            // ensure there is a new empty tab open (if it was open, this is a no-op)
            this.ScreenManager.OpenNewScreenDocumentTab();

            // select the indicator on the navigator bar that would normally be selected if a screen from that view were active
            view.IsSelected = true;

            // show the current screen; the new visible screen document tab should be empty
            view.ShowCurrentScreen();
        }

        internal void OpenNavigatorViewInNewWindow(NavigatorView view)
        {
            if (null == view)
            {
                return;
            }

            CommonShellWindow newWindow = this.Application.ShowNewMainWindow() as CommonShellWindow;
            if (null != newWindow)
            {
                // Groups are matched by key with ordinal comparison, because the new window has
                // its own NavigatorView instances.
                foreach (NavigatorView candidate in newWindow.NavigatorBar.NavigatorViews)
                {
                    // select the indicator on the navigator bar to match the selected group
                    if (string.Equals(candidate.Key, view.Key, StringComparison.Ordinal))
                    {
                        candidate.IsSelected = true;

                        // show the current screen in the new window; some window instances may have some or all of the
                        // screens opened for that group, others may have none, but there should be a tab for it at least;
                        // which is the active tab is undefined
                        candidate.ShowCurrentScreen();
                        break;
                    }
                }
            }
        }

        #endregion

        #region QAT Serialization/Deserialization, Ribbon QAT Context Menu Handling

        /// <summary>
        /// Take the current contents of the ribbon's QAT collection and save it's user-specified customization (the state in app settings)
        /// </summary>
        /// <remarks>Do not override this method unless you eliminate saved QAT customization</remarks>
        protected virtual void SaveQATCustomization()
        {
            CommonShellApplication commonShellApp = this.Application as CommonShellApplication;
            if (null == commonShellApp)
            {
                return;
            }

            // store the users QAT customization serialized in a string
            commonShellApp.RibbonQATCustomization = this.SerializeQATCustomization();
        }

        /// <summary>
        /// Write identifiers of the QatPlaceHolderTool that indicate what items the user has
        /// sent to the ribbon (separated with pipe character).
        /// </summary>
        protected virtual string SerializeQATCustomization()
        {
            XamRibbon ribbon = this.Ribbon;
            if (null == ribbon)
            {
                return string.Empty;
            }

            StringBuilder sbSerializedId = new StringBuilder();
            foreach (object item in ribbon.QuickAccessToolbar.Items)
            {
                Infragistics.Windows.Ribbon.QatPlaceholderTool tool = item as Infragistics.Windows.Ribbon.QatPlaceholderTool;
                if (null != tool)
                {
                    // Each entry is written as tool=id or group=id, joined by '|'. Items whose id
                    // comes back empty are dropped. Order follows the QAT order, for example
                    // "tool=Save|group=View".
                    if (tool.TargetType == Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool)
                    {
                        // no need to explicitly persist location, context menu customization item ordering is always 0..N and any added (ad-hoc) items go after
                        string serializedId = this.GetRibbonToolId(tool.Target as Infragistics.Windows.Ribbon.IRibbonTool);
                        if (!string.IsNullOrEmpty(serializedId))
                        {
                            // multiple serializations are pipe-delimited
                            if (0 < sbSerializedId.Length)
                            {
                                sbSerializedId.Append('|');
                            }

                            sbSerializedId.Append("tool=");
                            sbSerializedId.Append(serializedId);
                        }
                    }
                    else
                    {
                        string serializedId = this.GetRibbonGroupId(tool.Target as Infragistics.Windows.Ribbon.RibbonGroup);
                        if (!string.IsNullOrEmpty(serializedId))
                        {
                            // multiple serializations are pipe-delimited
                            if (0 < sbSerializedId.Length)
                            {
                                sbSerializedId.Append('|');
                            }

                            sbSerializedId.Append("group=");
                            sbSerializedId.Append(serializedId);
                        }
                    }
                }
            }

            return sbSerializedId.ToString();
        }

        /// <summary>
        /// Called after all tools have been added to the ribbon, applies the saved Quick Access Tool customization, if any
        /// </summary>
        protected virtual void ApplySavedQATCustomization(string serializedQAT)
        {
            if (string.IsNullOrEmpty(serializedQAT))
            {
                return;
            }

            XamRibbon ribbon = this.Ribbon;
            if (null == ribbon)
            {
                return;
            }

            bool oldState = this.IgnoreRibbonQATChanges;
            try
            {
                // Rebuilding the QAT raises collection changes. Suppressing them stops the partly
                // rebuilt toolbar from being saved over the stored string.
                this.IgnoreRibbonQATChanges = true;

                List<Infragistics.Windows.Ribbon.QatPlaceholderTool> toRetain = new List<Infragistics.Windows.Ribbon.QatPlaceholderTool>();
                foreach (object candidate in ribbon.QuickAccessToolbar.Items)
                {
                    Infragistics.Windows.Ribbon.QatPlaceholderTool item = candidate as Infragistics.Windows.Ribbon.QatPlaceholderTool;

                    // default QAT items (and user Layout Ribbon QAT items) have TargetId set, we want to retain these
                    if (null != item && !string.IsNullOrEmpty(item.TargetId))
                    {
                        toRetain.Add(item);
                    }
                }

                // Removing every id-bearing placeholder first lets the saved string alone set
                // their order. Any of them not listed in the saved string stays removed.
                foreach (Infragistics.Windows.Ribbon.QatPlaceholderTool item in toRetain)
                {
                    // remove from QAT items control
                    ribbon.QuickAccessToolbar.Items.Remove(item);
                }

                char[] del = new[] { '|' };
                // Entries that start with neither tool= nor group= are ignored. The prefix check
                // and the match against existing placeholders ignore case.
                foreach (string serialized in serializedQAT.Split(del))
                {
                    Infragistics.Windows.Ribbon.QatPlaceholderToolType? toolType;

                    string targetId = string.Empty;
                    toolType = null;
                    if (serialized.StartsWith("tool=", StringComparison.OrdinalIgnoreCase))
                    {
                        targetId = serialized.Substring("tool=".Length);
                        toolType = Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool;
                    }
                    else if (serialized.StartsWith("group=", StringComparison.OrdinalIgnoreCase))
                    {
                        targetId = serialized.Substring("group=".Length);
                        toolType = Infragistics.Windows.Ribbon.QatPlaceholderToolType.RibbonGroup;
                    }

                    if (toolType.HasValue)
                    {
                        Infragistics.Windows.Ribbon.QatPlaceholderTool tool = toRetain.FirstOrDefault(
                            (Infragistics.Windows.Ribbon.QatPlaceholderTool p) =>
                                {
                                    return p.TargetType == toolType.Value && string.Equals(p.TargetId, targetId, StringComparison.OrdinalIgnoreCase);
                                });

                        // Saved entries with no existing placeholder are searched for in the
                        // ribbon itself. If nothing matches, for example because a module is no
                        // longer loaded, the entry is silently dropped.
                        if (null == tool)
                        {
                            if (toolType.Value == Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool)
                            {
                                // attempt to locate any tool in the ribbon that has the specified tool id
                                tool = this.GetQATToolPlaceholderFromToolId(targetId);
                            }
                            else
                            {
                                // attempt to locate a group in the ribbon that has the specified group id
                                tool = this.GetQATToolPlaceholderFromGroupId(targetId);
                            }
                        }

                        if (null != tool)
                        {
                            ribbon.QuickAccessToolbar.Items.Add(tool);
                        }
                    }
                }
            }
            finally
            {
                this.IgnoreRibbonQATChanges = oldState;
            }
        }

        /// <summary>
        /// Called while applying saved user customization (if any) from ApplySavedQATCustomization, to locate a ribbon group in the control with the specified group id
        /// </summary>
        /// <param name="groupId">The group id string that was written by SerializeQATCustomization</param>
        protected virtual Infragistics.Windows.Ribbon.QatPlaceholderTool GetQATToolPlaceholderFromGroupId(string groupId)
        {
            XamRibbon ribbon = this.Ribbon;
            if (null == ribbon)
            {
                return null;
            }

            // walk through the regular ribbon tab items for locating the group id
            foreach (Infragistics.Windows.Ribbon.RibbonTabItem tab in ribbon.Tabs)
            {
                foreach (Infragistics.Windows.Ribbon.RibbonGroup group in tab.RibbonGroups)
                {
                    string candidateId = this.GetRibbonGroupId(group);
                    // Normal tabs compare ids through GetRibbonGroupId, while contextual tabs
                    // compare group.Id directly. Both comparisons are case-sensitive ordinal,
                    // unlike the tool lookup.
                    if (string.Equals(candidateId, groupId))
                    {
                        return new Infragistics.Windows.Ribbon.QatPlaceholderTool(candidateId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.RibbonGroup);
                    }
                }
            }

            // walk through any contextual tab groups for locating the group id
            foreach (Infragistics.Windows.Ribbon.ContextualTabGroup contextualTabGroup in ribbon.ContextualTabGroups)
            {
                foreach (Infragistics.Windows.Ribbon.RibbonTabItem tab in contextualTabGroup.Tabs)
                {
                    foreach (Infragistics.Windows.Ribbon.RibbonGroup group in tab.RibbonGroups)
                    {
                        if (string.Equals(group.Id, groupId))
                        {
                            return new Infragistics.Windows.Ribbon.QatPlaceholderTool(group.Id, Infragistics.Windows.Ribbon.QatPlaceholderToolType.RibbonGroup);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Called while applying saved user customization (if any) from ApplySavedQATCustomization, to locate a ribbon tool in the control with the specified tool id
        /// </summary>
        /// <param name="toolId">The tool id string that was written by SerializeQATCustomization</param>
        protected virtual Infragistics.Windows.Ribbon.QatPlaceholderTool GetQATToolPlaceholderFromToolId(string toolId)
        {
            XamRibbon ribbon = this.Ribbon;
            if (null == ribbon)
            {
                return null;
            }

            // see if the tool is on the application menu
            if (null != ribbon.ApplicationMenu && null != this.FindRibbonToolWithId(ribbon.ApplicationMenu, toolId))
            {
                return new Infragistics.Windows.Ribbon.QatPlaceholderTool(toolId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool);
            }

            // see if the tool is on the application menu in Microsoft Office 2010 style as well
            if (null != ribbon.ApplicationMenu2010 && null != this.FindRibbonToolWithId(ribbon.ApplicationMenu2010, toolId))
            {
                return new Infragistics.Windows.Ribbon.QatPlaceholderTool(toolId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool);
            }

            // RibbonGroup.Items only represents its Content, not its DialogBoxLauncherTool,
            // so the launcher tool of each group is checked separately

            // walk through the regular ribbon tab items for locating the tool id
            foreach (Infragistics.Windows.Ribbon.RibbonTabItem tab in ribbon.Tabs)
            {
                foreach (Infragistics.Windows.Ribbon.RibbonGroup group in tab.RibbonGroups)
                {
                    foreach (object candidateItem in group.Items)
                    {
                        if (null != this.FindRibbonToolWithId(candidateItem, toolId))
                        {
                            return new Infragistics.Windows.Ribbon.QatPlaceholderTool(toolId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool);
                        }
                    }

                    // note: does not get "Items" of RibbonGroup, only "Content" and DialogBoxLauncherTool
                    if (null != group.DialogBoxLauncherTool && null != this.FindRibbonToolWithId(group.DialogBoxLauncherTool, toolId))
                    {
                        return new Infragistics.Windows.Ribbon.QatPlaceholderTool(toolId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool);
                    }
                }
            }

            // walk through any contextual tab groups for locating the tool id
            foreach (Infragistics.Windows.Ribbon.ContextualTabGroup contextualTabGroup in ribbon.ContextualTabGroups)
            {
                foreach (Infragistics.Windows.Ribbon.RibbonTabItem tab in contextualTabGroup.Tabs)
                {
                    foreach (Infragistics.Windows.Ribbon.RibbonGroup group in tab.RibbonGroups)
                    {
                        foreach (object candidateItem in group.Items)
                        {
                            if (null != this.FindRibbonToolWithId(candidateItem, toolId))
                            {
                                return new Infragistics.Windows.Ribbon.QatPlaceholderTool(toolId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool);
                            }
                        }

                        // note: does not get "Items" of RibbonGroup, only "Content" and DialogBoxLauncherTool
                        if (null != group.DialogBoxLauncherTool && null != this.FindRibbonToolWithId(group.DialogBoxLauncherTool, toolId))
                        {
                            return new Infragistics.Windows.Ribbon.QatPlaceholderTool(toolId, Infragistics.Windows.Ribbon.QatPlaceholderToolType.Tool);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// This is a depth-first search through IRibbonTool, ItemsControl.Items and Panel.Children,
        /// with ids compared ignoring case. Null is returned if nothing under the scope matches.
        /// </summary>
        protected Infragistics.Windows.Ribbon.IRibbonTool FindRibbonToolWithId(object scope, string id)
        {
            Infragistics.Windows.Ribbon.IRibbonTool tool = scope as Infragistics.Windows.Ribbon.IRibbonTool;
            if (null != tool)
            {
                string candidateId = this.GetRibbonToolId(tool);
                if (string.Equals(id, candidateId, StringComparison.OrdinalIgnoreCase))
                {
                    return tool;
                }
            }

            ItemsControl itemsControl = scope as ItemsControl;
            if (null != itemsControl)
            {
                foreach (object candidate in itemsControl.Items)
                {
                    tool = this.FindRibbonToolWithId(candidate, id);
                    if (null != tool)
                    {
                        return tool;
                    }
                }
            }

            Panel panel = scope as Panel;
            if (null != panel && null != panel.Children)
            {
                foreach (object candidate in panel.Children)
                {
                    tool = this.FindRibbonToolWithId(candidate, id);
                    if (null != tool)
                    {
                        return tool;
                    }
                }
            }

            return null;
        }

        protected virtual string GetRibbonGroupId(Infragistics.Windows.Ribbon.RibbonGroup group)
        {
            if (null == group)
            {
                return string.Empty;
            }

            return group.Id;
        }

        /// <summary>
        /// Only the tool types listed here yield an id. Any other IRibbonTool returns empty and is
        /// therefore never persisted in the QAT string.
        /// </summary>
        protected virtual string GetRibbonToolId(Infragistics.Windows.Ribbon.IRibbonTool tool)
        {
            if (null == tool)
            {
                return string.Empty;
            }

            Infragistics.Windows.Ribbon.ButtonTool button = tool as Infragistics.Windows.Ribbon.ButtonTool;
            if (null != button)
            {
                return button.Id;
            }

            Infragistics.Windows.Ribbon.ToggleButtonTool toggleButton = tool as Infragistics.Windows.Ribbon.ToggleButtonTool;
            if (null != toggleButton)
            {
                return toggleButton.Id;
            }

            Infragistics.Windows.Ribbon.RadioButtonTool radioButton = tool as Infragistics.Windows.Ribbon.RadioButtonTool;
            if (null != radioButton)
            {
                return radioButton.Id;
            }

            Infragistics.Windows.Ribbon.CheckBoxTool checkBox = tool as Infragistics.Windows.Ribbon.CheckBoxTool;
            if (null != checkBox)
            {
                return checkBox.Id;
            }

            Infragistics.Windows.Ribbon.TextEditorTool textEditor = tool as Infragistics.Windows.Ribbon.TextEditorTool;
            if (null != textEditor)
            {
                return textEditor.Id;
            }

            Infragistics.Windows.Ribbon.MaskedEditorTool maskedEditor = tool as Infragistics.Windows.Ribbon.MaskedEditorTool;
            if (null != maskedEditor)
            {
                return maskedEditor.Id;
            }

            Infragistics.Windows.Ribbon.ComboEditorTool comboEditor = tool as Infragistics.Windows.Ribbon.ComboEditorTool;
            if (null != comboEditor)
            {
                return comboEditor.Id;
            }

            Infragistics.Windows.Ribbon.MenuTool menu = tool as Infragistics.Windows.Ribbon.MenuTool;
            if (null != menu)
            {
                return menu.Id;
            }

            return string.Empty;
        }

        internal void InternalSaveShellSettings(CommonShellSettings settings)
        {
            this.OnSaveShellSettings(settings);
        }

        internal void InternalRestoreShellSettings(CommonShellSettings settings)
        {
            this.OnRestoreShellSettings(settings);
        }

        /// <summary>
        /// Save the window's current layout (and per-group layouts) into the shell settings
        /// </summary>
        protected virtual void OnSaveShellSettings(CommonShellSettings settings)
        {
            if (null == settings)
            {
                return;
            }

            // Save the layout to the persisted application state area in the file system appdata path (typically \Users\username\AppData\Roaming\Company Name\Application Name\
            ShellWorkspace workspace = new ShellWorkspace();
            this.SaveScreenLayoutToWorkspace(workspace);
            settings.CurrentWorkspace = workspace;

            // if navigation mode is based on selected group, then get the per-group layout saved settings (so group layouts get saved across application sessions)
            if (CommonShellPreferences.NavigationMode == ShellNavigationMode.SwitchWorkspaceBySelectedGroup)
            {
                foreach (NavigatorView group in this.NavigatorBar.NavigatorViews)
                {
                    if (null != group.DefaultWorkspace)
                    {
                        // note: there is a race condition where a user could save, but not activate each layout
                        if (!string.IsNullOrEmpty(group.Key) && group != this.NavigatorBar.SelectedGroup)
                        {
                            if (null == settings.NavigatorGroupWorkspaces)
                            {
                                settings.NavigatorGroupWorkspaces = new ShellWorkspaceCollection();
                            }

                            // The workspace is deep-copied before Name is set to the group key, so
                            // the group's own workspace keeps its name. On restore, groups are
                            // matched by this name using ordinal comparison.
                            ShellWorkspace groupLayout = group.DefaultWorkspace.DeepCopy();
                            groupLayout.Name = group.Key;
                            settings.NavigatorGroupWorkspaces.Add(groupLayout);
                        }
                    }
                }
            }
        }

        protected void OnRestoreShellSettings(CommonShellSettings settings)
        {
            if (null == settings)
            {
                return;
            }

            // note: for behavior where navigation groups keep their own layout, there is a race condition where if CommonShell crashed or was forcibly terminated, the
            // layouts for the groups not selected would have been lost (current group would remain the default the application opens to)
            ShellWorkspaceCollection navigationGroupLayouts = settings.NavigatorGroupWorkspaces;
            if (null != navigationGroupLayouts)
            {
                // Group workspaces are assigned before CurrentWorkspace is restored, so any group
                // switch during that restore already finds them.
                foreach (ShellWorkspace groupLayout in navigationGroupLayouts)
                {
                    NavigatorView group = this.NavigatorBar.NavigatorViews.FirstOrDefault(g => string.Equals(g.Key, groupLayout.Name, StringComparison.Ordinal));

                    if (null != group)
                    {
                        group.DefaultWorkspace = groupLayout;
                    }
                }
            }

            // restore last screen layout from persisted application settings
            if (null != settings.CurrentWorkspace)
            {
                this.RestoreScreenLayoutFromWorkspace(settings.CurrentWorkspace);
            }
        }
        #endregion

        #region OnEvent methods
        /// <summary>
        /// Flag to ignore changes to change to active screen in QAT
        /// </summary>
        protected bool IgnoreRibbonQATChanges
        {
            get { return this._ignoreRibbonQatChanges; }
            set { this._ignoreRibbonQatChanges = value; }
        }
        #endregion

        #region IWeakEventListener Members

        public virtual bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            bool processed = false;

            if (managerType == typeof(CollectionChangedEventManager))
            {
                // Changes made while the QAT is being rebuilt are not saved. The event still
                // reports processed so the weak-event manager does not complain.
                if (!this.IgnoreRibbonQATChanges)
                {
                    XamRibbon ribbon = this.Ribbon;

                    // The sender is checked because a derived class may register this listener for
                    // other collections as well.
                    if (null != ribbon && sender == ribbon.QuickAccessToolbar.Items)
                    {
                        // user changed contents of Quick Access Toolbar - save its customization...
                        this.SaveQATCustomization();
                    }
                }

                processed = true;
            }

            return processed;
        }
        #endregion
    }
}
