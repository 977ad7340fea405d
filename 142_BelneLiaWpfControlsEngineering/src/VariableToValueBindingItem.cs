using System;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering {
    
    /// <summary>Represents a binding between a variable and a dependency property such as a Text property.
    /// When the variable value is changed, the control property will be updated; when the control property
    /// is changed, the variable value will also be changed.</summary>
    public class VariableToValueBindingItem {
        /// <summary>Gets the variable that to be bound.</summary>
        public DependencyProperty VariableProperty { get; private set; }
        /// <summary>Gets the dependency property of a control to be bound.</summary>
        public DependencyProperty ValueProperty { get; private set; }
        /// <summary>Gets the sub path of the property of the AesVariable that will be binded.</summary>
        public string SubPropertyPath { get; private set; }
        /// <summary>Gets or sets a System.Windows.Data.BindingMode value that indicates the
        /// direction of data flow.</summary>
        public BindingMode Mode { get; set; }
        /// <summary>Gets or sets a System.Windows.Data.UpdateSourceTrigger value that determines
        /// the timing of binding source updates.</summary>
        public UpdateSourceTrigger Trigger { get; set; }
        /// <summary>Gets or sets the converter to be used to convert the variable value to control property value.</summary>
        public IValueConverter Converter { get; set; }
        /// <summary>Gets or sets whether to automatically clear the local value before binding.</summary>
        public Boolean IgnoreLocalValue { get; set; }        
        /// <summary> Construct a binding item  </summary>
        public VariableToValueBindingItem(DependencyProperty variableProperty, DependencyProperty valueProperty, String subPropertyPath) {
            // All three arguments are checked before any property is set, so a constructed item
            // never holds a null property or an empty sub path.
            if(variableProperty == null) { throw new ArgumentNullException("variableProperty"); }
            if(valueProperty == null) { throw new ArgumentNullException("valueProperty"); }
            // An empty sub path is rejected as well as null, so every item binds to a member of
            // the variable and never to the variable object itself.
            if(String.IsNullOrEmpty(subPropertyPath)) { throw new ArgumentException("subPropertyPath is null or empty"); }
            this.VariableProperty = variableProperty;
            this.ValueProperty = valueProperty;
            this.SubPropertyPath = subPropertyPath;
            // Defaults give two-way data flow that pushes each change back to the variable at
            // once; callers may change Mode and Trigger after construction.
            this.Mode = BindingMode.TwoWay;
            this.Trigger = UpdateSourceTrigger.PropertyChanged;
            // By default a local value on the control is left in place before binding.
            this.IgnoreLocalValue = false;
        }
    }
}
