using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    /// Defines the interface for controls that can auto bind to variables
    /// </summary>
    public interface IAutoBindControl
    {
        /// <summary>
        /// Gets a value indicating whether [auto bind].
        /// </summary>
        /// <value><c>true</c> if [auto bind]; otherwise, <c>false</c>.</value>
        bool AutoBind { get; }

        /// <summary>
        /// Gets the properties to update auto bindings.
        /// </summary>
        /// <param name="properties">The properties.</param>
        void GetPropertiesToUpdateAutoBindings(IList<DependencyProperty> properties);

        /// <summary>
        /// Generates the variable path to variable binding items.
        /// </summary>
        /// <param name="items">The items.</param>
        void GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items);

        /// <summary>
        /// Generates the variable to value binding items.
        /// </summary>
        /// <param name="items">The items.</param>
        void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items);
    }

}
