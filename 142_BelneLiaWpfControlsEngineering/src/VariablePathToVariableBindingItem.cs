using System;
using System.Windows;

namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// Says which string property holds the path (from the data context) of the variable that the variable property binds to.
    /// </summary>
    public class VariablePathToVariableBindingItem {
        public DependencyProperty VariablePathProperty { get; private set; }
        public DependencyProperty VariableProperty { get; private set; }
        public VariablePathToVariableBindingItem(DependencyProperty variablePathProperty, DependencyProperty variableProperty) {
            if(variablePathProperty == null) { throw new ArgumentNullException("variablePathProperty"); }
            if(variableProperty == null) { throw new ArgumentNullException("variableProperty"); }
            this.VariablePathProperty = variablePathProperty;
            this.VariableProperty = variableProperty;
        }
    }
}
