/*
 * Declares two event argument types with no data and two routed composite presentation events that
 * carry them. Each event's constructor sets its routing strategy to BubbleOnce.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.CydaRa.CxsViewModel.ViewDataV2
{
    public class CxsCaseDataUpdatedEventArgs
    {
        /// <summary>
        /// Empty is expression-bodied, so each read builds a new instance rather than returning a
        /// shared one.
        /// </summary>
        public static CxsCaseDataUpdatedEventArgs Empty => new CxsCaseDataUpdatedEventArgs();

        public CxsCaseDataUpdatedEventArgs()
        {

        }
    }

    public class CxsCaseDataUpdatedEvent : RoutedCompositePresentationEvent<CxsCaseDataUpdatedEventArgs>
    {
        public CxsCaseDataUpdatedEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.BubbleOnce;
        }
    }


    public class ViewDataRefreshQueryEventArgs
    {
        public static ViewDataRefreshQueryEventArgs Empty => new ViewDataRefreshQueryEventArgs();

        public ViewDataRefreshQueryEventArgs()
        {

        }
    }
    public class ViewDataRefreshQueryEvent : RoutedCompositePresentationEvent<ViewDataRefreshQueryEventArgs>
    {
        public ViewDataRefreshQueryEvent()
        {
            RoutingStrategy = CompositeEventRoutingStrategy.BubbleOnce;
        }
    }
}
