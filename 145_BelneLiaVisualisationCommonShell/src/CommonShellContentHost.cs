namespace BelneLia.Visualisation.CommonShell
{
    #region Namespaces

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Threading;
    using BelneLia.Visualisation.Controls.Support;
    using Infragistics.Windows.Controls;
    using Infragistics.Windows.Ribbon;
    using Microsoft.Practices.Unity;
    using CommonShellRibbonTools = CommonShell.RibbonTools;
    using Infragistics.Windows;

    #endregion

    /// <summary>
    /// <para>
    /// Serves as the content host for <see cref="IShellMainWindow"/>. <see cref="CommonShellWindow"/>
    /// creates it as its content when it is constructed.
    /// </para>
    /// <para>
    /// It is is responsible for hosting all of the common shell UI such as Ribbon, Loading, different content areas, etc.
    /// However, most behavioral work is done within the individual controls within this shell.
    ///
    /// This will inherit from RibbonWindowContentHost rather than Generic.xaml since this control will be an inner content of RibbonWindow.
    /// </para>
    /// </summary>
    public class CommonShellContentHost : RibbonWindowContentHost
    {
        /// <summary>
        /// Identifies the <see cref="SuppressAllShellRibbonButtonsProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuppressAllShellRibbonButtonsProperty = DependencyProperty.Register(
            "SuppressAllShellRibbonButtons", typeof(bool), typeof(CommonShellContentHost),
            new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="SuppressAllShellRibbonAddInsProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuppressAllShellRibbonAddInsProperty = DependencyProperty.Register(
            "SuppressAllShellRibbonAddIns", typeof(bool), typeof(CommonShellContentHost),
            new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="SuppressWorkspaceButtonsProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuppressWorkspaceButtonsProperty = DependencyProperty.Register(
            "SuppressWorkspaceButtons", typeof(bool), typeof(CommonShellContentHost),
            new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="SuppressHelpButtonProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuppressHelpButtonProperty = DependencyProperty.Register(
            "SuppressHelpButton", typeof(bool), typeof(CommonShellContentHost),
            new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="SuppressCloseDocumentButtonProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SuppressCloseDocumentButtonProperty = DependencyProperty.Register(
            "SuppressCloseDocumentButton", typeof(bool), typeof(CommonShellContentHost),
            new PropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="ContainerProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContainerProperty = DependencyProperty.Register(
            "Container", typeof(IUnityContainer), typeof(CommonShellContentHost),
            new PropertyMetadata(null, OnContainerPropertyChanged));

        /// <summary>
        /// Identifies the read-only <see cref="NavigatorBarPropertyKey"/> dependency property. The actual 
        /// <see cref="NavigatorBarProperty"/> is owned out-of-xaml based <see cref="ShellWindow.Workspaces"/> property ownership.
        /// </summary>
        protected static readonly DependencyPropertyKey NavigatorBarPropertyKey = DependencyProperty.RegisterReadOnly(
            "NavigatorBar", typeof(NavigatorBar), typeof(CommonShellContentHost), new PropertyMetadata(null));

        /// <summary>
        /// Identifies the read-only <see cref="NavigatorBarProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NavigatorBarProperty = NavigatorBarPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the read-only <see cref="ScreenManagerPropertyKey"/> dependency property. The actual 
        /// <see cref="ScreenManagerProperty"/> is owned out-of-xaml based <see cref="IShellMainWindow.ContentScreenOwnerName"/> property ownership.
        /// </summary>
        protected static readonly DependencyPropertyKey ScreenManagerPropertyKey = DependencyProperty.RegisterReadOnly(
            "ScreenManager", typeof(ScreenManager), typeof(CommonShellContentHost), new PropertyMetadata(null));

        /// <summary>
        /// Identifies the read-only <see cref="ScreenManagerProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ScreenManagerProperty = ScreenManagerPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="ActivationContentProperty"/> dependency property. The actual <see cref="ShellWindow.ActivationContent"/>
        /// is owned out-of-xaml based <see cref="IShellMainWindow.ContentScreenOwnerName"/> property ownership.
        /// </summary>
        protected static readonly DependencyProperty ActivationContentProperty = DependencyProperty.Register(
            "ActivationContent", typeof(FrameworkElement), typeof(CommonShellContentHost),
            new PropertyMetadata(null));

        /// <summary>
        /// Set once the post-tab toolbar has been placed on the ribbon's tab control; later calls
        /// return true without building a second toolbar.
        /// </summary>
        private bool _postTabItemContentAdded;

        /// <summary>
        /// Set before the ribbon null check, so a host whose ribbon was null on the first pass
        /// never gets the common ribbon controls on a later call.
        /// </summary>
        private bool _commonShellRibbonControlsAdded;

        /// <summary>
        /// Set before any add-in runs, so an add-in that throws is never retried and add-ins are
        /// never asked twice.
        /// </summary>
        private bool _processedShellRibbonAddIns;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonShellContentHost"/> class.
        /// </summary>
        public CommonShellContentHost()
        {
            // Runs in the constructor so the ribbon, navigator bar, screen manager and status bar
            // exist before XAML or the container set anything; OnContainerChanged relies on these
            // being present to build them up.
            this.InitializeCommonShellContent();

            // Ribbon injection needs the visual tree and parent window, which are only reachable
            // once the control is loaded.
            this.Loaded += this.CommonShellContentHost_Loaded;
        }

        /// <summary>
        /// Handles the shell content host loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void CommonShellContentHost_Loaded(object sender, RoutedEventArgs e)
        {
            // Common controls go in before add-ins, so add-ins can find the View tab and its
            // Layout and Window groups and add to them.
            this.InjectCommonShellRibbonControls();
            this.AddContentFromShellRibbonAddIns();
            this.FixFileCaptionDisplayIssue();

            // The ribbon's tab control may not be templated yet at Loaded; if it is missing, try
            // once more at Normal priority. The retry's result is ignored, so a second failure
            // leaves the post-tab toolbar out.
            if (!this.InjectPostTabItemContent())
            {
                Dispatcher.BeginInvoke(new Func<bool>(this.InjectPostTabItemContent), DispatcherPriority.Normal);
            }
        }

        private void FixFileCaptionDisplayIssue()
        {
            // Caps the third column of the ribbon template's "rootVisual" grid at 150 pixels. It
            // only applies when that grid exists with exactly three columns, so other templates
            // are left alone.
            if (this.Ribbon.Template.FindName("rootVisual", this.Ribbon) is Grid grid && grid.ColumnDefinitions.Count == 3)
            {
                grid.ColumnDefinitions[2].MaxWidth = 150;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether injecting the common buttons provided by the shell.
        /// </summary>
        /// <value>
        /// <c> true</c> if shell buttons are supressed; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressAllShellRibbonButtons
        {
            get { return (bool)GetValue(SuppressAllShellRibbonButtonsProperty); }
            set { SetValue(SuppressAllShellRibbonButtonsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether injecting the shell ribbon addins.
        /// </summary>
        /// <remarks>
        /// The AddIn configuration is the preferred way of injecting common ribbon buttons. However
        /// the older approach is still available.
        /// </remarks>
        /// <value>
        /// <c> true</c> if the shell ribbon add-ins are supressed; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressAllShellRibbonAddIns
        {
            get { return (bool)GetValue(SuppressAllShellRibbonAddInsProperty); }
            set { SetValue(SuppressAllShellRibbonAddInsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether injecting the common screen setting buttons.
        /// </summary>
        /// <value>
        /// <c> true</c> if screen setting buttons are supressed; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressWorkspaceButtons
        {
            get { return (bool)GetValue(SuppressWorkspaceButtonsProperty); }
            set { SetValue(SuppressWorkspaceButtonsProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to inject the help button.
        /// </summary>
        /// <value>
        /// <c> true</c> if help button is supressed; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressHelpButton
        {
            get { return (bool)GetValue(SuppressHelpButtonProperty); }
            set { SetValue(SuppressHelpButtonProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to inject the close document button.
        /// </summary>
        /// <value>
        /// <c> true</c> if close document button is supressed; otherwise, <c>false</c>.
        /// </value>
        public bool SuppressCloseDocumentButton
        {
            get { return (bool)GetValue(SuppressCloseDocumentButtonProperty); }
            set { SetValue(SuppressCloseDocumentButtonProperty, value); }
        }

        /// <summary>
        /// Gets or sets a reference to the active dependency injection container (if any).
        /// </summary>
        /// <value>The container.</value>
        [Dependency]
        public IUnityContainer Container
        {
            get { return this.GetValue(ContainerProperty) as IUnityContainer; }
            set { this.SetValue(ContainerProperty, value); }
        }

        /// <summary>
        /// Processes changes to the <see cref="Container"/> property.
        /// </summary>
        /// <param name="d">The dependency object where the event was sent to.</param>
        /// <param name="args">The arguments passed to the callback.</param>
        private static void OnContainerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            // The callback is static and shared, so it checks the owner type before calling the
            // instance hook.
            var _this = d as CommonShellContentHost;
            if (_this != null)
            {
                _this.OnContainerChanged(args.OldValue as IUnityContainer, args.NewValue as IUnityContainer);
            }
        }

        /// <summary>
        /// Allows for subclasses to customize behaviors related to the <see cref="Container"/> property.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
            // Only the first assignment of a container, from null to a value, builds up the hosted
            // controls. Replacing one container with another does not inject them again.
            if (oldValue == null && newValue != null)
            {
                // This will resolve and build up any builtin services.
                if (this.NavigatorBar != null)
                {
                    newValue.BuildUp(this.NavigatorBar);
                }

                if (this.ScreenManager != null)
                {
                    newValue.BuildUp(this.ScreenManager);
                }
            }
        }

        /// <summary>
        /// Initializes the default structure for the common shell's content. This involves initializing
        /// the default NavigatorBar and other core pieces that are part of a CommonShell.
        /// </summary>
        private void InitializeCommonShellContent()
        {
            // This is a custom control and can have a default value assigned so it isn't always expected
            // that a XAML value will be created to set it up.
            if (this.Ribbon == null)
            {
                // A ribbon set in XAML or by a subclass before this point is kept; otherwise a
                // default one is created.
                this.Ribbon = new XamRibbon();
            }

            // The NavigatorBar will always be part of the common shell even if there are 
            // no items specified.
            if (this.NavigatorBar == null)
            {
                this.NavigatorBar = new NavigatorBar { Name = "PART_NavigatorBar" };
            }

            if (this.ScreenManager == null)
            {
                this.ScreenManager = new ScreenManager { Name = "PART_ScreenManager" };
            }

            // Now inject the Navigation and Screen Manager controls into the common shell's content region.
            var activationPresenter = new ContentPresenter();
            // The binding reads ActivationContent from this host, so later changes show up in the
            // top row without rebuilding the layout.
            BindingOperations.SetBinding(activationPresenter, ContentPresenter.ContentProperty, new Binding
            {
                Source = this,
                Path = new PropertyPath(ActivationContentProperty),
                Mode = BindingMode.OneWay
            });

            // Row 0 sizes to the activation content and row 1 gives the rest to the screen
            // manager, which puts activation content above the screens.
            var content = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                Children = { activationPresenter, this.ScreenManager }
            };

            Grid.SetRow(activationPresenter, 0);
            Grid.SetRow(this.ScreenManager, 1);

            // Column 0 sizes to the navigator bar and column 1 takes the remaining width for the
            // screen area. The order of Children does not decide placement; the SetColumn calls
            // below do.
            this.Content = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                },
                Children = { content, this.NavigatorBar }
            };

            Grid.SetColumn(this.NavigatorBar, 0);
            Grid.SetColumn(content, 1);

            // Replaces any status bar set earlier, so a XAML-supplied status bar does not survive
            // construction.
            this.StatusBar = new System.Windows.Controls.Primitives.StatusBar();

            // Zoom Control
            var zoomInChrome = new ScreenZoomControl { Name = "PART_ZoomControl" };
            var zoomStatusBarItem = new StatusBarItem { Name = "PART_StatusBar", Content = zoomInChrome };
            // Docked right so the zoom control stays at the far edge and the status text fills the
            // space that is left.
            DockPanel.SetDock(zoomStatusBarItem, Dock.Right);
            this.StatusBar.Items.Add(zoomStatusBarItem);

            // Status Text
            var statusText = new TextBlock { Name = "PART_StatusText" };
            // These three bindings look up the nearest CommonShellWindow ancestor. They only
            // resolve once the host sits inside that window, and until then the text is empty.
            statusText.SetBinding(
                TextBlock.TextProperty,
                new Binding
                {
                    RelativeSource = new RelativeSource
                    {
                        Mode = RelativeSourceMode.FindAncestor,
                        AncestorType = typeof(CommonShellWindow),
                        AncestorLevel = 1
                    },
                    Path = new PropertyPath("StatusText"),
                    Mode = BindingMode.OneWay,
                });
            statusText.SetBinding(
                TextBlock.ForegroundProperty,
                new Binding
                {
                    RelativeSource = new RelativeSource
                    {
                        Mode = RelativeSourceMode.FindAncestor,
                        AncestorType = typeof(CommonShellWindow),
                        AncestorLevel = 1
                    },
                    Path = new PropertyPath("StatusTextForeground"),
                    Mode = BindingMode.OneWay,
                });
            statusText.SetBinding(
                TextBlock.BackgroundProperty,
                new Binding
                {
                    RelativeSource = new RelativeSource
                    {
                        Mode = RelativeSourceMode.FindAncestor,
                        AncestorType = typeof(CommonShellWindow),
                        AncestorLevel = 1
                    },
                    Path = new PropertyPath("StatusTextBackground"),
                    Mode = BindingMode.OneWay,
                });

            this.StatusBar.Items.Add(new StatusBarItem { Content = statusText });
        }

        /// <summary>
        /// Gets or sets a reference to the shell application in use. The shell application provides 
        /// general application integration services.
        /// </summary>
        /// <value>The shell application service instance.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Dependency]
        public IShellApplication ShellApplication { get; set; }

        /// <summary>
        /// Gets or sets a reference to the <see cref="NavigatorBar"/> being hosted by the shell.
        /// </summary>
        /// <value>The navigator bar.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NavigatorBar NavigatorBar
        {
            get { return this.GetValue(NavigatorBarProperty) as NavigatorBar; }
            protected set { this.SetValue(NavigatorBarPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets a reference to the <see cref="ScreenManager"/> being hosted by the shell.
        /// </summary>
        /// <value>The screen manager.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScreenManager ScreenManager
        {
            get { return this.GetValue(ScreenManagerProperty) as ScreenManager; }
            protected set { this.SetValue(ScreenManagerPropertyKey, value); }
        }

        /// <summary>
        /// Gets or sets the <see cref="FrameworkElement"/> areas setting UI activation content.
        /// 
        /// Typically this will only be used when there are no screens active. But this will be 
        /// placed above the screen manager UI (which would be hidden).
        /// </summary>
        /// <value>The activation content.</value>
        public FrameworkElement ActivationContent
        { 
            get { return this.GetValue(ActivationContentProperty) as FrameworkElement; }
            set { this.SetValue(ActivationContentProperty, value); }
        }

        /// <summary>
        /// Injects the common shell ribbon controls.
        /// 
        /// This is managed with an injection like the managed screen injection. This way
        /// custom ribbon controls can be created and will be placed where they normally belong.
        /// </summary>
        public void InjectCommonShellRibbonControls()
        {
            if (this.SuppressAllShellRibbonButtons)
            {
                return;
            }

            // Only inject common shell ribbon controls once. If custom content is clobbered, it means
            // that they need to re-inject this content themselves.
            if (_commonShellRibbonControlsAdded)
            {
                return;
            }

            // Now its been injected at least once.
            _commonShellRibbonControlsAdded = true;

            var ribbon = this.Ribbon;
            if (ribbon == null)
            {
                return;
            }

            // If the theme isn't set, the default will be used.
            if (string.IsNullOrEmpty(ribbon.Theme))
            {
                // The theme is set before the application menu check below, which picks a caption
                // or an image by theme name.
                ribbon.Theme = "Office2010Blue";
            }

            // Setup an Application Menu (If not already setup)
            if (ribbon.ApplicationMenu != null && ribbon.ApplicationMenu.Image == null)
            {
                if (ribbon.Theme == "Scenic" || ribbon.Theme == "Office2010Blue")
                {
                    ribbon.ApplicationMenu.Caption = CommonShellResources.FileMenuCaption;
                }
                else
                {
                    // ApplicationMenuStyle is the v2009 Icon style
                    ribbon.ApplicationMenu.Image = ImageResources.AspenLeafOfficeButton_32;
                }
            }

            // The QAT Command Pane needs to have the ribbon to have Resources setup so we can reference
            // items from the ribbon resources.
            if (ribbon.Resources == null)
            {
                // A ribbon with no resource dictionary gets an empty one, so QAT pieces can look
                // up ribbon resources.
                ribbon.Resources = new ResourceDictionary();
            }

            // Setup the effect for the shading bar of the QAT Panel
            if (!FixupOffice2010QATStyle(ribbon))
            {
                ribbon.Loaded += this.ribbon_Loaded;
            }

            // View-TabItem
            var ribbonViewTab = ribbon.Tabs.FirstOrDefault(tab => tab.Name == "View");
            if (ribbonViewTab == null)
            {
                ribbonViewTab = new RibbonTabItem { Name = "View", Header = CommonShellResources.ViewRibbonTabCaption };
                ribbon.Tabs.Add(ribbonViewTab);
            }

            // View>Layout-RibbonGroup
            RibbonGroup ribbonLayoutGroup = null;
            if (!this.SuppressWorkspaceButtons)
            {
                ribbonLayoutGroup = ribbonViewTab.RibbonGroups.FirstOrDefault(g => g.Id == "Layout");
                if (ribbonLayoutGroup == null)
                {
                    ribbonLayoutGroup = new RibbonGroup { Id = "Layout", Caption = CommonShellResources.LayoutTabGroupCaption };
                    ribbonViewTab.RibbonGroups.Add(ribbonLayoutGroup);
                }

                if (!this.SuppressWorkspaceButtons)
                {
                    var ribbonSaveLayoutTool = new CommonShellRibbonTools.SaveLayoutTool { Id = "Layout:SaveLayout", Name = "PART_SaveLayout" };
                    RibbonGroup.SetMaximumSize(ribbonSaveLayoutTool, RibbonToolSizingMode.ImageAndTextLarge);
                    ribbonLayoutGroup.Items.Add(ribbonSaveLayoutTool);
                }

                if (!this.SuppressWorkspaceButtons)
                {
                    var ribbonSwitchLayoutTool = new CommonShellRibbonTools.SwitchLayoutTool { Id = "Layout:SwitchLayout", Name = "PART_SwitchLayout" };
                    RibbonGroup.SetMaximumSize(ribbonSwitchLayoutTool, RibbonToolSizingMode.ImageAndTextLarge);
                    ribbonLayoutGroup.Items.Add(ribbonSwitchLayoutTool);
                }

                // Replaces any dialog box launcher already set on an existing Layout group.
                ribbonLayoutGroup.DialogBoxLauncherTool = new CommonShellRibbonTools.ManageSavedLayoutsTool { Id = "Layout:ManageLayout", Name = "PART_ManageLayout" };
            }

            // View>Show-RibbonGroup: empty here; the ribbon add-ins put their show buttons into it.
            if (ribbonViewTab.RibbonGroups.FirstOrDefault(g => g.Id == "Show") == null)
            {
                ribbonViewTab.RibbonGroups.Add(new RibbonGroup { Id = "Show", Caption = "Show" });
            }

            // View>Window-RibbonGroup
            var ribbonWindowGroup = ribbonViewTab.RibbonGroups.FirstOrDefault(g => g.Id == "Window");
            if (ribbonWindowGroup == null)
            {
                ribbonWindowGroup = new RibbonGroup { Id = "Window", Caption = CommonShellResources.WindowTabGroupCaption };
                ribbonViewTab.RibbonGroups.Add(ribbonWindowGroup);
            }

            // The new-window button only appears when multiple main windows are enabled in
            // preferences.
            if (CommonShellPreferences.MultipleMainWindowsEnabled)
            {
                var ribbonTool = new CommonShellRibbonTools.NewMainWindowTool { Id = "Window:NewWindow", Name = "PART_NewWindowTool" };
                RibbonGroup.SetMaximumSize(ribbonTool, RibbonToolSizingMode.ImageAndTextLarge);
                ribbonWindowGroup.Items.Add(ribbonTool);
            }

            // MinRows of 2 stacks the two button groups into two rows inside the Window group.
            var ribbonPanel = new ToolHorizontalWrapPanel
            {
                MinRows = 2
            };
            ribbonWindowGroup.Items.Add(ribbonPanel);

            var buttonGroup1 = new ButtonGroup();
            ribbonPanel.Children.Add(buttonGroup1);

            var ribbonTool1 = new CommonShellRibbonTools.ScreenNavigateBackwardTool { Id = "Window:NavigateBack", Name = "PART_NavigateBackwardTool" };
            RibbonGroup.SetMaximumSize(ribbonTool1, RibbonToolSizingMode.ImageOnly);
            buttonGroup1.Children.Add(ribbonTool1);

            var ribbonTool2 = new CommonShellRibbonTools.ScreenNavigateForwardTool { Id = "Window:NavigateForward", Name = "PART_NavigateForwardTool" };
            RibbonGroup.SetMaximumSize(ribbonTool2, RibbonToolSizingMode.ImageOnly);
            buttonGroup1.Children.Add(ribbonTool2);

            var buttonGroup2 = new ButtonGroup();
            ribbonPanel.Children.Add(buttonGroup2);

            var ribbonTool3 = new CommonShellRibbonTools.SynchronizeNavigationBarTool { Id = "Window:SyncNavPane", Name = "PART_SyncNavPaneTool" };
            RibbonGroup.SetMaximumSize(ribbonTool3, RibbonToolSizingMode.ImageOnly);
            buttonGroup2.Children.Add(ribbonTool3);

            var ribbonTool4 = new CommonShellRibbonTools.SwitchScreenTool { Id = "Window:SwitchScreen", Name = "PART_SwitchScreenTool" };
            RibbonGroup.SetMaximumSize(ribbonTool4, RibbonToolSizingMode.ImageOnly);
            buttonGroup2.Children.Add(ribbonTool4);
        }

        /// <summary>
        /// Adds Ribbon items from the <see cref="IShellRibbonAddIn"/>s into the ribbon.
        /// </summary>
        public virtual void AddContentFromShellRibbonAddIns()
        {
            // Add-ins are skipped entirely when suppressed, before the once-only flag is set, so
            // clearing the suppression before a later call still lets them run.
            if (this.SuppressAllShellRibbonAddIns == true)
            {
                return;
            }

            // Look up the shell main window.
            var parentWindow = Window.GetWindow(this) as CommonShellWindow;
            // Add-ins are resolved from the parent window's container, not this host's Container.
            // With no window or no container, this returns without setting the once-only flag, so
            // a later call can still run the add-ins.
            if (parentWindow == null || parentWindow.Container == null)
            {
                return;
            }

            var ribbon = this.Ribbon;
            if (ribbon == null)
            {
                return;
            }

            // This will only be called on first load of the ribbon items.
            if (_processedShellRibbonAddIns == true)
            {
                return;
            }

            _processedShellRibbonAddIns = true;

            // ResolveAll only returns named registrations in Unity, so add-ins registered without
            // a name are not included.
            foreach (var shellAddIn in parentWindow.Container.ResolveAll<IShellRibbonAddIn>())
            {
                // Each add-in runs on its own, so an exception from one is swallowed and the
                // remaining add-ins still run.
                try
                {
                    shellAddIn.AddContentToRibbon((IShellMainWindow)parentWindow, ribbon);
                }
                catch (Exception)
                {
                }
            }
        }

        private void ribbon_Loaded(object sender, RoutedEventArgs e)
        {
            // Simply take care of the QAT command pane if it fails to load.
            if (sender is XamRibbon ribbon)
            {
                // The handler is detached only after styling succeeds. Otherwise one more try is
                // queued at SystemIdle, once layout has settled, and the handler stays attached
                // for later Loaded events.
                if (FixupOffice2010QATStyle(ribbon))
                {
                    ribbon.Loaded -= this.ribbon_Loaded;
                }
                else
                {
                    this.Dispatcher.BeginInvoke(
                        new Action(() => { FixupOffice2010QATStyle(ribbon); }),
                        DispatcherPriority.SystemIdle);
                }
            }
        }

        /// <summary>
        /// Fixes Quick Access Toolbar Styling Issues due to the current ribbon style applied.
        /// </summary>
        /// <param name="ribbon">The ribbon.</param>
        /// <returns></returns>
        protected static bool FixupOffice2010QATStyle(XamRibbon ribbon)
        {
            if (ribbon == null)
            {
                return false;
            }

            // Returns true whenever a QAT is found, even if its ToolsArea grid or panel is missing
            // and no effect was applied, so callers stop retrying in that case.
            if (Infragistics.Windows.Utilities.GetDescendantFromType(ribbon, typeof(QuickAccessToolbar), false) is QuickAccessToolbar qat)
            {
                var grid = Infragistics.Windows.Utilities.GetDescendantFromName(qat, "ToolsArea") as Grid;
                var panel = Infragistics.Windows.Utilities.GetDescendantFromName(qat, "PART_QuickAccessToolbarPanel") as QuickAccessToolbarPanel;
                if (panel != null && grid != null)
                {
                    // The zero-depth white shadow acts as a soft glow behind the tools area; the
                    // grid's glow is at 0.7 opacity and the panel's is fully opaque.
                    grid.Effect = new System.Windows.Media.Effects.DropShadowEffect
                    {
                        BlurRadius = 5,
                        Color = System.Windows.Media.Colors.White,
                        ShadowDepth = 0,
                        Opacity = 0.7
                    };

                    panel.Effect = new System.Windows.Media.Effects.DropShadowEffect
                    {
                        BlurRadius = 5,
                        Color = System.Windows.Media.Colors.White,
                        ShadowDepth = 0
                    };
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Injects post tab item content. This will inject the remaining controls and add them post-tab if the template is ready to host them.
        /// </summary>
        internal bool InjectPostTabItemContent()
        {
            // Returning true here lets the Loaded handler treat an earlier success as done and
            // skip its retry.
            if (_postTabItemContentAdded)
            {
                return true;
            }

            // The parent window is found by walking logical parents; Window.GetWindow is not used
            // here, and without a CommonShellWindow in the chain the method returns false.
            CommonShellWindow parentWindow = this.FindParentWindow();
            if (parentWindow == null)
            {
                return false;
            }

            var ribbon = this.Ribbon;
            if (ribbon == null)
            {
                return false;
            }

            // Setup Help and Other Common Shell items that will be 
            // injected post the ribbon tab area
            var tabControl = (XamTabControl)Utilities.GetDescendantFromType(ribbon, typeof(XamTabControl), true);

            if (tabControl == null)
            {
                return false;
            }

            // The flag is set only after every precondition passes, so a false return can be
            // retried safely.
            _postTabItemContentAdded = true;

            // Add ribbon command & help buttons
            var toolBar = new StackPanel(){ Orientation = Orientation.Horizontal };

            var expandCollapseButton = new CommonShellRibbonTools.ExpandCollapseRibbonTool { Name = "PART_ExpandCollapseRibbon" };
            toolBar.Children.Add(expandCollapseButton);

            if (!this.SuppressHelpButton)
            {
                var helpButton = new CommonShellRibbonTools.HelpButtonTool { Name = "PART_HelpButton" };
                toolBar.Children.Add(helpButton);
            }

            if (!this.SuppressCloseDocumentButton)
            {
                var closeDocumentTool = new CommonShellRibbonTools.CloseDocumentTool { Name = "PART_CloseDocumentButton" };
                toolBar.Children.Add(closeDocumentTool);
            }

            // The window may change the toolbar before it is attached to the tab control.
            parentWindow.InternalCustomizeRibbonPostTabContent(toolBar);

            tabControl.PostTabItemContent = toolBar;
            return true;
        }

        private CommonShellWindow FindParentWindow()
        {
            CommonShellWindow parentWindow = null;

            // The walk follows FrameworkElement.Parent only, so it stops at the first parent that
            // is not a FrameworkElement and returns null.
            if (this.Parent is FrameworkElement parentControl)
            {
                for (var current = parentControl; current != null; current = current.Parent as FrameworkElement)
                {
                    parentWindow = current as CommonShellWindow;
                    if (parentWindow != null)
                    {
                        break;
                    }
                }
            }

            return parentWindow;
        }
    }
}
