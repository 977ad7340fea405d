/*
 * Routed event whose read-only arguments give a navigator group key and its old and new
 * ViewsFilterOption values, all set at construction.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class ViewFilterChangedEventArgs
    {
        public string NavigatorGroupKey { get; private set; }

        public ViewsFilterOption OldFilter { get; private set; }

        public ViewsFilterOption NewFilter { get; private set; }

        /// <summary>
        /// The order is group key, old filter, new filter, and nothing checks that the two filters
        /// differ.
        /// </summary>
        public ViewFilterChangedEventArgs(string navigatorGroupKey, ViewsFilterOption oldFilter, ViewsFilterOption newFilter)
        {
            NavigatorGroupKey = navigatorGroupKey;
            OldFilter = oldFilter;
            NewFilter = newFilter;
        }
    }

    public class ViewFilterChangedEvent : RoutedCompositePresentationEvent<ViewFilterChangedEventArgs>
    {        
    }
}
