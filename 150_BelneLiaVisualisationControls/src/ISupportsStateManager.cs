using System.Collections;
using System.Windows;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Provides access to the State Manager
    /// </summary>
    public interface ISupportsStateManager
    {
        /// <summary>
        /// Provides access to the StateManager for this Framework element
        /// </summary>
        IStateManager StateManager { get; }

        /// <summary>
        /// Returns the property value given, following the given state list, but not deferring to the parent.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        object LocalValue(string propertyName);

        /// <summary>
        /// Returns a list of the property value given for state list, but not deferring to the parent.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        IEnumerable LocalValues(string propertyName);
    }
}
