/*
 * Builds marketplace screens for the shell in two ways: ShowMarketplaceControl and ShowNewsScreen
 * publish a ShowScreenEvent for some handler to act on, while the getters and ShowStartUsingDialog
 * look up a screen factory and create the control directly. Several methods first register a
 * MarketplaceParameter in the Unity container under a named key, so that the screen built
 * afterwards can resolve its launcher and product data; that registration has to come before
 * creation. Every screen is given the one static subject, so its values are shared across all
 * calls. The start-using screen is kept in a static field so CloseStartUsingDialog can reach it
 * later.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.Exchange.Resource;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// helper for create Marketplace screen
    /// </summary>
    public static class ShellHelper
    {
        /// <summary>
        /// Corresponds to Pane's Name, and SummaryNode's Name and HeaderNode's Name.
        /// </summary>
        public static readonly string MarketplaceScreenFactoryKey = "BelneLia.Marketplace.MarketplaceScreen";

        /// <summary>
        /// marketplace front screen
        /// </summary>
        public static readonly string ExchangeFrontPageScreenFactoryKey = "BelneLia.Exchange.FrontPageScreen";

        /// <summary>
        /// recentlist screen
        /// </summary>
        public static readonly string RecentListScreenFactoryKey = "BelneLia.Marketplace.RecenListScreen";

        /// <summary>
        /// HistoryViewer screen
        /// </summary>
        public static readonly string HistoryViewerScreenFactoryKey = "BelneLia.Marketplace.HistoryViewerScreen";

        /// <summary>
        /// News screen
        /// </summary>
        public static readonly string NewsScreenFactoryKey = "BelneLia.Marketplace.NewsScreen";

        /// <summary>
        /// StartUsing screen
        /// </summary>
        public static readonly string StartUsingScreenFactoryKey = "BelneLia.Marketplace.StartUsingScreen";

        /// <summary>
        /// SearchBox screen
        /// </summary>
        public static readonly string SearchBoxScreenFactoryKey = "BelneLia.Marketplace.SearchBoxScreen";

        /// <summary>
        /// screen key name
        /// </summary>
        public static readonly string ExchangeParameterKey = "Marketplace_Main_Parameters";

        /// <summary>
        /// screen key name
        /// </summary>
        public static readonly string ExchangeViewerParameterKey = "Marketplace_Viewer_Parameters";

        /// <summary>
        /// startusing screen parameter for parents screen manager and navigatorbar
        /// </summary>
        public static readonly string StartUsingParameterKey = "StartUsing_Main_Parameters";

        /// <summary>
        /// screen key name
        /// </summary>
        public static readonly string SearchBoxParameterKey = "SearchBox_Main_Parameters";

        /// <summary>
        /// Marketplace ContentSelection screen
        /// </summary>
        public static readonly string ContentSelectionScreenFactoryKey = "BelneLia.Marketplace.ContentSelectionScreen";

        /// <summary>
        /// Marketplace MarketplaceControl key
        /// </summary>
        public static readonly string MainControlKey = "BelneLia.Exchange.FrontPageScreenAsMainControl";
        
        /// <summary>
        /// One subject for the class's lifetime; every call writes to and passes this same object,
        /// so a subject returned earlier reflects TabHeader changes made by later calls such as
        /// ShowNewsScreen.
        /// </summary>
        private static MarketplaceScreenSubject subject = new MarketplaceScreenSubject();

        /// <summary>
        /// cached startusing screen
        /// </summary>
        private static ScreenContentControl _startUsingScreen = null;

        /// <summary>
        /// show a new tab with ScrollViewer marketplace library control panel.
        /// </summary>
        /// <param name="eventAggregator">eventaggregator instance</param>
        /// <param name="container">container</param>
        /// <param name="launcher">launcher</param>
        /// <param name="productCom">productCom</param>
        /// <param name="tabHeaderName">tab header name</param>
        /// <param name="savedScreenState">saved screen state</param>
        /// <returns>MarketplaceScreenSubject</returns>
        public static MarketplaceScreenSubject ShowMarketplaceControl(IEventAggregator eventAggregator, IUnityContainer container, ILauncher launcher, IProductCommunication productCom, string tabHeaderName, ScreenState savedScreenState)
        {
            // Forwards with no cached ScrollViewer, so the parameter's MarketplaceCtlCached is
            // null.
            return ShellHelper.ShowMarketplaceControl(eventAggregator, container, launcher, productCom, tabHeaderName, null, savedScreenState);
        }

        /// <summary>
        /// Prepares the main marketplace parameter, then asks the shell to show the screen by event
        /// instead of creating it here; the caller gets the shared subject back, not the screen.
        /// </summary>
        public static MarketplaceScreenSubject ShowMarketplaceControl(IEventAggregator eventAggregator, IUnityContainer container, ILauncher launcher, IProductCommunication productCom, string tabHeaderName, ScrollViewer marketplaceCtlCached, ScreenState savedScreenState)
        {
            // A null or empty header falls back to the localized ProductName resource, e.g.
            // passing "" shows that resource text as the tab title.
            if (string.IsNullOrEmpty (tabHeaderName))
            {
                tabHeaderName = ResourceLoader.LoadString("ProductName");
            }
            MarketplaceParameter param = new MarketplaceParameter();
            // The header goes on the shared subject, while the cached control goes only on the
            // parameter, not on subject.MarketplaceCtlCached.
            subject.TabHeader = tabHeaderName;            
            param.MarketplaceCtlCached = marketplaceCtlCached;
            param.Launcher = launcher;
            param.ProductInfo = productCom;

            // Registered before publishing so the screen built for MarketplaceScreenFactoryKey can
            // resolve it by ExchangeParameterKey; registering again under the same name replaces
            // the earlier instance, so the latest call's launcher wins.
            container.RegisterInstance<IParameter>(ExchangeParameterKey, param);

            ShowScreenEvent screenEes = eventAggregator.GetEvent<ShowScreenEvent>();
            ShowScreenEventArgs eventParam = new ShowScreenEventArgs();
            eventParam.ScreenSubject = subject;
            eventParam.ScreenFactoryKey = MarketplaceScreenFactoryKey;
            // Location, reuse and new-tab settings plus the saved state are passed as given to
            // whichever handler processes ShowScreenEvent.
            eventParam.InitialLocation = ScreenLocation.Remembered;
            eventParam.ReuseExisting = ShowScreenReuseOptions.NewInBackground;
            eventParam.CreateNewTab = true;
            eventParam.ScreenState = savedScreenState;

            // raise event for register screen
            screenEes.Publish(eventParam);
            // Returns the static subject, the same object every call returns.
            return subject;
        }

        /// <summary>
        /// as the same as ShowMarketplaceControl, and put the screen to bottom NewsPane
        /// </summary>
        /// <param name="eventAggregator">eventaggregator instance</param>
        /// <param name="container">unity container</param>
        public static void ShowNewsScreen(IEventAggregator eventAggregator, IUnityContainer container)
        {
            // Overwrites the shared subject's header, which also changes the TabHeader any
            // marketplace screen holding this subject sees; no parameter is registered for the
            // news screen.
            subject.TabHeader = ResourceLoader.LoadString("Title_News");

            ShowScreenEvent screenEes = eventAggregator.GetEvent<ShowScreenEvent>();
            ShowScreenEventArgs eventParam = new ShowScreenEventArgs();

            eventParam.ScreenSubject = subject;
            eventParam.ScreenFactoryKey = NewsScreenFactoryKey;
            eventParam.InitialLocation = ScreenLocation.Remembered;
            eventParam.ReuseExisting = ShowScreenReuseOptions.NewInBackground;
            eventParam.CreateNewTab = true;
            // Names the pane for the news screen; ShowMarketplaceControl sets no pane.
            eventParam.PaneName = "CalveRiaNewsScreenPanelName";

            screenEes.Publish(eventParam);
        }

        /// <summary>
        /// Marketplace frontpage screen ui getter
        /// </summary>
        public static IExchangeFrontPage GetExchangeFrontPageUI(IUnityContainer container, IScreenFactoryCatalog catalog, ILauncher launcher, IProductCommunication productCom)
        {
            // A fresh parameter with only launcher and product info; its other members stay null.
            MarketplaceParameter param = new MarketplaceParameter();
            param.Launcher = launcher;
            param.ProductInfo = productCom;

            // Same ExchangeParameterKey as ShowMarketplaceControl, so whichever of the two ran
            // last decides what that key resolves to.
            container.RegisterInstance<IParameter>(ExchangeParameterKey, param);
            IScreenFactory screenFactory = catalog.FindScreenFactory(ExchangeFrontPageScreenFactoryKey);
            ScreenContentControl screen = screenFactory.CreateScreen(container,subject, null);

            // Yields null when the created control does not implement IExchangeFrontPage.
            return screen as IExchangeFrontPage;
        }

        /// <summary>
        /// Recent List screen ui getter
        /// </summary>
        public static IRecentList GetRecentListUI(IUnityContainer container, IScreenFactoryCatalog catalog, ILauncher launcher, IProductCommunication productCom)
        {
            MarketplaceParameter param = new MarketplaceParameter();
            param.Launcher = launcher;
            param.ProductInfo = productCom;

            // Stored under the factory key itself rather than one of the ParameterKey names.
            container.RegisterInstance<IParameter>(RecentListScreenFactoryKey, param);            

            IScreenFactory screenFactory = catalog.FindScreenFactory(RecentListScreenFactoryKey);
            ScreenContentControl screen = screenFactory.CreateScreen(container, subject, null);

            return screen as IRecentList;
        }      

        /// <summary>
        /// show StartUsing dialog screen
        /// </summary>
        /// <param name="container">unity container</param>
        /// <param name="manager">screen manager</param>
        /// <param name="navigateBar">navigator bar</param>
        /// <param name="productCom">productcom</param>
        /// <returns>IStartUsing</returns>
        public static IStartUsing ShowStartUsingDialog(IUnityContainer container, ScreenManager manager, NavigatorBar navigateBar, IProductCommunication productCom, Brush headerBackground)
        {
            // Both checks run before anything is registered or created, so a null manager or bar
            // leaves the container and the cached screen as they were.
            if (manager == null)
            {
                throw new ArgumentNullException("manager", "ScreenManager cannot be null!");
            }
            if (navigateBar == null)
            {
                throw new ArgumentNullException("navigateBar", "NavigatorBar cannot be null!");
            }

            MarketplaceParameter param = new MarketplaceParameter();
            // This parameter carries no launcher; it holds the host's screen manager, navigator
            // bar and header brush, which is null when the four-argument overload is used.
            param.Launcher = null;
            param.ProductInfo = productCom;
            param.ScreenManagerMain = manager;
            param.NavigatorBarMain = navigateBar;
            param.StartUsingHeaderBackground = headerBackground;

            container.RegisterInstance<IParameter>(StartUsingParameterKey, param);
            IScreenFactory screenFactory;

            // The factory comes from the manager's own catalog, not from a catalog argument.
            screenFactory = manager.ScreenFactoryCatalog.FindScreenFactory(StartUsingScreenFactoryKey);
            ScreenContentControl screen = screenFactory.CreateScreen(container, subject, null);
            // Each call replaces the previous reference, so only the latest start-using screen can
            // be closed through CloseStartUsingDialog.
            _startUsingScreen = screen;

            //add into visualtree
            DependencyObject objMain = manager.Parent;

            // The dialog is added inside the screen manager's parent Grid; any other parent type
            // throws, but only after the parameter is registered and the screen created and
            // cached.
            if (objMain is Grid)
            {
                // Hidden rather than Collapsed, so the manager keeps its layout space in the Grid.
                manager.Visibility = Visibility.Hidden;

                Grid GridMain = objMain as Grid;
                if (GridMain != null)
                {
                    #region bind to main parent screen manager height

                    // A stretching wrapper Grid holds the screen so the wrapper's height can be
                    // bound separately from the screen.
                    Grid GridModal = new Grid();
                    GridModal.Children.Add(screen);
                    GridModal.VerticalAlignment = VerticalAlignment.Stretch;
                    GridModal.HorizontalAlignment = HorizontalAlignment.Stretch;
                    GridModal.Visibility = Visibility.Visible;

                    GridMain.Children.Add(GridModal);
                    // Placed in column 1 of the parent Grid; with fewer than two columns WPF puts
                    // it in the last column.
                    Grid.SetColumn(GridModal, 1);

                    // One-way binding of the wrapper's Height to the ActualHeight of the Grid's
                    // own parent, e.g. a parent rendered 600 px tall gives a 600 px wrapper.
                    Binding binding = new Binding("ActualHeight");
                    binding.Source = GridMain.Parent;
                    binding.Mode = BindingMode.OneWay;
                    GridModal.SetBinding(Grid.HeightProperty, binding);

                    #endregion bind to main parent screen manager height
                }
            }
            else
            {
                // Reached when the manager's parent is not a Grid; the created screen stays cached
                // and the manager stays visible.
                throw new ApplicationException("Common Shell's screen manager's parent is not Grid now!");
            }
            // Null when the screen does not implement IStartUsing.
            return screen as IStartUsing;
        }

        /// <summary>
        /// show StartUsing dialog screen, for general standard design.
        /// </summary>
        /// <param name="container">unity container</param>
        /// <param name="manager">screen manager</param>
        /// <param name="navigateBar">navigator bar</param>
        /// <param name="productCom">productcom</param>
        /// <returns>IStartUsing</returns>
        public static IStartUsing ShowStartUsingDialog(IUnityContainer container, ScreenManager manager, NavigatorBar navigateBar, IProductCommunication productCom)
        {
            // Forwards a null header background.
            return ShowStartUsingDialog(container, manager, navigateBar, productCom, null);
        }

        /// <summary>
        /// Close StartUsing Dialog Window
        /// </summary>
        /// <remarks>typically called by MarketplaceMain UI</remarks>
        public static void CloseStartUsingDialog(ScreenManager screenManager)
        {
            // Only a cached screen that implements IDialogWindow is closed; the reference stays
            // set afterwards, so a second call targets the same screen again.
            if (_startUsingScreen != null && _startUsingScreen is IDialogWindow)
            {
                (_startUsingScreen as IDialogWindow).CloseWindow(screenManager);
            }
        }

        /// <summary>
        /// Searching Box ScreenContentControl Getter
        /// </summary>
        public static ScreenContentControl GetExchangeSearchBoxUI(IUnityContainer container, IScreenFactoryCatalog catalog, ILauncher launcher, IProductCommunication productCom)
        {
            // Same registration pattern as the other getters, under SearchBoxParameterKey, but the
            // screen is returned without a cast.
            MarketplaceParameter param = new MarketplaceParameter();
            param.Launcher = launcher;
            param.ProductInfo = productCom;

            container.RegisterInstance<IParameter>(SearchBoxParameterKey, param);
            IScreenFactory screenFactory = catalog.FindScreenFactory(SearchBoxScreenFactoryKey);
            ScreenContentControl screen = screenFactory.CreateScreen(container, subject, null);

            return screen;
        }

        /// <summary>
        /// Content Selection screen ui getter
        /// </summary>
        public static ISelectedContentItem GetContentSelectionUI(IUnityContainer container, IScreenFactoryCatalog catalog)
        {            
            // Nothing is registered here, so this screen gets only the container and the shared
            // subject.
            IScreenFactory screenFactory = catalog.FindScreenFactory(ContentSelectionScreenFactoryKey);
            ScreenContentControl screen = screenFactory.CreateScreen(container, subject, null);

            return screen as ISelectedContentItem;
        }

        /// <summary>
        /// Apply Zoom Transform to all screen
        /// </summary>
        public static void BindScreenZoomToScaleTransform(ScreenContentControl screen)
        {
            // One new transform per call, applied as LayoutTransform so the content's layout size
            // grows with the zoom; a second call replaces the earlier transform.
            var scaleTransform = new System.Windows.Media.ScaleTransform();

            // TwoWay binding to the screen's Zoom, with the path taken from ZoomProperty's
            // registered name; a change to either scale axis flows back to Zoom.
            var bindingOfContent = new Binding
            {
                Source = screen,
                Mode = BindingMode.TwoWay,
                Path = new PropertyPath(ScreenContentControl.ZoomProperty.Name)
            };

            // Both axes bind to the same Zoom value, so scaling stays uniform, e.g. Zoom 1.25 sets
            // ScaleX and ScaleY to 1.25.
            BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleXProperty, bindingOfContent);
            BindingOperations.SetBinding(scaleTransform, ScaleTransform.ScaleYProperty, bindingOfContent);

            (screen.Content as FrameworkElement).LayoutTransform = scaleTransform;
        }
    }
}
