using BelneLia.Visualisation.CommonShell.CommonScreens;
using Microsoft.Practices.Composite.Events;
using System.Windows;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Class providing key strings for screens provided by the Common Shell and define convenience methods using the
    /// strings
    /// </summary>
    public static class CommonShellScreenKeys
    {
        /// <summary>
        /// Empty screen key, used by the <see cref="EmptyScreenContent"/> class.
        /// </summary>
        public const string EmptyScreen = "EmptyScreen";

        /// <summary>
        /// The panel key, used by the <see cref="TrackingScreenPanel"/> class.
        /// </summary>
        public const string TrackingScreenPanel = "TrackingScreenPanel";
        
        /// <summary>
        /// The RichText Format (.RTF) viewer screen key.
        /// </summary>
        public const string RtfViewerScreen = "RtfViewerScreen";

        /// <summary>
        /// The PDF viewer screen key.
        /// </summary>
        public const string PdfViewerScreen = "PdfViewerScreen";

        /// <summary>
        /// Shows the empty screen.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        public static void ShowEmptyScreen(IEventAggregator eventAggregator)
        {
            // A null aggregator makes this a silent no-op: nothing is published and no exception
            // is thrown.
            if (eventAggregator == null)
            {
                return;
            }

            ShowScreenEventArgs showScreenArgs = new ShowScreenEventArgs();
            showScreenArgs.ScreenFactoryKey = EmptyScreen;
            // The empty screen always opens as a tabbed document, since callers cannot pass a
            // location.
            showScreenArgs.InitialLocation = ScreenLocation.TabbedDocument;
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(showScreenArgs);
        }

        /// <summary>
        /// Shows the tracking panel.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="header">The header.</param>
        /// <param name="panelId">The panel id.</param>
        /// <param name="initialLocation">The initial location.</param>
        /// <param name="initialSize">Initial size.</param>
        public static void ShowTrackingPanel(IEventAggregator eventAggregator, string header, string panelId, ScreenLocation initialLocation, Size initialSize)
        {
            // The single id serves as both the pane name and the content id, so pane and panel
            // content share one identifier. Use the overload below when they must differ.
            ShowTrackingPanel(eventAggregator, header, panelId, panelId, initialLocation, initialSize);
        }

        /// <summary>
        /// Shows the tracking panel.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="header">The header.</param>
        /// <param name="panelPaneId">The panel id.</param>
        /// <param name="panelContentId">The panel id.</param>
        /// <param name="initialLocation">The initial location.</param>
        /// <param name="initialSize">Initial size.</param>
        public static void ShowTrackingPanel(IEventAggregator eventAggregator, string header, string panelPaneId, string panelContentId, ScreenLocation initialLocation, Size initialSize)
        {
            // As above, a null aggregator publishes nothing and raises no error.
            if (eventAggregator == null)
            {
                return;
            }

            ShowScreenEventArgs showScreenArgs = new ShowScreenEventArgs();
            // The pane name comes from panelPaneId, while panelContentId travels only inside the
            // subject, so the two ids can be chosen independently.
            showScreenArgs.PaneName = panelPaneId;
            showScreenArgs.ScreenFactoryKey = TrackingScreenPanel;
            showScreenArgs.InitialLocation = initialLocation;
            showScreenArgs.InitialSize = initialSize;
            // The header and content id reach the panel only through this subject. The factory key
            // alone does not say which panel to show.
            showScreenArgs.ScreenSubject = new TrackingScreenPanelSubject() { Header = header, PanelId = panelContentId };
            eventAggregator.GetEvent<ShowScreenEvent>().Publish(showScreenArgs);
        }
 
        /// <summary>
        /// Shows the PDF the viewer screen.
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        /// <param name="subject">The subject.</param>
        [System.Obsolete("This screen type is no longer supported - the required Telerik libraries are not supported")]
        public static void ShowPdfViewerScreen(IEventAggregator eventAggregator, PdfViewerScreenSubject subject)
        {
            
        }
    }
}
