using System;

namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    /// <summary>
    /// Provides change information about a property that has changed.
    /// </summary>
    /// <typeparam name="T">The type of property.</typeparam>
    public class ValueChangedEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Gets the old value of the property which has changed.
        /// </summary>
        public T OldValue { get; private set; }

        /// <summary>
        /// Gets the new value of the property which has changed.
        /// </summary>
        public T NewValue { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueChangedEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="oldValue">The old value of the property which has changed.</param>
        /// <param name="newValue">The new value of the property which has changed.</param>
        public ValueChangedEventArgs(T oldValue, T newValue)
        {
            // Values are set once and are read-only to handlers. ValueChangingEventArgs reuses
            // this constructor and adds only Cancel, so a changing handler can reject NewValue but
            // never replace it.
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
    }
}
