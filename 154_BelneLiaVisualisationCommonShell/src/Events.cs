/*
 * Two event-argument classes carry a ScreenContentControl, one for the active screen and one for
 * the active document screen. Each has a matching event class based on
 * RoutedCompositePresentationEvent whose constructor sets the routing strategy to Children.
 */
using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.Visualisation.CommonShell
{

    public class ActiveScreenChangedEventArgs : System.EventArgs
    {
        public ActiveScreenChangedEventArgs()
            : base()
        {
        }

        /// <summary>
        /// Null until assigned, because the constructor sets nothing.
        /// </summary>
        public ScreenContentControl Screen { get; set; }
    }


    public class ActiveScreenChangedEvent : RoutedCompositePresentationEvent<ActiveScreenChangedEventArgs>
    {
        public ActiveScreenChangedEvent()
            : base()
        {
            // Set in the constructor, so each new instance starts with the Children strategy.
            RoutingStrategy = CompositeEventRoutingStrategy.Children;
        }
    }
    public class ActiveDocumentScreenChangedEventArgs : System.EventArgs
    {
        public ActiveDocumentScreenChangedEventArgs()
            : base()
        {
        }

        public ScreenContentControl Screen { get; set; }
    }


    public class ActiveDocumentScreenChangedEvent : RoutedCompositePresentationEvent<ActiveDocumentScreenChangedEventArgs>
    {
        public ActiveDocumentScreenChangedEvent()
            : base()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.Children;
        }
    }
}
