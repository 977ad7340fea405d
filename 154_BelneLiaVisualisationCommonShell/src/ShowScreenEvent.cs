/*
 * Defines the request payload for showing a screen and the routed event that carries it. A
 * publisher fills in the factory key and subject, then applies optional overrides through
 * ApplyShowScreenOptions. Subscribers reached by the event's routing strategy read the combined
 * result.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Windows;
    using Microsoft.Practices.Composite.Events;

    public class ShowScreenEventArgs : EventArgs
    {
        public ShowScreenEventArgs()
        {
            // A screen opens as a tabbed document unless options or callers choose another
            // location.
            InitialLocation = ScreenLocation.TabbedDocument;
        }

        /// <summary>
        /// Copies only the options that were set: nullable values with no value and null names keep
        /// the current settings, and a null options object changes nothing.
        /// </summary>
        public void ApplyShowScreenOptions(ShowScreenOptions options)
        {
            if (options == null)
            {
                return;
            }

            if (options.CreateNewTab.HasValue)
            {
                CreateNewTab = options.CreateNewTab.Value;
            }

            if (options.CreateNewWindow.HasValue)
            {
                CreateNewWindow = options.CreateNewWindow.Value;
            }

            if (options.ReuseExisting.HasValue)
            {
                ReuseExisting = options.ReuseExisting.Value;
            }

            if (options.InitialLocation.HasValue)
            {
                InitialLocation = options.InitialLocation.Value;
            }

            if (options.PaneName != null)
            {
                PaneName = options.PaneName;
            }

            if (options.ShowPinned != null)
            {
                ShowPinned = options.ShowPinned;
            }

            // Unlike the other options, the floating position is always copied, so a null location
            // clears any earlier value.
            FloatingPaneInitialPosition = options.FloatingPaneInitialLocation;
        }

        [Obsolete("Use PanelName property instead")]
        public string ScreenName
        {
            get { return PaneName; }
            set { PaneName = value; }
        }

        public string PaneName { get; set; }

        public Point? FloatingPaneInitialPosition { get; set; }

        public ScreenLocation InitialLocation { get; set; }

        public Size InitialSize { get; set; }

        public bool CreateNewTab { get; set; }

        public bool CreateNewWindow { get; set; }

        public ShowScreenReuseOptions? ReuseExisting { get; set; }

        public string ScreenFactoryKey { get; set; }

        public ScreenSubject ScreenSubject { get; set; }

        public ScreenState ScreenState { get; set; }

        public bool ForceRedisplay { get; set; }

        public bool? ShowPinned { get; set; }
    }


    public class ShowScreenEvent : RoutedCompositePresentationEvent<ShowScreenEventArgs>
    {
        public ShowScreenEvent()
        {
            // Each instance gets this routing strategy when it is constructed, and it governs
            // which subscribers a publish reaches.
            RoutingStrategy = CompositeEventRoutingStrategy.FirstOfParentsThenActiveWindow;
        }
    }
}
