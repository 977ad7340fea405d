/*
 * Opens the application's standard panes and tab pages by publishing a ShowScreenEvent on the
 * given event aggregator; whatever subscribes to that event builds or reuses the screen. Each
 * helper fills ShowScreenEventArgs with a factory key, an initial location and, for docked panes,
 * a pane name and starting size. Docked panes are named by the constants here, while center tabs
 * are identified only by their factory key.
 */
using System.Windows;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure
{
    public static class EDRNamedPanes
    {
        // Named screens/panes.
        public const string MessagesPane = "Messages";
        public const string StartPagePane = "StartPage";
        /// <summary>
        /// Used as both the PaneName and the tracking subject's PanelId in ShowPropertiesPane, so
        /// the two always agree.
        /// </summary>
        public const string PropertiesPane = "PropertiesPane";
        public const string ToolPalettePane = "ToolPalettePane";
        // screen tabs
        public const string FormsPane = "FormsPane";

        /// <summary>
        /// Show the Messages pane, pinned, at the bottem area of the application window
        /// </summary>
        /// <param name="eventAggregator"></param>
        public static void ShowMessagesPane(IEventAggregator eventAggregator)
        {
            // The messages pane is identified by its PaneName and sets no reuse option; 100 by 100
            // is only its starting size.
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(
                     new ShowScreenEventArgs()
                     {
                         PaneName = MessagesPane,
                         ScreenFactoryKey = EDRScreenFactoryKeys.MessageScreenFactory,
                         InitialLocation = ScreenLocation.Bottom,
                         InitialSize = new Size(100, 100)
                     });
        }

        /// <summary>
        /// Show Start Page (tab) in the main tab screen area
        /// </summary>
        /// <param name="eventAggregator"></param>
        public static void ShowStartPage(IEventAggregator eventAggregator)
        {
            // Start, news and forms pages publish identical center-tab settings and differ only in
            // the factory key they pass.
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs()
                {
                    ScreenFactoryKey = EDRScreenFactoryKeys.StartPageScreenFactory,
                    InitialLocation = ScreenLocation.Center,
                    ReuseExisting = ShowScreenReuseOptions.ReuseByFactoryKey,
                    CreateNewTab = true
                });
        }

        
        /// <summary>
        /// Publishes the same center-tab request as ShowStartPage, with the news page factory key.
        /// </summary>
        public static void ShowNewsPage(IEventAggregator eventAggregator)
        {
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs()
                {
                    ScreenFactoryKey = EDRScreenFactoryKeys.NewsPageScreenFactory,
                    InitialLocation = ScreenLocation.Center,
                    ReuseExisting = ShowScreenReuseOptions.ReuseByFactoryKey,
                    CreateNewTab = true
                });
        }

        /// <summary>
        /// Show Properties pane
        /// </summary>
        /// <param name="eventAggregator"></param>
        public static void ShowPropertiesPane(IEventAggregator eventAggregator)
        {
            // Builds the tracking-panel request inline, with a literal factory key and ShowPinned
            // false, whereas ShowToolPalettePane leaves the arguments to
            // CommonShellScreenKeys.ShowTrackingPanel.
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs()
                {
                    PaneName = PropertiesPane,
                    ScreenFactoryKey = "TrackingScreenPanel", 
                    InitialLocation = ScreenLocation.Right,
                    InitialSize = new Size(200, 500),
                    ScreenSubject = new TrackingScreenPanelSubject() { Header = "Properties", PanelId = PropertiesPane },
                    ShowPinned = false
                });
        }

        /// <summary>
        /// Show tool palette pane
        /// </summary>
        /// <param name="eventAggregator"></param>
        public static void ShowToolPalettePane(IEventAggregator eventAggregator)
        {
            // Passes the caption, the pane-name constant as panel id, the right side and the same
            // 200 by 500 size as the properties pane.
            CommonShellScreenKeys.ShowTrackingPanel(eventAggregator, "Tool Palette", ToolPalettePane,
                ScreenLocation.Right, new Size(200, 500));
        }

        /// <summary>
        /// Show forms pane
        /// </summary>
        /// <param name="eventAggregator"></param>
        public static void ShowFormsPage(IEventAggregator eventAggregator)
        {
            // Sets no ScreenSubject, unlike the form nodes FillTreeHelper builds, which pair the
            // same factory key with a FormScreenSubject.
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(
                new ShowScreenEventArgs()
                {
                    ScreenFactoryKey = EDRScreenFactoryKeys.FormScreenFactory,
                    InitialLocation = ScreenLocation.Center,
                    ReuseExisting = ShowScreenReuseOptions.ReuseByFactoryKey,
                    CreateNewTab = true
                });
        }
    }
}
