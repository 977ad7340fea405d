using System.Windows;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    /// <summary>
    /// Provides change information about a property that is changing.
    /// </summary>
    /// <typeparam name="T">The type of property.</typeparam>
    public class RoutedPropertyChangingEventArgs<T> : RoutedEventArgs
    {
        /// <summary>
        /// Gets the new value of the property that is changing.
        /// </summary>
        public T NewValue { get; private set; }

        /// <summary>
        /// Gets the old value of the property that is changing.
        /// </summary>
        public T OldValue { get; private set; }

        /// <summary>
        /// If the property change is to be rejected, set this to true (default is false).
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoutedPropertyChangingEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="oldValue">The old value of the property that is changing.</param>
        /// <param name="newValue">The new value of the property that is changing.</param>
        /// <param name="routedEvent">The routed event identifier.</param>
        public RoutedPropertyChangingEventArgs(T oldValue, T newValue, RoutedEvent routedEvent)
            : base(routedEvent)
        {
            // Old and new values are fixed here and are read-only to handlers. Cancel starts false
            // and is only settable. It has effect only if the code raising the event reads it back
            // after the handlers run.
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
    }
}
