/*
 * Defines a closed-screen payload and the routed event that carries it to subscribers across
 * containers.
 */
namespace BelneLia.Visualisation.CommonShell
{
    public class ScreenClosedEventArgs
    {
        public ScreenContentControl Screen   { get; set; }
    }

    public class ScreenClosedEvent : RoutedCompositePresentationEvent<ScreenClosedEventArgs>
    {
        /// <summary>
        /// Leaves RoutingStrategy at the base default, ChildrenThenParents, so Publish reaches
        /// child containers before parents.
        /// </summary>
        public ScreenClosedEvent()
        {
        }
    }
}
