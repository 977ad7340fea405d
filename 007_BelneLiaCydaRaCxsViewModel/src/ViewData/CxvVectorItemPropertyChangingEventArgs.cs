using System;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Provides data for the <see cref="CxsDataProviderViewModel.VectorItemPropertyChanging"/> event.
    /// </summary>
    public class CxvVectorItemPropertyChangingEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// Gets the index of the item in the collection whose property is changing.
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// Gets the collection whose property is changing.
        /// </summary>
        public CxvPropertyBase Property { get; }

        /// <summary>
        /// Gets the name of the property that is changing.
        /// </summary>
        public string SubPropertyName { get; }

        /// <summary>
        /// Gets the property value before the change.
        /// </summary>
        public object OldValue { get; }

        /// <summary>
        /// Gets the property value after the change.
        /// </summary>
        public object NewValue { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the property change should be canceled.
        /// </summary>
        public bool Cancel { get; set; }
        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvVectorItemPropertyChangingEventArgs"/> class.
        /// </summary>
        /// <param name="property">Collection whose property is about to change.</param>
        /// <param name="index">Index of collection item whose property is about to change.</param>
        /// <param name="subPropertyName">Name of the property whose value is about to change.</param>
        /// <param name="oldValue">Property value before the change.</param>
        /// <param name="newValue">Property value after the change.</param>
        public CxvVectorItemPropertyChangingEventArgs(int index, CxvPropertyBase property, string subPropertyName, object oldValue, object newValue)
        {
            // Index is stored as given and is not checked against the collection, so handlers must
            // not assume it is in range.
            Index = index;
            // Property and SubPropertyName are required because handlers use them to identify what
            // is changing; a null argument throws before any handler sees the event.
            Property = property ?? throw new ArgumentNullException(nameof(property));
            SubPropertyName = subPropertyName ?? throw new ArgumentNullException(nameof(subPropertyName));
            // Old and new values may be null, since clearing a value is a valid change.
            OldValue = oldValue;
            NewValue = newValue;
        }
        #endregion
    }

}
