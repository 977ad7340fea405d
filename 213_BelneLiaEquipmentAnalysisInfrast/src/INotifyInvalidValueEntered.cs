using System;

using BelneLia.EquipmentAnalysis.Infrastructure.Events;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An interface for classes that raises a notification when some property is assigned an invalid value.
    /// </summary>
    public interface INotifyInvalidValueEntered
    {
        /// <summary>
        /// Occurs when a property is assigned an invalid value.
        /// </summary>
        event EventHandler<InvalidValueEnteredEventArgs> InvalidValueEntered;
    }
}
