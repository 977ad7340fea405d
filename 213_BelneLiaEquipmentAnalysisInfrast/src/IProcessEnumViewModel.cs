using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A view model that captures an enum and is populated via <see cref="IProcessAction"/> notifications.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IProcessEnumViewModel<T> : IProcessVarViewModel<T?>, INotifyPropertyChanged
        where T : struct, IConvertible
    {
        /// <summary>
        /// Gets the set of values available for this view model.  This may need to be populated
        /// for each view model because we don't have reflection capabilities.
        /// </summary>
        ObservableCollection<T?> AvailableValues { get; }
    }
}
