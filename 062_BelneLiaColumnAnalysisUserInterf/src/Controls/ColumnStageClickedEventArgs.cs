namespace BelneLia.ColumnAnalysis.UserInterfaces.Controls
{
    using System.Windows;

    /// <summary>
    /// Arguments passed to the handler of the ColumnStageClicked event.
    /// </summary>
    public class ColumnStageClickedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The index of the stage that was clicked.
        /// </summary>
        public int Stage { get; private set; }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ColumnStageClickedEventArgs"/> class.
        /// </summary>
        /// <param name="routedEvent">The routed event.</param>
        /// <param name="source">The event source.</param>
        /// <param name="stage">The index of the stage that was clicked.</param>
        public ColumnStageClickedEventArgs(RoutedEvent routedEvent, object source, int stage)
            : base(routedEvent, source)
        {
            // Stage is set only here, and its private setter keeps handlers from changing it once
            // the event has been raised, so every handler on the route sees the same index.
            Stage = stage;
        }
    }
}
