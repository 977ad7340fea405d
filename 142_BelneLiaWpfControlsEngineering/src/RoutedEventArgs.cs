using System.Windows;

namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// Provides additional wrapper of <see cref="System.Windows.RoutedEventArgs"/> that allow carrying specific value.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    public class RoutedEventArgs<T> : RoutedEventArgs {

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public T Value { get; private set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RoutedEventArgs{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="routedEvent">The routed event identifier for this instance of the 
        /// <see cref="RoutedEventArgs{T}"/> class.</param>
        /// <param name="source">An alternate source that will be reported when the event is handled</param>
        public RoutedEventArgs(T value, RoutedEvent routedEvent, object source)
            : base(routedEvent, source) {
            // The value is set once and is read-only to handlers.
            this.Value = value;
        }

    }

}
