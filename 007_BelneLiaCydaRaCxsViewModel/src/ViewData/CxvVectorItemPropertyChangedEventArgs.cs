using System;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
    /// <summary>
    /// Provides data for the <see cref="CxsDataProviderViewModel.VectorItemPropertyChanged"/> event.
    /// </summary>
    public class CxvVectorItemPropertyChangedEventArgs
    {

        #region Properties

        /// <summary>
        /// Gets the index of the item in the collection whose property changed.
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// Gets the collection whose property changed.
        /// </summary>
        public CxvPropertyBase Property { get; }

        /// <summary>
        /// Gets the name of the property that changed.
        /// </summary>
        public string SubPropertyName { get; }

        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CxvVectorItemPropertyChangedEventArgs"/> class.
        /// </summary>
        /// <param name="property">Collection whose property has been changed.</param>
        /// <param name="index">Index of collection item whose property has been changed.</param>
        /// <param name="subPropertyName">Name of the property whose value was changed.</param>
        public CxvVectorItemPropertyChangedEventArgs(int index, CxvPropertyBase property, string subPropertyName)
        {
            // Index is not range-checked here; it refers to the item position at the time the
            // change was raised.
            Index = index;
            // Both identifying arguments must be non-null, so subscribers can read them without
            // null checks.
            Property = property ?? throw new ArgumentNullException(nameof(property));
            SubPropertyName = subPropertyName ?? throw new ArgumentNullException(nameof(subPropertyName));
        }

        #endregion

    }

}
