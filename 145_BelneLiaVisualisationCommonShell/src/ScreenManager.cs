namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Interop;
    using BelneLia.Visualisation.CommonShell.AutomationPeers;
    using Infragistics.Windows.Controls;
    using Infragistics.Windows.DockManager;
    using Microsoft.Practices.Unity;

    /// <summary>Provides a manager for screens that can be displayed in a Common Shell application</summary>
    [TemplatePart(Name = "PART_DockManager", Type = typeof(XamDockManager))]
    public class ScreenManager : Control
    {
        /// <summary>Command that opens a new screen document tab</summary>
        public static readonly RoutedUICommand OpenNewScreenDocumentTabCommand = new RoutedUICommand("New Tab", "New Tab", typeof(ScreenManager));

        /// <summary>Command that closes a screen document tab</summary>
        public static readonly RoutedUICommand CloseScreenDocumentTabCommand = new RoutedUICommand("Close Tab", "Close Tab", typeof(ScreenManager));

        /// <summary>Initializes static members of the ScreenManager class</summary>
        static ScreenManager()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ScreenManager), new FrameworkPropertyMetadata(typeof(ScreenManager)));
        }

        /// <summary>Initializes a new instance of the ScreenManager class</summary>
        public ScreenManager()
        {
            this.CommandBindings.Add(new CommandBinding(OpenNewScreenDocumentTabCommand, this.ExecuteOpenNewScreenDocumentTabCommand));
            this.CommandBindings.Add(new CommandBinding(CloseScreenDocumentTabCommand, this.ExecuteCloseScreenDocumentTabCommand));
        }

        /// <summary>Creates the automation peer for this control</summary>
        /// <returns>A ScreenManagerAutomationPeer instance</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new ScreenManagerAutomationPeer(this);
        }

        #region Public Properties
        /// <summary>Gets or sets the unity child container that the manager uses to resolve dependencies</summary>
        [Dependency]
        public IUnityContainer Container { get; set; }

        /// <summary>Gets or sets the factory for resolving screen visual types referred to by ScreenFactoryKeys</summary>
        [Dependency]
        public IScreenFactoryCatalog ScreenFactoryCatalog
        {
            get
            {
                // The catalog is resolved lazily from the container and cached. It stays null
                // until Container is set, unless it was injected.
                if (this._screenFactoryCatalog == null && this.Container != null)
                {
                    this._screenFactoryCatalog = this.Container.Resolve<IScreenFactoryCatalog>();
                }

                return this._screenFactoryCatalog;
            }

            set
            {
                this._screenFactoryCatalog = value;
            }
        }

        /// <summary>Gets or sets the parent shell window</summary>
        /// <remarks>If not specified, the root-level shell window will be used</remarks>
        public CommonShellWindow ShellWindow
        {
            get
            {
                if (this._shellWindow == null && this.Container != null)
                {
                    // If the window resolved for IShellMainWindow is not a CommonShellWindow, the
                    // result is null and the resolve is tried again on every access.
                    this._shellWindow = this.Container.Resolve<IShellMainWindow>() as CommonShellWindow;
                }

                return this._shellWindow;
            }

            set
            {
                this._shellWindow = value;
            }
        }

        /// <summary>Gets the dock manager that manages the screen layout within the shell window</summary>
        private XamDockManager Part_DockManager
        {
            get
            {
                return this._dockManager;
            }

            set
            {
                if (this._dockManager == value)
                {
                    return;
                }

                // Handlers are moved from the old dock manager to the new one, so a template
                // applied again does not leave the old manager's events firing into this control.
                if (this._dockManager != null)
                {
                    this._dockManager.ActivePaneChanged -= this.dockManager_OnActivePaneChanged;
                    if (this._dockManager.HasDocumentContentHost)
                    {
                        (this._dockManager.Content as DocumentContentHost).ActiveDocumentChanged -= this.docHost_ActiveDocumentChanged;
                    }
                }

                this._dockManager = value;

                if (this._dockManager != null)
                {
                    this._dockManager.ActivePaneChanged += this.dockManager_OnActivePaneChanged;
                    // Every dock manager gets a DocumentContentHost here, so later code can cast
                    // Content to it and hook its events without a null check.
                    if (!this._dockManager.HasDocumentContentHost)
                    {
                        this._dockManager.Content = new DocumentContentHost();
                    }

                    (this._dockManager.Content as DocumentContentHost).ActiveDocumentChanged += this.docHost_ActiveDocumentChanged;
                }
            }
        }
        #endregion Public Properties

        // refreshes the active screen when the active document changes
        private void docHost_ActiveDocumentChanged(object sender, RoutedPropertyChangedEventArgs<ContentPane> e)
        {
            var shellWindow = this.ShellWindow;
            if (shellWindow != null)
            {
                shellWindow.RefreshActiveScreenProperties();
            }
        }

        // refreshes the active screen when the active pane changes
        private void dockManager_OnActivePaneChanged(object sender, RoutedPropertyChangedEventArgs<ContentPane> e)
        {
            var shellWindow = this.ShellWindow;
            if (shellWindow != null)
            {
                shellWindow.RefreshActiveScreenProperties();
            }
        }

        /// <summary>Applies the control template and picks up the dock manager part</summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            this.Part_DockManager = this.GetTemplateChild("PART_DockManager") as XamDockManager;
        }

        // handles the open new screen document tab command
        private void ExecuteOpenNewScreenDocumentTabCommand(object sender, ExecutedRoutedEventArgs args)
        {
            var tabGroup = args.Parameter as TabGroupPane;
            this.OpenNewScreenDocumentTab(tabGroup);
        }

        // handles the close screen document tab command
        private void ExecuteCloseScreenDocumentTabCommand(object sender, ExecutedRoutedEventArgs args)
        {
            var tabItem = args.Parameter as PaneTabItem;
            if (tabItem != null)
            {
                var pane = tabItem.Pane;
                if (pane != null)
                {
                    pane.ExecuteCommand(ContentPaneCommands.Close);
                }
            }
        }

        /// <summary>Opens a new screen document tab next to the current target document</summary>
        public void OpenNewScreenDocumentTab()
        {
            this.OpenNewScreenDocumentTab(null);
        }

        // helper to open a new screen document tab in a tab group
        private void OpenNewScreenDocumentTab(TabGroupPane tabGroup)
        {
            ContentPane targetPane = null;
            if (tabGroup != null)
            {
                targetPane = tabGroup.SelectedItem as ContentPane;
            }
            else
            {
                targetPane = this.SelectTargetTabContentPane();
            }

            // Only an anonymous pane whose screen allows cloning gives a source screen. A null
            // source still lets the shell offer content for a new tab.
            var sourceScreen = targetPane != null && CanCloneScreen(targetPane) ? GetScreen(targetPane, false) : null;
            var shellWindow = this.ShellWindow;
            if (shellWindow == null)
            {
                return;
            }

            var newScreenArgs = shellWindow.SelectContentForNewScreenTab(sourceScreen);
            if (newScreenArgs == null)
            {
                return;
            }

            // string.Empty makes CreateScreenContentPane generate a unique anonymous name, so the
            // new tab is removed when it closes.
            var newPane = this.CreateScreenContentPane(string.Empty);
            // The screen is loaded before the pane is added to a tab group. The pane is new, so
            // there is no previous screen to record in history.
            this.LoadScreen(newPane, newScreenArgs.ScreenFactoryKey, newScreenArgs.ScreenSubject, newScreenArgs.ScreenState, true, true);

            if (tabGroup == null)
            {
                // When no tab group was passed in, the target pane's tab group is used. If the
                // target has no tab group, a new split pane is made and the target is moved into
                // it.
                tabGroup = (targetPane != null ? targetPane.Parent : null) as TabGroupPane;
                if (tabGroup == null)
                {
                    tabGroup = new TabGroupPane();
                    var splitPane = new SplitPane();
                    splitPane.Panes.Add(tabGroup);

                    // move any existing documents to the new tab group
                    if (targetPane != null)
                    {
                        tabGroup.Items.Add(targetPane);
                    }

                    (this.Part_DockManager.Content as DocumentContentHost).Panes.Add(splitPane);
                }
            }

            tabGroup.Items.Add(newPane);
            newPane.Activate();
        }

        // helper to tell whether a pane carries a generated anonymous name
        internal static bool IsAnonymousPane(ContentPane contentPane)
        {
            if (contentPane == null)
            {
                return true;
            }

            // The comparison is ordinal and case-sensitive, and only the prefix is checked. A null
            // pane counts as anonymous.
            return string.Compare(contentPane.Name, 0, anonymousScreenPrefix, 0, anonymousScreenPrefix.Length, StringComparison.Ordinal) == 0;
        }

        // helper to tell whether the screen in a pane may be cloned into a new tab
        internal static bool CanCloneScreen(ContentPane contentPane)
        {
            if (contentPane == null)
            {
                return false;
            }

            // Named panes are never cloned; only screens in anonymous panes can be copied into a
            // new tab.
            if (!IsAnonymousPane(contentPane))
            {
                return false;
            }

            var screen = GetScreen(contentPane, false);
            return screen != null && screen.AllowCloning;
        }

        #region Public Methods
        /// <summary>Shows a screen in a new content pane or refreshes content in an existing pane</summary>
        /// <param name="args">A ShowScreenEventArgs instance containing the event data</param>
        public void ShowScreen(ShowScreenEventArgs args)
        {
            if (args == null)
            {
                return;
            }

            // this method may take a while to complete
            var savedCursor = Mouse.OverrideCursor;

            // The wait cursor is restored in finally, on every early return and on exceptions. The
            // value saved beforehand, which may be null, is what gets put back.
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                var dockManager = this.Part_DockManager;
                if (dockManager == null)
                {
                    return;
                }

                // if a specific named pane was requested, find that pane and re-load content or re-show it
                if (!string.IsNullOrEmpty(args.PaneName))
                {
                    var paneByName = this.FindContentPaneByName(args.PaneName);
                    if (paneByName != null)
                    {
                        // A named pane that already exists is reused. Its content is reloaded
                        // unless the current screen already meets the request and no redisplay is
                        // forced. The pane is then shown: floating and pinned panes are activated,
                        // unpinned docked panes fly out.
                        this.LoadScreen(paneByName, args.ScreenFactoryKey, args.ScreenSubject, args.ScreenState, forceRedisplay: args.ForceRedisplay);

                        if (paneByName.Visibility != Visibility.Visible)
                        {
                            paneByName.Visibility = Visibility.Visible;
                            var initialPaneLocation = paneByName.PaneLocation;
                            if (initialPaneLocation == PaneLocation.Floating)
                            {
                                paneByName.ExecuteCommand(ContentPaneCommands.ActivatePane);
                            }
                            else
                            {
                                if (paneByName.IsPinned)
                                {
                                    paneByName.ExecuteCommand(ContentPaneCommands.ActivatePane);
                                }
                                else
                                {
                                    paneByName.ExecuteCommand(ContentPaneCommands.Flyout);
                                }
                            }
                        }
                        else
                        {
                            if (paneByName.IsPinned)
                            {
                                paneByName.ExecuteCommand(ContentPaneCommands.ActivatePane);
                            }
                            else
                            {
                                paneByName.ExecuteCommand(ContentPaneCommands.Flyout);
                            }
                        }

                        return;
                    }
                }

                // no named pane requested or found
                ContentPane newPane = null;
                if (args.InitialLocation == ScreenLocation.Document)
                {
                    var createNewTab = args.CreateNewTab;

                    if (!dockManager.HasDocumentContentHost)
                    {
                        dockManager.Content = new DocumentContentHost();
                    }

                    var contentHost = dockManager.Content as DocumentContentHost;

                    // find the content pane where a new screen should be opened
                    newPane = this.SelectTargetTabContentPane();

                    // The target document is replaced in place only when both it and the request
                    // are anonymous and the current screen allows replacement. A named target pane
                    // is kept open unless the request names that same pane.
                    if (!createNewTab && newPane != null)
                    {
                        // if the requested new pane is a named pane, create a new tab rather than in-place replacement unless there's
                        // a match on name - pinned shell layout panes should always remain open
                        var paneName = IsAnonymousPane(newPane) ? string.Empty : newPane.Name;
                        if (!string.IsNullOrEmpty(args.PaneName) &&
                            string.Equals(paneName, args.PaneName))
                        {
                            createNewTab = false;
                        }
                        else if (!string.IsNullOrEmpty(paneName))
                        {
                            createNewTab = true;
                        }
                        else if (!string.IsNullOrEmpty(args.PaneName))
                        {
                            createNewTab = true;
                        }
                        else
                        {
                            var screen = GetScreen(newPane, false);
                            if (screen != null && !screen.CanReplaceScreen())
                            {
                                createNewTab = true;
                            }
                        }
                    }

                    // When the target pane is not inside a TabGroupPane, a new split pane and tab
                    // group are created and the target is moved into it. The new pane is then
                    // added beside it.
                    if (newPane == null || createNewTab)
                    {
                        // no suitable tabgroup to send content to, need to start one
                        var tabGroup = (newPane != null ? newPane.Parent : null) as TabGroupPane;
                        if (tabGroup == null)
                        {
                            tabGroup = new TabGroupPane();
                            var splitPane = new SplitPane();
                            splitPane.Panes.Add(tabGroup);

                            // move any existing documents to the new tab group
                            if (newPane != null)
                            {
                                tabGroup.Items.Add(newPane);
                            }

                            contentHost.Panes.Add(splitPane);
                        }

                        // This repeats the outer condition, so when newPane is null or
                        // createNewTab is set, a new pane is always created and added to the tab
                        // group.
                        if (newPane == null || createNewTab)
                        {
                            // create a new content pane and add it to the new tabgroup
                            newPane = this.CreateScreenContentPane(args.PaneName);
                            tabGroup.Items.Add(newPane);
                        }
                    }

                    this.LoadScreen(newPane, args.ScreenFactoryKey, args.ScreenSubject, args.ScreenState, forceRedisplay: args.ForceRedisplay);
                    var baseScreen = GetScreen(newPane, false);
                    if (baseScreen != null)
                    {
                        baseScreen.OnOpening(new ScreenOpeningEventArgs { InitialWindowSize = args.InitialSize });
                    }
                }
                else
                {
                    // create a new pane in a split pane at one of the initial locations
                    var initialPaneLoc = InitialPaneLocation.DockedRight;
                    var floating = false;
                    switch (args.InitialLocation)
                    {
                        case ScreenLocation.Top:
                            initialPaneLoc = InitialPaneLocation.DockedTop;
                            break;
                        case ScreenLocation.Right:
                            initialPaneLoc = InitialPaneLocation.DockedRight;
                            break;
                        case ScreenLocation.Bottom:
                            initialPaneLoc = InitialPaneLocation.DockedBottom;
                            break;
                        case ScreenLocation.Left:
                            initialPaneLoc = InitialPaneLocation.DockedLeft;
                            break;
                        case ScreenLocation.FloatingTool:
                            initialPaneLoc = InitialPaneLocation.DockableFloating;
                            floating = true;
                            break;
                        case ScreenLocation.FloatingOnlyUnpinned:
                            initialPaneLoc = InitialPaneLocation.FloatingOnly;
                            floating = true;
                            break;
                    }

                    var splitPane = new SplitPane();
                    XamDockManager.SetInitialLocation(splitPane, initialPaneLoc);

                    newPane = this.CreateScreenContentPane(args.PaneName);

                    // apply known pinned state before loading the content into the pane
                    if (args.ShowPinned.HasValue && !floating)
                    {
                        newPane.IsPinned = args.ShowPinned.Value;
                    }
                    
                    this.LoadScreen(newPane, args.ScreenFactoryKey, args.ScreenSubject, args.ScreenState, forceRedisplay: args.ForceRedisplay);

                    // check requested size against the documented (or undocumented) recommended initial size
                    var preferredSize = args.InitialSize;
                    var screen = GetScreen(newPane, false);
                    if (screen != null)
                    {
                        // The screen may change the requested size in OnOpening. Its answer
                        // replaces args.InitialSize for every later sizing decision.
                        var openingArgs = new ScreenOpeningEventArgs { InitialWindowSize = preferredSize };
                        screen.OnOpening(openingArgs);
                        preferredSize = openingArgs.InitialWindowSize;
                    }

                    if (floating)
                    {
                        // An empty or non-positive size falls back to the shell's default floating
                        // size. If there is no shell window, the floating size stays unset.
                        if (preferredSize.IsEmpty ||
                                preferredSize.Width <= 0 ||
                                preferredSize.Height <= 0)
                        {
                            var win = this.ShellWindow;
                            if (win != null)
                            {
                                preferredSize = win.DefaultFloatingScreenSize;
                            }
                        }

                        if (!preferredSize.IsEmpty &&
                                preferredSize.Width > 0 &&
                                preferredSize.Height > 0)
                        {
                            // With FloatingPanesWaitForLoad, the floating size is left empty and
                            // the split pane's own Width and Height are used. The window is then
                            // sized from the real layout after the pane is added.
                            if (CommonShellPreferences.FloatingPanesWaitForLoad)
                            {
                                XamDockManager.SetFloatingSize(splitPane, Size.Empty);
                                splitPane.Height = preferredSize.Height;
                                splitPane.Width = preferredSize.Width;
                            }
                            else
                            {
                                XamDockManager.SetFloatingSize(splitPane, preferredSize);
                            }
                        }
                    }
                    else if (initialPaneLoc == InitialPaneLocation.DockedTop || initialPaneLoc == InitialPaneLocation.DockedBottom)
                    {
                        // if height provided, set the docked height
                        if (!preferredSize.IsEmpty &&
                                preferredSize.Height > 0)
                        {
                            splitPane.Height = preferredSize.Height;
                        }
                    }
                    else if (initialPaneLoc == InitialPaneLocation.DockedLeft || initialPaneLoc == InitialPaneLocation.DockedRight)
                    {
                        // if width provided, set the docked width
                        if (!preferredSize.IsEmpty &&
                                preferredSize.Width > 0)
                        {
                            splitPane.Width = preferredSize.Width;
                        }
                    }

                    // new floating/docked screen goes into its own pane group
                    if (floating)
                    {
                        if (args.FloatingPaneInitialPosition != null)
                        {
                            XamDockManager.SetFloatingLocation(splitPane, args.FloatingPaneInitialPosition);
                        }
                        else
                        {
                            var parentLocation = new Point(0, 0);

                            // couldn't place specifically, calculate a position based on defaults and stagger program attempts
                            if (this.ShellWindow != null && this.ShellWindow.Ribbon != null)
                            {
                                parentLocation = this.ShellWindow.Ribbon.PointToScreen(new Point(0, 0));
                                // The extra 140 pixels on Y place the default floating position
                                // below the ribbon's screen origin.
                                parentLocation.Y += 140;
                            }

                            // Successive floating panes placed by default are staggered by cycling
                            // through _windowOffsets. For example, the fifth such pane uses index
                            // 0 again and lands at ribbon origin plus (20, 160).
                            parentLocation.Y += _windowOffsets[this._windowOffsetIndex].Y;
                            parentLocation.X += _windowOffsets[this._windowOffsetIndex].X;
                            // _windowOffsetIndex wraps to 0 after the last offset, so it always
                            // stays a valid index into the four-entry array.
                            this._windowOffsetIndex++;
                            if (this._windowOffsetIndex == _windowOffsets.Length)
                            {
                                this._windowOffsetIndex = 0;
                            }

                            XamDockManager.SetFloatingLocation(splitPane, parentLocation);
                        }
                    }

                    splitPane.Panes.Add(newPane);
                    dockManager.Panes.Add(splitPane);

                    // This runs after the pane has been added, so ActualWidth and ActualHeight
                    // reflect the loaded content. Those values, or else preferredSize, become the
                    // floating size. The window is set to manual sizing and its current size is
                    // fixed.
                    if (floating && CommonShellPreferences.FloatingPanesWaitForLoad)
                    {
                        if (splitPane.ActualHeight > 0 && splitPane.ActualWidth > 0)
                        {
                            XamDockManager.SetFloatingSize(splitPane, new Size(splitPane.ActualWidth, splitPane.ActualHeight));
                            var win = Window.GetWindow(splitPane);
                            if (win != null)
                            {
                                win.SizeToContent = SizeToContent.Manual;
                                win.Height = win.ActualHeight;
                                win.Width = win.ActualWidth;
                            }
                        }
                        else if (
                                !preferredSize.IsEmpty &&
                                preferredSize.Width > 0 &&
                                preferredSize.Height > 0)
                        {
                            XamDockManager.SetFloatingSize(splitPane, preferredSize);
                            var win = Window.GetWindow(splitPane);
                            if (win != null)
                            {
                                win.Height = preferredSize.Height;
                                win.Width = preferredSize.Width;
                            }
                        }

                        // The temporary Width and Height are cleared so the split pane can resize
                        // with its floating window from now on.
                        splitPane.ClearValue(FrameworkElement.HeightProperty);
                        splitPane.ClearValue(FrameworkElement.WidthProperty);
                    }
                }

                // git it a name if given one
                if (!string.IsNullOrEmpty(args.PaneName))
                {
                    newPane.Name = args.PaneName;
                }

                newPane.Activate();
            }
            finally
            {
                Mouse.OverrideCursor = savedCursor;
            }
        }
        #endregion Public Methods

        // helper to find the document pane where a new screen should be opened
        private ContentPane SelectTargetTabContentPane()
        {
            var dockManager = this.Part_DockManager;
            if (dockManager == null)
            {
                return null;
            }

            var contentHost = dockManager.Content as DocumentContentHost;
            if (contentHost == null)
            {
                return null;
            }

            // If the active document has been closed and holds a placeholder, every document pane
            // in activation order is checked. The last one that is not closed is picked. The
            // result is null when no open document exists.
            var targetPane = contentHost.ActiveDocument;
            if (targetPane != null && targetPane.Content is ClosedScreenPlaceholder)
            {
                // the active document was closed, fall back to another open document
                targetPane = null;
                foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    if (pane.PaneLocation == PaneLocation.Document && !(pane.Content is ClosedScreenPlaceholder))
                    {
                        targetPane = pane;
                    }
                }
            }

            return targetPane;
        }

        internal void ReshowScreen(ScreenContentControl screen, string paneName, ScreenLocation initialLocation, Size? preferredSize = null)
        {
            if (screen == null)
            {
                return;
            }

            var dockManager = this.Part_DockManager;
            if (dockManager == null)
            {
                return;
            }

            // if a specific named pane was requested, find that pane and re-load content or re-show it
            if (!string.IsNullOrEmpty(paneName))
            {
                var paneByName = this.FindContentPaneByName(paneName);
                if (paneByName != null)
                {
                    this.LoadScreen(paneByName, screen, addToHistory: true);

                    if (paneByName.Visibility != Visibility.Visible)
                    {
                        var initialPaneLocation = paneByName.PaneLocation;
                        if (initialPaneLocation == PaneLocation.Floating)
                        {
                            paneByName.Visibility = Visibility.Visible;
                            paneByName.ExecuteCommand(ContentPaneCommands.ActivatePane);
                        }
                        else
                        {
                            // hidden non-floating panes are pinned before being shown so they don't auto-hide
                            paneByName.IsPinned = true;
                            paneByName.Visibility = Visibility.Visible;
                            paneByName.ExecuteCommand(ContentPaneCommands.ActivatePane);
                        }
                    }
                    else
                    {
                        if (paneByName.IsPinned)
                        {
                            paneByName.ExecuteCommand(ContentPaneCommands.ActivatePane);
                        }
                        else
                        {
                            paneByName.ExecuteCommand(ContentPaneCommands.Flyout);
                        }
                    }

                    return;
                }
            }

            // no named pane requested or found
            ContentPane newPane = null;
            if (initialLocation == ScreenLocation.Document)
            {
                if (!dockManager.HasDocumentContentHost)
                {
                    dockManager.Content = new DocumentContentHost();
                }

                var contentHost = dockManager.Content as DocumentContentHost;

                // find the content pane where a new screen should be opened
                var targetPane = this.SelectTargetTabContentPane();

                var tabGroup = (targetPane != null ? targetPane.Parent : null) as TabGroupPane;
                if (tabGroup == null)
                {
                    tabGroup = new TabGroupPane();
                    var splitPane = new SplitPane();
                    splitPane.Panes.Add(tabGroup);
                    contentHost.Panes.Add(splitPane);
                }

                newPane = this.CreateScreenContentPane(paneName);
                tabGroup.Items.Add(newPane);
                this.LoadScreen(newPane, screen, addToHistory: true);
            }
            else
            {
                // create a new pane in a split pane at one of the initial locations
                var initialPaneLoc = InitialPaneLocation.DockedRight;
                switch (initialLocation)
                {
                    case ScreenLocation.Top:
                        initialPaneLoc = InitialPaneLocation.DockedTop;
                        break;
                    case ScreenLocation.Right:
                        initialPaneLoc = InitialPaneLocation.DockedRight;
                        break;
                    case ScreenLocation.Bottom:
                        initialPaneLoc = InitialPaneLocation.DockedBottom;
                        break;
                    case ScreenLocation.Left:
                        initialPaneLoc = InitialPaneLocation.DockedLeft;
                        break;
                    case ScreenLocation.FloatingTool:
                        initialPaneLoc = InitialPaneLocation.DockableFloating;
                        break;
                    case ScreenLocation.FloatingOnlyUnpinned:
                        initialPaneLoc = InitialPaneLocation.FloatingOnly;
                        break;
                }

                var splitPane = new SplitPane();
                XamDockManager.SetInitialLocation(splitPane, initialPaneLoc);

                newPane = this.CreateScreenContentPane(paneName);

                this.LoadScreen(newPane, screen, addToHistory: true);

                // check requested size against the documented (or undocumented) recommended initial size
                var useSize = preferredSize.HasValue ? preferredSize.Value : Size.Empty;

                // The screen's opening size is not used here; only the caller's size, or the
                // shell's default for floating panes, is applied.
                if (initialPaneLoc == InitialPaneLocation.DockableFloating || initialPaneLoc == InitialPaneLocation.FloatingOnly)
                {
                    if (useSize.IsEmpty ||
                            useSize.Width <= 0 ||
                            useSize.Height <= 0)
                    {
                        var win = this.ShellWindow;
                        if (win != null)
                        {
                            useSize = win.DefaultFloatingScreenSize;
                        }
                    }

                    if (!useSize.IsEmpty &&
                            useSize.Width > 0 &&
                            useSize.Height > 0)
                    {
                        XamDockManager.SetFloatingSize(splitPane, useSize);
                    }
                }
                else if (initialPaneLoc == InitialPaneLocation.DockedTop || initialPaneLoc == InitialPaneLocation.DockedBottom)
                {
                    // if height provided, set the docked height
                    if (!useSize.IsEmpty &&
                            useSize.Height > 0)
                    {
                        splitPane.Height = useSize.Height;
                    }
                }
                else if (initialPaneLoc == InitialPaneLocation.DockedLeft || initialPaneLoc == InitialPaneLocation.DockedRight)
                {
                    // if width provided, set the docked width
                    if (!useSize.IsEmpty &&
                            useSize.Width > 0)
                    {
                        splitPane.Width = useSize.Width;
                    }
                }

                // Here the split pane is added to the dock manager before the new pane is added to
                // it, the reverse of the order used in ShowScreen.
                dockManager.Panes.Add(splitPane);
                splitPane.Panes.Add(newPane);
            }

            if (!string.IsNullOrEmpty(paneName))
            {
                newPane.Name = paneName;
            }

            newPane.Activate();
        }

        /// <summary>Gets the screen from a content pane's content, if any</summary>
        /// <param name="pane">A ContentControl</param>
        /// <param name="includeInternal">For placeholders, if true, returns an internal subtype of ScreenContentControl, otherwise treats as null</param>
        /// <returns>A ScreenContentControl instance or null</returns>
        public static ScreenContentControl GetScreen(ContentControl pane, bool includeInternal)
        {
            if (pane == null)
            {
                return null;
            }
            
            var screen = pane.Content as ScreenContentControl;
            // With includeInternal false, closed and restored placeholders count as no screen.
            // Other content that is not a screen gives null in both cases.
            if (!includeInternal && IsInternalScreen(screen))
            {
                screen = null;
            }

            return screen;
        }

        private static bool IsInternalScreen(ScreenContentControl screen)
        {
            return screen is ClosedScreenPlaceholder || screen is RestoredScreenPlaceholder;
        }

        /// <summary>Loads a new screen into a content pane</summary>
        /// <param name="pane">The pane to load the screen into</param>
        /// <param name="screenFactoryKey">The key to request from the screen factory catalog</param>
        /// <param name="screenSubject">The subject of the screen, if any</param>
        /// <param name="screenState">The initial state of the screen</param>
        /// <param name="addToHistory">If true, the previous screen should be added to the history stack for the content pane</param>
        /// <param name="forceRedisplay">If true, the screen is always re-displayed, even if it otherwise meets the requested specification</param>
        protected void LoadScreen(ContentPane pane, string screenFactoryKey, ScreenSubject screenSubject, ScreenState screenState, bool addToHistory = true, bool forceRedisplay = true)
        {
            // this method may take a while to complete
            var savedCursor = Mouse.OverrideCursor;

            var shellWindow = this.ShellWindow;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // if the current screen meets the requirements, don't replace it
                var currentScreen = GetScreen(pane, false);
                // A screen that already meets the request is kept, which keeps its state and its
                // history. forceRedisplay turns this shortcut off.
                if (currentScreen != null && !forceRedisplay && currentScreen.SatisfiesScreenRequirements(screenFactoryKey, screenSubject))
                {
                    return;
                }

                // close the current screen
                if (currentScreen != null)
                {
                    var cancelArgs = new CancelEventArgs();
                    // The closing event can cancel the load. Nothing has changed at that point, so
                    // the pane keeps its current screen and its history stays as it was.
                    this.OnScreenClosing(currentScreen, cancelArgs);

                    // if cancelled through direct closing, cancel the loading
                    if (cancelArgs.Cancel)
                    {
                        return;
                    }
                }

                // add the current existing screen into the history menu
                if (addToHistory && currentScreen != null && !(currentScreen is EmptyScreenContentControl))
                {
                    var history = EnsureBackwardNavigationHistory(pane);
                    history.Insert(0, new ScreenNavigationHistoryItem { Header = currentScreen.Header, ScreenFactoryKey = currentScreen.ScreenFactoryKey, ScreenSubject = currentScreen.ScreenSubject, ScreenState = currentScreen.SaveState() });
                    history.PruneHistory();

                    // Clear the forward navigation history
                    var forwardHistory = GetForwardNavigationHistory(pane);
                    if (forwardHistory != null)
                    {
                        forwardHistory.Clear();
                    }
                }

                if (currentScreen != null)
                {
                    this.OnScreenClosed(currentScreen);
                }

                // load the new screen
                var newScreen = this.ScreenFactoryCatalog.CreateScreen(this.Container, screenFactoryKey, screenSubject, screenState);
                if (newScreen != null)
                {
                    newScreen.ScreenFactoryKey = screenFactoryKey;
                    // A subject set by the factory is kept. The requested subject is used only
                    // when the screen has none.
                    if (newScreen.ScreenSubject == null)
                    {
                        newScreen.ScreenSubject = screenSubject;
                    }

                    if (pane != null)
                    {
                        pane.Content = newScreen;
                    }
                }

                if (shellWindow != null)
                {
                    shellWindow.RefreshActiveScreenProperties();
                }
            }
            finally
            {
                Mouse.OverrideCursor = savedCursor;
            }
        }

        /// <summary>Loads an existing screen into a content pane</summary>
        /// <param name="pane">The pane to load the screen into</param>
        /// <param name="newScreen">The screen to load</param>
        /// <param name="addToHistory">If true, the previous screen should be added to the history stack for the content pane</param>
        private void LoadScreen(ContentPane pane, ScreenContentControl newScreen, bool addToHistory = true)
        {
            // this method may take a while to complete
            var savedCursor = Mouse.OverrideCursor;

            var shellWindow = this.ShellWindow;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                var currentScreen = GetScreen(pane, false);
                // Loading the same instance again would raise closing and closed events on the
                // screen being shown, so this does nothing.
                if (currentScreen == newScreen)
                {
                    // don't switch to the specific screen to prevent any kind of odd behavior
                    return;
                }

                // close the current screen
                if (currentScreen != null)
                {
                    var cancelArgs = new CancelEventArgs();
                    this.OnScreenClosing(currentScreen, cancelArgs);

                    // if cancelled through direct closing, cancel the loading
                    if (cancelArgs.Cancel)
                    {
                        return;
                    }
                }

                // add the current existing screen into the history menu
                if (addToHistory && currentScreen != null && !(currentScreen is EmptyScreenContentControl))
                {
                    var history = EnsureBackwardNavigationHistory(pane);
                    history.Insert(0, new ScreenNavigationHistoryItem { Header = currentScreen.Header, ScreenFactoryKey = currentScreen.ScreenFactoryKey, ScreenSubject = currentScreen.ScreenSubject, ScreenState = currentScreen.SaveState() });
                    history.PruneHistory();

                    // Clear the forward navigation history
                    var forwardHistory = GetForwardNavigationHistory(pane);
                    if (forwardHistory != null)
                    {
                        forwardHistory.Clear();
                    }
                }

                // Here the closed event is raised only when there is a shell window, unlike the
                // other LoadScreen overload, which raises it in any case.
                if (currentScreen != null && shellWindow != null)
                {
                    this.OnScreenClosed(currentScreen);
                }

                // load the new screen
                if (newScreen != null && pane != null)
                {
                    pane.Content = newScreen;
                }

                if (shellWindow != null)
                {
                    shellWindow.RefreshActiveScreenProperties();
                }
            }
            finally
            {
                Mouse.OverrideCursor = savedCursor;
            }
        }

        /// <summary>Selects the active screen if one exists</summary>
        /// <param name="includeInternal">If true, includes placeholders in the search, otherwise placeholders will not be matched</param>
        /// <returns>The active screen or null</returns>
        public ScreenContentControl FindActiveScreen(bool includeInternal)
        {
            return this.SelectScreens(null, includeInternal).FirstOrDefault();
        }

        /// <summary>Selects the active document screen if one exists</summary>
        /// <param name="includeInternal">If true, includes placeholders in the search, otherwise placeholders will not be matched</param>
        /// <returns>The active document screen or null</returns>
        public ScreenContentControl FindActiveDocumentScreen(bool includeInternal)
        {
            return this.SelectScreens(s => s.IsDocumentScreen, includeInternal).FirstOrDefault();
        }

        // helper to manage activation of a content pane
        private void ActivateContentPane(ContentPane pane)
        {
            if (pane == null)
            {
                return;
            }

            pane.ExecuteCommand(ContentPaneCommands.ActivatePane);

            // Unminimize if necessary
            this.Dispatcher.BeginInvoke(
            new Action(
                () =>
                {
                    var toolWindow = ToolWindow.GetToolWindow(pane);
                    if (toolWindow != null)
                    {
                        var parent = Window.GetWindow(toolWindow);
                        if (parent != null && parent.WindowState == WindowState.Minimized)
                        {
                            // SW_RESTORE tells the native ShowWindow call to restore a minimized
                            // window to its previous size and position.
                            NativeMethods.ShowWindow(new WindowInteropHelper(parent).Handle, SW_RESTORE);
                        }
                    }
                }
            ));

            pane.Activate();
        }

        /// <summary>Activates a specific screen (renders it visible and gives it focus)</summary>
        /// <param name="screen">The screen to active</param>
        public void ActivateScreen(ScreenContentControl screen)
        {
            var pane = this.FindContentPane(pn =>
                {
                    return GetScreen(pn, true) == screen;
                });

            if (pane != null)
            {
                this.ActivateContentPane(pane);
            }
        }

        /// <summary>Activates a content pane by name (renders it visible and gives it focus)</summary>
        /// <param name="paneName">The pane name to activate</param>
        public void ActivateNamedPane(string paneName)
        {
            var pane = this.FindContentPaneByName(paneName);
            if (pane != null)
            {
                this.ActivateContentPane(pane);
            }
        }

        /// <summary>Closes the display of a screen, allowing the content to be managed elsewhere</summary>
        /// <param name="screen">The screen to close</param>
        public void DetachScreen(ScreenContentControl screen)
        {
            if (screen == null)
            {
                return;
            }

            var pane = this.FindContentPane(pn =>
            {
                return GetScreen(pn, true) == screen;
            });

            if (pane != null)
            {
                // The content is cleared first so the Closed handler raises no closed event for a
                // screen that the caller still manages.
                pane.Content = null;
                pane.ExecuteCommand(ContentPaneCommands.Close);
            }
        }

        /// <summary>Closes a screen gracefully</summary>
        /// <param name="screen">The screen to close</param>
        /// <param name="cancelArgs">A CancelArgs instance that allows a screen to cancel the closing of it, optional</param>
        /// <param name="forceClose">In some cases, this may indicate "forcing" to close a screen, meaning that no screens avert closing</param>
        public void CloseScreen(ScreenContentControl screen, CancelEventArgs cancelArgs, bool forceClose)
        {
            if (screen == null)
            {
                return;
            }

            var pane = this.FindContentPane(pn =>
                {
                    return GetScreen(pn, true) == screen;
                });
            this.CloseContentPane(pane, cancelArgs, forceClose);
        }

        /// <summary>Closes a screen and re-opens it in a new location</summary>
        /// <param name="screen">The screen to close</param>
        /// <param name="screenLocation">The location to re-open the screen in</param>
        /// <param name="preferredSize">If opened floating, this indicates the preferred size, otherwise ignored</param>
        public void MoveScreen(ScreenContentControl screen, ScreenLocation screenLocation, Size? preferredSize)
        {
            if (screen == null)
            {
                return;
            }

            // Reshow in a new location, but first:

            // hold aside the existing pane name, null the content without disposal, close the anonymous pane
            var oldPaneName = string.Empty;
            var pane = this.FindContentPaneForScreen(screen);
            if (pane != null)
            {
                if (!IsAnonymousPane(pane))
                {
                    oldPaneName = pane.Name;
                }

                // The content is set to null before the close, so contentPane_Closed finds no
                // screen. The screen gets no closed event and is not disposed, which lets
                // ReshowScreen host the same instance elsewhere.
                pane.Content = null;
                // The pane is removed, not hidden, even when it is named. This keeps a hidden
                // duplicate of oldPaneName from being matched by FindContentPaneByName inside
                // ReshowScreen.
                pane.CloseAction = PaneCloseAction.RemovePane;
                pane.ExecuteCommand(ContentPaneCommands.Close);
            }

            // re-show the screen
            this.ReshowScreen(screen, oldPaneName, screenLocation, preferredSize);
        }

        /// <summary>Closes screens based on a predicate filter</summary>
        /// <param name="filter">The predicate filter</param>
        /// <param name="cancelArgs">The cancellation arguments, or null to disallow cancellation</param>
        /// <param name="forceClose">Whether to force the close event</param>
        /// <param name="includeInternal">If true, internal placeholders will be passed through the filter, otherwise only actual screens</param>
        public void CloseScreens(Func<ScreenContentControl, bool> filter, CancelEventArgs cancelArgs, bool forceClose, bool includeInternal)
        {
            if (filter == null)
            {
                return;
            }

            if (cancelArgs == null)
            {
                // no cancel args provided, make a trash one because the contentPane closing event always exists from closing the screen
                cancelArgs = new CancelEventArgs();
            }

            var dockManager = this.Part_DockManager;
            if (dockManager == null)
            {
                return;
            }

            // The panes are collected first because closing them while GetPanes is still being
            // enumerated would change the collection during the loop.
            var paneList = new List<ContentPane>();

            foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
            {
                var screen = GetScreen(pane, includeInternal);
                if (screen != null && filter(screen))
                {
                    paneList.Add(pane);
                }
            }

            // By looping over a new list instead of the original enumerable, the execution is still deferred until the foreach loop is reached.
            foreach (var pane in paneList)
            {
                this.CloseContentPane(pane, cancelArgs, forceClose);
                if (cancelArgs.Cancel && !forceClose)
                {
                    // can't close all the panes, give up
                    return;
                }
            }
        }

        /// <summary>Closes a content pane by its name</summary>
        /// <param name="name">The name of the content pane to close</param>
        /// <param name="cancelArgs">The cancellation arguments, or null to disallow cancellation</param>
        /// <param name="forceClose">Whether to force the close event</param>
        public void CloseNamedPane(string name, CancelEventArgs cancelArgs, bool forceClose = false)
        {
            var pane = this.FindContentPaneByName(name);
            this.CloseContentPane(pane, cancelArgs, forceClose);
        }

        // helper to manage closing a content pane
        private void CloseContentPane(ContentPane contentPane, CancelEventArgs cancelArgs, bool forceClose)
        {
            if (contentPane == null)
            {
                return;
            }

            // cancel closure like the user clicked through
            var contentControl = GetScreen(contentPane, true);
            // With forceClose the screen is not asked and cannot cancel the close. The Closed
            // handler still raises its closed event.
            if (contentControl != null && !forceClose)
            {
                if (cancelArgs == null)
                {
                    cancelArgs = new CancelEventArgs();
                }

                this.OnScreenClosing(contentControl, cancelArgs);
                if (cancelArgs.Cancel)
                {
                    return;
                }
            }

            // close the pane (not the screen)
            try
            {
                // ForceClose tells contentPane_Closing not to raise the closing event a second
                // time. The finally block clears it even when Close throws, so a later close by
                // the user still asks the screen.
                contentPane.SetValue(ScreenManager.ForceCloseProperty, true);
                contentPane.ExecuteCommand(ContentPaneCommands.Close);
            }
            finally
            {
                contentPane.SetValue(ScreenManager.ForceCloseProperty, false);
            }
        }

        /// <summary>Finds a screen managed by the screen manager</summary>
        /// <param name="matchMethod">A predicate function used to select the first ScreenContentControl in the visual tree that returns true</param>
        /// <param name="includeInternal">If true, includes placeholders in the search, otherwise placeholders will not be matched</param>
        /// <returns>The selected ScreenContentControl instance, or null if none was found</returns>
        public ScreenContentControl FindScreen(Func<ScreenContentControl, bool> matchMethod, bool includeInternal = false)
        {
            return this.SelectScreens(matchMethod, includeInternal).FirstOrDefault();
        }

        /// <summary>Selects all screens returned within a filter</summary>
        /// <param name="filter">A predicate function used to include ScreenContentControls in the result</param>
        /// <param name="includeInternal">If true, includes placeholders in the search, otherwise placeholders will not be matched</param>
        /// <returns>A collection of ScreenContentControls that have been selected by the filter</returns>
        public IEnumerable<ScreenContentControl> SelectScreens(Func<ScreenContentControl, bool> filter, bool includeInternal = false)
        {
            var dockManager = this.Part_DockManager;
            if (dockManager != null)
            {
                foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    var screen = GetScreen(pane, includeInternal);
                    if (screen != null && (filter == null || filter(screen)))
                    {
                        yield return screen;
                    }
                }
            }
        }

        /// <summary>Finds a screen based on the name of its pane</summary>
        /// <param name="name">The pane name to look for</param>
        /// <param name="includeInternal">If true, includes placeholders in the search, otherwise placeholders will not be matched</param>
        /// <returns>A ScreenContentControl instance or null</returns>
        public ScreenContentControl FindScreenByPaneName(string name, bool includeInternal = false)
        {
            return GetScreen(this.FindContentPaneByName(name), includeInternal);
        }

        // helper to find a screen managed by the screen manager (may be layout managed)
        internal ContentPane FindContentPaneByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            // Names are compared ordinally. The first match in activation order wins, and hidden
            // panes match as well.
            return
                this.FindContentPane(pane => string.Equals(pane.Name, name, StringComparison.Ordinal));
        }

        // helper to find a content pane for a screen
        internal ContentPane FindContentPaneForScreen(ScreenContentControl screen)
        {
            if (screen == null)
            {
                return null;
            }

            return
                this.FindContentPane(pane => GetScreen(pane, true) == screen);
        }

        // helper to find a content pane
        internal ContentPane FindContentPane(Func<ContentPane, bool> matchFunc)
        {
            var dockManager = this.Part_DockManager;
            if (dockManager != null)
            {
                foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    if (pane != null)
                    {
                        if (matchFunc == null || matchFunc(pane))
                        {
                            return pane;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>Iterates the list of screens</summary>
        /// <param name="action">The action to call for each screen, if a suitable screen could be found</param>
        /// <param name="includeInternal">If true, include placeholders in the iteration. If false, placeholders will not be iterated.</param>
        public void ForEachScreen(Action<ScreenContentControl> action, bool includeInternal = false)
        {
            if (action == null)
            {
                return;
            }

            var dockManager = this.Part_DockManager;
            if (dockManager != null)
            {
                foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    var screen = GetScreen(pane, includeInternal);
                    if (screen != null)
                    {
                        action(screen);
                    }
                }
            }
        }

        // indexes to create pane names in an anonymous manner
        private static string anonymousScreenPrefix = "_AnonymousScreen";

        // This implements a property used to force closure because it came from this manager
        internal static readonly DependencyProperty ForceCloseProperty =
            DependencyProperty.RegisterAttached("ForceClose", typeof(bool), typeof(ScreenManager), null);

        // fields
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private CommonShellWindow _shellWindow;
        private XamDockManager _dockManager;
        private int _windowOffsetIndex;

        // staggered offsets for placing new floating panes
        private static readonly Point[] _windowOffsets = new Point[] { new Point(20, 20), new Point(60, 60), new Point(100, 100), new Point(140, 140) };

        // native show window command that restores a minimized window
        private const int SW_RESTORE = 9;

        // helper to return a new naming pane
        protected virtual ContentPane CreateScreenContentPane(string paneName)
        {
            ContentPane newPane = new ContentPane();

            // no more named panes, make one up
            if (string.IsNullOrEmpty(paneName))
            {
                // The search goes up from 1 and takes the first _AnonymousScreen name not used by
                // any pane in the dock manager. For example, with _AnonymousScreen1 and
                // _AnonymousScreen3 in use, the result is _AnonymousScreen2.
                var found = false;
                int index = 1;
                while (!found)
                {
                    paneName = anonymousScreenPrefix + index.ToString(CultureInfo.InvariantCulture);
                    found = true;
                    // Part_DockManager must already be set, which happens in OnApplyTemplate.
                    // Before the template is applied, this line throws on a null dock manager.
                    foreach (ContentPane pane in this.Part_DockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                    {
                        if (pane.Name == paneName)
                        {
                            found = false;
                            break;
                        }
                    }

                    index++;
                }
            }

            newPane.Name = paneName;

            ConfigureContentPane(newPane);

            return newPane;
        }

        private void ConfigureContentPane(ContentPane contentPane)
        {
            // The pane's header, image and docking options are bound to the hosted screen.
            // Changing the pane's content updates them without any other code.
            contentPane.SetBinding(ContentPane.HeaderProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.Header") });
            contentPane.SetBinding(ContentPane.ImageProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.HeaderImage") });
            contentPane.SetBinding(ContentPane.AllowDockingProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.AllowDocking"), Mode = BindingMode.OneWay });
            contentPane.SetBinding(ContentPane.AllowFloatingOnlyProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.AllowFloating"), Mode = BindingMode.OneWay });
            contentPane.SetBinding(ContentPane.AllowInDocumentHostProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.AllowInDocumentHost"), Mode = BindingMode.OneWay });
            contentPane.SetBinding(ContentPane.AllowCloseProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.AllowClose"), Mode = BindingMode.OneWay });
            contentPane.SetBinding(ContentPane.SaveInLayoutProperty, new Binding { RelativeSource = RelativeSource.Self, Path = new PropertyPath("Content.SaveInLayout"), Mode = BindingMode.OneWay });

            // Disposable panes need to close anonymously (not hide) so they go away
            if (!string.IsNullOrEmpty(contentPane.Name) && contentPane.Name.StartsWith(anonymousScreenPrefix, StringComparison.Ordinal))
            {
                contentPane.CloseAction = PaneCloseAction.RemovePane;
            }
            else
            {
                contentPane.CloseAction = PaneCloseAction.HidePane;
            }

            // This can run again on a pane that already has these handlers, for example after a
            // layout restore. Each call adds the handlers once more.
            contentPane.Closing += this.contentPane_Closing;
            contentPane.Closed += this.contentPane_Closed;

            // This is needed to keep track of focus that never leaves
            contentPane.PreviewMouseDown += this.contentPane_PreviewMouseDown;

            contentPane.OptionsMenuOpening += this.OnContentPaneOptionsMenuOpening;
        }

        // helper to customize popup menu for the content pane
        private void OnContentPaneOptionsMenuOpening(object sender, Infragistics.Windows.DockManager.Events.PaneOptionsMenuOpeningEventArgs e)
        {
            var contentPane = sender as ContentPane;
            if (contentPane == null)
            {
                return;
            }

            var contentControl = contentPane.Content as ScreenContentControl;
            if (contentControl == null)
            {
                // placeholder content, don't modify the menu
                return;
            }

            var count = e.Items.Count;

            // needed to clone any new separators to match the standard appearance
            ControlTemplate separatorTemplate = null;
            Style separatorStyle = null;
            // The loop runs backwards so that RemoveAt does not shift items that are still to be
            // checked. The style and template kept are those of the first separator in the menu.
            for (var itemIndex = e.Items.Count - 1; itemIndex >= 0; itemIndex--)
            {
                var item = e.Items[itemIndex] as MenuItem;
                var separator = e.Items[itemIndex] as Separator;
                if (separator != null)
                {
                    // save the template in case we have to add a new separator for our commands
                    separatorStyle = separator.Style;
                    separatorTemplate = separator.Template;
                }

                if (item != null)
                {
                    if (!IsMenuItemAllowedForScreen(contentPane, contentControl, item))
                    {
                        e.Items.RemoveAt(itemIndex);
                    }
                    else if (item.Command == ContentPaneCommands.CloseAllButThis)
                    {
                        item.Header = CommonShellResources.CloseOtherTabs_Header;
                    }
                }
            }

            // remove any empty separators, which can be created by removal of specified commands
            if (count != e.Items.Count)
            {
                RemoveUnneededSeparators(e.Items);
            }

            if (CommonShellPreferences.MultipleMainWindowsEnabled && contentControl.IsDocumentScreen)
            {
                // add move command options
                if (!(e.Items[e.Items.Count - 1] is Separator))
                {
                    e.Items.Add(new Separator { Style = separatorStyle, Template = separatorTemplate });
                }

                e.Items.Add(new MenuItem { Header = CommonShellResources.MoveToNewWindow_Caption, ToolTip = CommonShellResources.MoveToNewWindow_Tooltip, Command = this.ShellWindow.MoveToNewWindowCommand, CommandParameter = contentControl });
                // Moving to the next or previous window is offered only when more than one main
                // window exists. ShellWindow must not be null when MultipleMainWindowsEnabled is
                // set.
                if (this.ShellWindow.Application.MainWindows.Count > 1)
                {
                    e.Items.Add(new MenuItem { Header = CommonShellResources.MoveToNextWindow_Caption, ToolTip = CommonShellResources.MoveToNextWindow_Tooltip, Command = this.ShellWindow.MoveToNextWindowCommand, CommandParameter = contentControl });
                    e.Items.Add(new MenuItem { Header = CommonShellResources.MoveToPreviousWindow_Caption, ToolTip = CommonShellResources.MoveToPreviousWindow_Tooltip, Command = this.ShellWindow.MoveToPreviousWindowCommand, CommandParameter = contentControl });
                }
            }

            // always tell the screen that it's being customized
            contentControl.OnContentPaneOptionsMenuOpening(e.Items);
        }

        // handles tidying up separators
        private static void RemoveUnneededSeparators(System.Collections.IList items)
        {
            // remove any leading separators
            while (items.Count > 0 && items[0] is Separator)
            {
                items.RemoveAt(0);
            }

            // remove any trailing separators
            while (items.Count > 0 && items[items.Count - 1] is Separator)
            {
                items.RemoveAt(items.Count - 1);
            }

            // remove any middling separators in a row
            for (int index = items.Count - 2; index > 0; index--)
            {
                if (items[index] is Separator && items[index - 1] is Separator)
                {
                    items.RemoveAt(index);
                }
            }
        }

        // helper to enforce restrictions on the menu for special screens
        private static bool IsMenuItemAllowedForScreen(ContentPane contentPane, ScreenContentControl screen, MenuItem menuItem)
        {
            if (menuItem.Command == ContentPaneCommands.Close)
            {
                // screens that allow hiding show only the hide item, others only the close item
                if (screen.AllowHiding)
                {
                    // The Close command is used for both the close and the hide item; they differ
                    // only by header text. The headers are compared with the dock manager's
                    // resource strings for the current culture.
                    if (string.Equals(menuItem.Header.ToString(), Infragistics.Windows.DockManager.Resources.GetString("ClosePaneMenuItem")))
                    {
                        return false;
                    }
                }
                else
                {
                    if (string.Equals(menuItem.Header.ToString(), Infragistics.Windows.DockManager.Resources.GetString("HidePaneMenuItem")))
                    {
                        return false;
                    }
                }
            }
            else if (menuItem.Command == ContentPaneCommands.TogglePinnedState)
            {
                // pinning is not allowed where it doesn't make sense
                var paneLocation = contentPane.PaneLocation;
                // Pinning is removed for floating and document panes. Only docked panes can pin
                // and unpin.
                if (paneLocation == PaneLocation.Floating ||
                    paneLocation == PaneLocation.FloatingOnly ||
                    paneLocation == PaneLocation.Document)
                {
                    return false;
                }
            }

            return true;
        }

        // event listener helper to track focus change without tab switch
        private void contentPane_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var contentPane = sender as ContentPane;
            if (contentPane.IsActivePane && this.ShellWindow != null)
            {
                if (this.ShellWindow.ActiveScreen != contentPane.Content)
                {
                    // because the pane will not automatically raise ActivePaneTabChanged, we need to force the event here
                    this.ShellWindow.RefreshActiveScreenProperties();
                }
            }
        }

        // helper method to propagate the screen closing event up the chain
        internal void OnScreenClosing(ScreenContentControl screen, CancelEventArgs args)
        {
            if (screen == null)
            {
                return;
            }

            var shellWin = this.ShellWindow;
            if (shellWin != null)
            {
                // Allow the shell window to host the closing event, which may dispose screens
                shellWin.RaiseScreenClosing(screen, args);
            }
            else
            {
                // no shell window, raise the event directly
                screen.RaiseClosing(args);
            }
        }
        
        // helper method to propagate the screen closed event up the chain
        internal void OnScreenClosed(ScreenContentControl screen)
        {
            if (screen == null)
            {
                return;
            }

            var shellWin = this.ShellWindow;
            if (shellWin != null)
            {
                // Allow the shell window to host the closed event
                shellWin.RaiseScreenClosed(screen);
            }
            else
            {
                // no shell window, raise the event directly
                screen.RaiseClosed(EventArgs.Empty);
            }
        }

        // Alerts the associated screen of the pane closing event
        private void contentPane_Closing(object sender, Infragistics.Windows.DockManager.Events.PaneClosingEventArgs args)
        {
            var contentPane = sender as ContentPane;
            if (contentPane == null)
            {
                return;
            }

            // Panes closed through CloseContentPane carry ForceClose, so the screen's closing
            // event is skipped here; that caller has already raised it or chose to force the
            // close.
            if ((bool)contentPane.GetValue(ScreenManager.ForceCloseProperty))
            {
                return;
            }

            var contentControl = GetScreen(contentPane, true);
            if (contentControl == null)
            {
                // no content, or already been disposed
                return;
            }

            var cancelArgs = new CancelEventArgs();
            this.OnScreenClosing(contentControl, cancelArgs);
            args.Cancel = cancelArgs.Cancel;
        }

        // Alerts the associated screen of the pane being closed
        private void contentPane_Closed(object sender, Infragistics.Windows.DockManager.Events.PaneClosedEventArgs args)
        {
            var contentPane = sender as ContentPane;
            var contentControl = GetScreen(contentPane, true);

            this.OnScreenClosed(contentControl);

            // Create a new placeholder content to indicate that the screen has been closed
            contentPane.Content = new ClosedScreenPlaceholder();

            // We need to fix activation issues
            if (contentPane != this.Part_DockManager.ActivePane)
            {
                this.Dispatcher.BeginInvoke(
                    new Action<ContentPane>(this.ReactivateAndDisplayPane),
                    System.Windows.Threading.DispatcherPriority.Render, this.Part_DockManager.ActivePane);
            }
        }

        private void ReactivateAndDisplayPane(ContentPane pane)
        {
            if (pane != null)
            {
                pane.Activate();
                pane.BringIntoView();
            }
        }

        /// <summary>Identifies the forward navigation history attached property</summary>
        public static readonly DependencyProperty ForwardNavigationHistoryProperty =
            DependencyProperty.RegisterAttached("ForwardNavigationHistory", typeof(ScreenNavigationHistoryCollection), typeof(ScreenManager), new PropertyMetadata());

        /// <summary>Identifies the backward navigation history attached property</summary>
        public static readonly DependencyProperty BackwardNavigationHistoryProperty =
            DependencyProperty.RegisterAttached("BackwardNavigationHistory", typeof(ScreenNavigationHistoryCollection), typeof(ScreenManager), new PropertyMetadata());

        /// <summary>Gets the forward navigation history attached property from the specified object</summary>
        /// <param name="target">The target object</param>
        /// <returns>A ScreenNavigationHistoryCollection object, or null.</returns>
        public static ScreenNavigationHistoryCollection GetForwardNavigationHistory(DependencyObject target)
        {
            if (target == null)
            {
                return null;
            }
            else
            {
                return target.GetValue(ScreenManager.ForwardNavigationHistoryProperty) as ScreenNavigationHistoryCollection;
            }
        }

        /// <summary>Sets the forward navigation history attached property on the specified object</summary>
        /// <param name="target">The target object</param>
        /// <param name="value">The value to set</param>
        public static void SetForwardNavigationHistory(DependencyObject target, ScreenNavigationHistoryCollection value)
        {
            if (target != null)
            {
                target.SetValue(ScreenManager.ForwardNavigationHistoryProperty, value);
            }
        }

        /// <summary>Ensures that the forward navigation history attached property exists on the specified object</summary>
        /// <param name="target">The target object</param>
        /// <returns>A ScreenNavigationHistoryCollection object</returns>
        public static ScreenNavigationHistoryCollection EnsureForwardNavigationHistory(DependencyObject target)
        {
            var result = GetForwardNavigationHistory(target);
            if (result == null)
            {
                result = new ScreenNavigationHistoryCollection();
                SetForwardNavigationHistory(target, result);
            }

            return result;
        }

        /// <summary>Gets the backward navigation history attached property from the specified object</summary>
        /// <param name="target">The target object</param>
        /// <returns>A ScreenNavigationHistoryCollection object, or null.</returns>
        public static ScreenNavigationHistoryCollection GetBackwardNavigationHistory(DependencyObject target)
        {
            if (target == null)
            {
                return null;
            }
            else
            {
                return target.GetValue(ScreenManager.BackwardNavigationHistoryProperty) as ScreenNavigationHistoryCollection;
            }
        }

        /// <summary>Sets the backward navigation history attached property on the specified object</summary>
        /// <param name="target">The target object</param>
        /// <param name="value">The value to set</param>
        public static void SetBackwardNavigationHistory(DependencyObject target, ScreenNavigationHistoryCollection value)
        {
            if (target == null)
            {
                return;
            }

            target.SetValue(ScreenManager.BackwardNavigationHistoryProperty, value);
        }

        /// <summary>Ensures that the backward navigation history attached property exists on the specified object</summary>
        /// <param name="target">The target object</param>
        /// <returns>A ScreenNavigationHistoryCollection object</returns>
        public static ScreenNavigationHistoryCollection EnsureBackwardNavigationHistory(DependencyObject target)
        {
            var result = GetBackwardNavigationHistory(target);
            if (result == null)
            {
                result = new ScreenNavigationHistoryCollection();
                SetBackwardNavigationHistory(target, result);
            }

            return result;
        }

        /// <summary>Gets an existing Screen navigation history collection from a reference screen</summary>
        /// <param name="screen">The reference screen</param>
        /// <param name="forwardHistory">The forward history</param>
        /// <param name="backwardHistory">The backward history</param>
        public void GetNavigationHistoryFromScreen(ScreenContentControl screen, out ScreenNavigationHistoryCollection forwardHistory, out ScreenNavigationHistoryCollection backwardHistory)
        {
            forwardHistory = null;
            backwardHistory = null;

            if (screen == null)
            {
                return;
            }

            var contentPane = this.FindContentPane(pane => GetScreen(pane, true) == screen);
            if (contentPane != null)
            {
                forwardHistory = GetForwardNavigationHistory(contentPane);
                backwardHistory = GetBackwardNavigationHistory(contentPane);
            }
        }

        /// <summary>Navigates backward in Screen content navigation</summary>
        /// <param name="referenceScreen">The reference screen</param>
        /// <param name="item">The item to navigate through, null if simply back one item</param>
        public void NavigateBackward(ScreenContentControl referenceScreen, ScreenNavigationHistoryItem item = null)
        {
            var contentPane = this.FindContentPane(pane => GetScreen(pane, true) == referenceScreen);
            if (contentPane == null)
            {
                return;
            }

            var currentScreen = GetScreen(contentPane, false);

            var backwardHistory = GetBackwardNavigationHistory(contentPane);
            if (backwardHistory == null || backwardHistory.Count == 0)
            {
                return;
            }

            // The target item must be in the back history. Otherwise nothing changes, so the
            // forward history is not touched for a request that is not valid.
            if (item != null && backwardHistory.FirstOrDefault(i => i == item) == null)
            {
                return;
            }

            var forwardHistory = EnsureForwardNavigationHistory(contentPane);
            var savedForwardHistory = forwardHistory.ToList();
            var savedBackwardHistory = backwardHistory.ToList();

            // The current screen goes to the front of the forward history. Every item skipped on
            // the way to the target item is moved there in turn, so going forward retraces the
            // same steps in reverse.
            if (currentScreen != null)
            {
                forwardHistory.Insert(
                    0,
                    new ScreenNavigationHistoryItem { Header = currentScreen.Header, ScreenFactoryKey = currentScreen.ScreenFactoryKey, ScreenSubject = currentScreen.ScreenSubject, ScreenState = currentScreen.SaveState() });
            }

            // Jumping through multiple screens
            if (item != null)
            {
                while (backwardHistory.Count > 0 && backwardHistory[0] != item)
                {
                    var tempItem = backwardHistory[0];
                    backwardHistory.RemoveAt(0);
                    forwardHistory.Insert(0, tempItem);
                }
            }

            // The target is taken off the history before loading, and addToHistory is false. This
            // way LoadScreen does not push the current screen a second time or clear the forward
            // history.
            var itemHistory = backwardHistory[0];
            backwardHistory.RemoveAt(0);
            this.LoadScreen(contentPane, itemHistory.ScreenFactoryKey, itemHistory.ScreenSubject, itemHistory.ScreenState, false, true);

            // the current screen stayed, so both histories go back to how they were
            if (currentScreen != null && GetScreen(contentPane, false) == currentScreen)
            {
                RestoreHistory(forwardHistory, savedForwardHistory);
                RestoreHistory(backwardHistory, savedBackwardHistory);
            }
        }

        /// <summary>Navigates forward in Screen content navigation</summary>
        /// <param name="referenceScreen">The reference screen</param>
        /// <param name="item">The item to navigate through, null if simply forward one item</param>
        public void NavigateForward(ScreenContentControl referenceScreen, ScreenNavigationHistoryItem item = null)
        {
            var contentPane = this.FindContentPane(pane => GetScreen(pane, true) == referenceScreen);
            if (contentPane == null)
            {
                return;
            }

            var currentScreen = GetScreen(contentPane, false);

            var forwardHistory = GetForwardNavigationHistory(contentPane);
            if (forwardHistory == null || forwardHistory.Count == 0)
            {
                return;
            }

            // The forward history mirrors NavigateBackward. Skipped items move onto the back
            // history so the order is kept in both directions.
            if (item != null && forwardHistory.FirstOrDefault(i => i == item) == null)
            {
                return;
            }

            var backwardHistory = EnsureBackwardNavigationHistory(contentPane);
            var savedForwardHistory = forwardHistory.ToList();
            var savedBackwardHistory = backwardHistory.ToList();

            if (currentScreen != null)
            {
                backwardHistory.Insert(
                    0,
                    new ScreenNavigationHistoryItem { Header = currentScreen.Header, ScreenFactoryKey = currentScreen.ScreenFactoryKey, ScreenSubject = currentScreen.ScreenSubject, ScreenState = currentScreen.SaveState() });
            }

            // Jumping through multiple screens
            if (item != null)
            {
                while (forwardHistory.Count > 0 && forwardHistory[0] != item)
                {
                    var tempItem = forwardHistory[0];
                    forwardHistory.RemoveAt(0);
                    backwardHistory.Insert(0, tempItem);
                }
            }

            var itemHistory = forwardHistory[0];
            forwardHistory.RemoveAt(0);
            // addToHistory false keeps LoadScreen from clearing the forward history that is being
            // walked.
            this.LoadScreen(contentPane, itemHistory.ScreenFactoryKey, itemHistory.ScreenSubject, itemHistory.ScreenState, false, true);

            // the current screen stayed, so both histories go back to how they were
            if (currentScreen != null && GetScreen(contentPane, false) == currentScreen)
            {
                RestoreHistory(forwardHistory, savedForwardHistory);
                RestoreHistory(backwardHistory, savedBackwardHistory);
            }
        }

        // helper to put a history collection back to an earlier list of items
        private static void RestoreHistory(ScreenNavigationHistoryCollection history, List<ScreenNavigationHistoryItem> items)
        {
            history.Clear();
            foreach (var entry in items)
            {
                history.Insert(history.Count, entry);
            }
        }

        /// <summary>Activates focus on the active element (either a screen or if no screen is active, then focus goes on the main window)</summary>
        public void FocusOnActiveElement()
        {
            if (this._dockManager != null)
            {
                if (this._dockManager.ActivePane == null)
                {
                    // This will give focus to the shell window.
                    this._dockManager.Focus();
                }
                else
                {
                    this._dockManager.ActivePane.Activate();
                }
            }
            else
            {
                // This will focus on the shell window.
                this.Focus();
            }
        }

        #region Screen layout saving / restoring

        // helper for enumerating all content panes in a split pane and its child split panes
        private IEnumerable<ContentPane> EnumerateContentPanesInSplitPane(SplitPane splitPane)
        {
            foreach (FrameworkElement pane in splitPane.Panes)
            {
                var placeholder = pane as ContentPanePlaceholder;
                var lookPane = placeholder != null ? placeholder.Pane : pane;
                var contentPane = lookPane as ContentPane;
                var tabbedPane = lookPane as TabGroupPane;
                var childSplitPane = lookPane as SplitPane;

                if (childSplitPane != null)
                {
                    foreach (var p in this.EnumerateContentPanesInSplitPane(childSplitPane))
                    {
                        yield return p;
                    }
                }
                else if (tabbedPane != null)
                {
                    foreach (var contentPanePlaceholder in tabbedPane.Items)
                    {
                        var paneItem = contentPanePlaceholder as ContentPanePlaceholder;
                        var lookPaneItem = paneItem == null ? contentPanePlaceholder : paneItem.Pane;
                        var contentPaneItem = lookPaneItem as ContentPane;
                        if (contentPaneItem != null)
                        {
                            yield return contentPaneItem;
                        }
                    }
                }
                else if (contentPane != null)
                {
                    yield return contentPane;
                }
            }
        }

        /// <summary>Stores the current screen layout to a workspace object</summary>
        /// <param name="workspace">The ShellWorkspace to store data into</param>
        public void SaveScreenLayoutToWorkspace(ShellWorkspace workspace)
        {
            if (workspace == null)
            {
                return;
            }

            // The workspace is reset first, so even without a dock manager it never keeps an old
            // layout.
            workspace.Layout = string.Empty;

            workspace.Screens.Clear();

            var dockManager = this.Part_DockManager;

            if (dockManager == null)
            {
                return;
            }

            workspace.Layout = dockManager.SaveLayout();
            foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
            {
                var screen = GetScreen(pane, true);
                // Placeholder screens are included here. Only screens marked SaveInLayout are
                // stored, and each is keyed by its pane name so the restore can match it.
                if (screen != null && screen.SaveInLayout)
                {
                    workspace.Screens.Add(new WorkspaceScreenData { PaneName = pane.Name, ScreenFactoryKey = screen.ScreenFactoryKey, ScreenSubject = screen.ScreenSubject, ScreenState = screen.SaveState() });
                }
            }
        }

        /// <summary>Applies (restores) a screen layout from a workspace object</summary>
        /// <param name="workspace">The ShellWorkspace to load data from</param>
        /// <param name="cancelArgs">The cancellation arguments, if cancellation is allowed</param>
        /// <param name="forceClose">Whether to force the close event</param>
        public void RestoreScreenLayoutFromWorkspace(ShellWorkspace workspace, CancelEventArgs cancelArgs, bool forceClose)
        {
            var dockManager = this.Part_DockManager;

            if (dockManager == null)
            {
                return;
            }

            var paneSizeStore = new Dictionary<string, Size>();

            try
            {
                if (cancelArgs == null)
                {
                    // no cancel args provided, make a trash one because the contentPane closing event always exists from closing the screen
                    cancelArgs = new CancelEventArgs();
                }

                // Every screen, placeholders included, is closed before the panes are cleared, so
                // each one gets its closing and closed events. If any screen cancels and the close
                // is not forced, the current layout is left as it is.
                this.CloseScreens(s => true, cancelArgs, forceClose, true);

                if (cancelArgs.Cancel && !forceClose)
                {
                    // can't close all the panes, give up
                    return;
                }

                // Every pane is removed before LoadLayout. The document host is cast directly, so
                // Content must still be a DocumentContentHost at this point.
                dockManager.Panes.Clear();
                (dockManager.Content as DocumentContentHost).Panes.Clear();

                if (workspace == null || string.IsNullOrEmpty(workspace.Layout))
                {
                    return;
                }

                // Floating windows stay collapsed until their content is loaded. Their floating
                // size is moved into the split pane's Width and Height for now, and the finally
                // block measures the real size and writes it back.
                if (CommonShellPreferences.FloatingPanesWaitForLoad)
                {
                    // client area tool control sizing issue avoidance preparation
                    dockManager.FloatingWindowVisibility = FloatingWindowVisibility.Collapsed;
                }

                // setup event handler to avoid screens being loaded for persisted screens in layout
                dockManager.InitializePaneContent += this.dockManager_InitializePaneContent;

                // The handler is always removed in finally, so a layout string that fails to load
                // cannot leave placeholders being pushed into panes that are created later.
                try
                {
                    dockManager.LoadLayout(workspace.Layout);
                }
                finally
                {
                    // remove the workspace loading specific event handler
                    dockManager.InitializePaneContent -= this.dockManager_InitializePaneContent;
                }

                // during restoring the layout, some dockable panes may have been lost if the manager doesn't have one
                if (!dockManager.HasDocumentContentHost)
                {
                    dockManager.Content = new DocumentContentHost();
                }

                // as panes are reloaded, need to reconfigure them for the proper behavior
                foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    this.ConfigureContentPane(pane);
                }

                // load screens now that we have the expected layout
                foreach (var screen in workspace.Screens)
                {
                    if (string.IsNullOrEmpty(screen.ScreenFactoryKey))
                    {
                        continue;
                    }

                    var pane = this.FindContentPaneByName(screen.PaneName);
                    if (pane != null)
                    {
                        var screenState = screen.ScreenState;
                        if (screenState == null)
                        {
                            screenState = new ScreenState();
                        }

                        // The flag tells the screen factory that this state comes from a saved
                        // layout and not from navigation. A new ScreenState is used when none was
                        // saved, so the flag always has somewhere to go.
                        screenState.IsRestoreFromSavedLayout = true;

                        try
                        {
                            this.LoadScreen(pane, screen.ScreenFactoryKey, screen.ScreenSubject, screenState);
                        }
                        catch (Exception)
                        {
                            // a screen that fails to load is skipped
                        }
                    }
                }

                // identify all no-longer-relevant panes
                List<ContentPane> emptyPanes = new List<ContentPane>();
                foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                {
                    if (pane != null)
                    {
                        if (pane.Content == null || pane.Content is RestoredScreenPlaceholder)
                        {
                            emptyPanes.Add(pane);
                        }
                    }
                }

                // because the panes didn't have a screen, don't re-save the layout with them (by enforcing the same behavior as user-closure)
                foreach (var pane in emptyPanes)
                {
                    // RemovePane is set so that a named pane is removed, not just hidden, and is
                    // left out of the next saved layout.
                    pane.CloseAction = PaneCloseAction.RemovePane;
                    pane.ExecuteCommand(ContentPaneCommands.Close);
                }

                if (CommonShellPreferences.FloatingPanesWaitForLoad)
                {
                    // since floating screens have been loaded, undo the workaround for client area tool control sizing
                    foreach (var pane in dockManager.GetPanes(PaneNavigationOrder.ActivationOrder))
                    {
                        if (pane != null && !string.IsNullOrWhiteSpace(pane.Name))
                        {
                            var initialPaneLoc = XamDockManager.GetPaneLocation(pane);
                            if (initialPaneLoc == PaneLocation.Floating || initialPaneLoc == PaneLocation.FloatingOnly)
                            {
                                // paneSizeStore stops a split pane from being changed twice when
                                // it holds more than one named pane; the first pane's name is the
                                // one recorded.
                                if (!paneSizeStore.ContainsKey(pane.Name))
                                {
                                    var splitPane = pane.Parent as SplitPane;
                                    if (splitPane != null)
                                    {
                                        var preferredSize = XamDockManager.GetFloatingSize(splitPane);
                                        if (!preferredSize.IsEmpty &&
                                                preferredSize.Width > 0 &&
                                                preferredSize.Height > 0)
                                        {
                                            paneSizeStore.Add(pane.Name, preferredSize);
                                            XamDockManager.SetFloatingSize(splitPane, Size.Empty);
                                            splitPane.Height = preferredSize.Height;
                                            splitPane.Width = preferredSize.Width;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // This runs even when the restore returns early or throws, so floating windows are
                // always made visible again. Any split pane that was given a temporary size gets a
                // floating size back.
                if (CommonShellPreferences.FloatingPanesWaitForLoad)
                {
                    dockManager.FloatingWindowVisibility = FloatingWindowVisibility.Visible;
                    foreach (var size in paneSizeStore)
                    {
                        var pane = this.FindContentPaneByName(size.Key);
                        if (pane != null)
                        {
                            var splitPane = pane.Parent as SplitPane;
                            if (splitPane != null)
                            {
                                var preferredSize = size.Value;
                                // A laid-out size from the rendered content wins over the saved
                                // size. The temporary Width and Height are then cleared so the
                                // split pane follows its floating window again.
                                if (splitPane.ActualHeight > 0 && splitPane.ActualWidth > 0)
                                {
                                    XamDockManager.SetFloatingSize(splitPane, new Size(splitPane.ActualWidth, splitPane.ActualHeight));
                                }
                                else if (
                                        !preferredSize.IsEmpty &&
                                        preferredSize.Width > 0 &&
                                        preferredSize.Height > 0)
                                {
                                    XamDockManager.SetFloatingSize(splitPane, preferredSize);
                                }

                                splitPane.ClearValue(FrameworkElement.HeightProperty);
                                splitPane.ClearValue(FrameworkElement.WidthProperty);
                            }
                        }
                    }
                }
            }
        }

        // event listener that gives panes restored from a layout placeholder content until their screens are loaded
        private void dockManager_InitializePaneContent(object sender, Infragistics.Windows.DockManager.Events.InitializePaneContentEventArgs e)
        {
            // The placeholder marks a restored pane as having no screen yet. GetScreen hides it
            // unless includeInternal is true.
            e.NewPane.Content = new RestoredScreenPlaceholder();
        }
        #endregion Screen layout saving / restoring
    }
}
