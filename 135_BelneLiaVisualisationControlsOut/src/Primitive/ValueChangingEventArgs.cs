namespace BelneLia.Visualisation.Controls.OutlookDateAxis.Primitive
{
    /// <summary>
    /// Provides change information about a property that is in the process of changing.
    /// </summary>
    /// <typeparam name="T">The type of property.</typeparam>
    public class ValueChangingEventArgs<T> : ValueChangedEventArgs<T>
    {
        /// <summary>
        /// If the property change is to be rejected, set Cancel to true (default is false).
        /// </summary>
        public bool Cancel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueChangingEventArgs&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="oldValue">The old value of the property that is changing.</param>
        /// <param name="newValue">The new value of the property that is changing.</param>
        public ValueChangingEventArgs(T oldValue, T newValue)
            : base(oldValue, newValue)
        { }
    }
}
