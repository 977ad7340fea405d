using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMControls.Internal
{
    internal static class BindingHelpers
    {
        /// <summary>
        /// Returns the binding now owned by the caller, or null when there is none or when the
        /// property is bound by someone else.
        /// </summary>
        public static Binding UpdateVariablePropertyBinding(FrameworkElement element,
            DependencyProperty variableProperty, string oldPath, string newPath, Binding currentBinding)
        {
            if (oldPath == newPath)
            {
                // Path didn't change, short circuit and keep existing binding
                return currentBinding;
            }
            // Compares by reference, so only the exact binding this caller set earlier is
            // replaced.
            if (BindingOperations.GetBinding(element, variableProperty) != currentBinding)
            {
                // Element property bound to something else.  Don't touch it.
                return null;
            }
            BindingOperations.ClearBinding(element, variableProperty);
            // The old binding is already cleared here, so an empty path leaves the property
            // unbound.
            if (String.IsNullOrEmpty(newPath))
            {
                return null;
            }
            Binding newBinding = new Binding(newPath);
            BindingOperations.SetBinding(element, variableProperty, newBinding);
            return newBinding;
        }

        /// <summary>
        /// Create a binding based on the supplied data context properties against the specified DependencyPropertyDescriptor.
        /// </summary>
        /// <param name="sourceProperties">The source properties to match against.</param>
        /// <param name="element">The element that owns the target property.</param>
        /// <param name="targetProperty">The element property we will bind to.</param>
        /// <param name="existingBinding">The binding to update/change.</param>
        public static Binding UpdateVariableRelativeBinding(
            PropertyDescriptorCollection sourceProperties,
            DependencyObject element,
            DependencyProperty targetProperty,
            Binding existingBinding)
        {
            // Uses the target property's own name as the sub-property and asks for two-way
            // binding.
            return UpdateVariableRelativeBinding(
                sourceProperties,
                element,
                targetProperty,
                targetProperty.Name,
                BindingMode.TwoWay,
                existingBinding);
        }

        /// <summary>
        /// Create a binding based on the supplied data context properties against the specified DependencyPropertyDescriptor.
        /// </summary>
        /// <param name="sourceProperties">The source properties to match against.</param>
        /// <param name="element">The element that owns the target property.</param>
        /// <param name="targetProperty">The element property we will bind to.</param>
        /// <param name="bindingMode">The requested binding mode.</param>
        /// <param name="existingBinding">The binding to update/change.</param>
        public static Binding UpdateVariableRelativeBinding(
            PropertyDescriptorCollection sourceProperties,
            DependencyObject element,
            DependencyProperty targetProperty,
            BindingMode bindingMode,
            Binding existingBinding)
        {
            return UpdateVariableRelativeBinding(
                sourceProperties,
                element,
                targetProperty,
                targetProperty.Name,
                bindingMode,
                existingBinding);
        }

        /// <summary>
        /// Create a binding based on the supplied data context properties against the specified DependencyPropertyDescriptor.
        /// </summary>
        /// <param name="sourceProperties">The source properties to match against.</param>
        /// <param name="element">The element that owns the target property.</param>
        /// <param name="targetProperty">The element property we will bind to.</param>
        /// <param name="sourceSubProperty">The sub-property path against the property.</param>
        /// <param name="bindingMode">The requested binding mode.</param>
        /// <param name="existingBinding">The binding to update/change.</param>
        public static Binding UpdateVariableRelativeBinding(
            PropertyDescriptorCollection sourceProperties,
            DependencyObject element,
            DependencyProperty targetProperty,
            string sourceSubProperty,
            BindingMode bindingMode,
            Binding existingBinding)
        {
            // Find is case-sensitive (ignoreCase false). With null or missing properties, any
            // existing binding is removed.
            var sourceProperty = (sourceProperties != null) ? sourceProperties.Find(sourceSubProperty, false) : null;

            // If we have the source property, but it was readonly and the binding mode is
            // View only, then we need to change this binding to One way.

            if (sourceProperty != null)
            {
                // A read-only source cannot accept writes, so every mode other than OneWay is
                // downgraded to OneWay, including OneWayToSource.
                if (bindingMode != BindingMode.OneWay && sourceProperty.IsReadOnly)
                {
                    bindingMode = BindingMode.OneWay;
                }

                // The path is relative to the element itself (RelativeSource.Self). For example,
                // "Units" becomes "Variable.Units" on the element.
                var path = new System.Text.StringBuilder("Variable.");
                path.Append(sourceSubProperty);
                string sourcePath = path.ToString();

                // A binding in use cannot be edited, so a mismatch in mode or path forces a clear
                // and a new binding.
                if (existingBinding != null)
                {
                    // If the binding is the same, and we match the mode, then nothing to do here.
                    if (existingBinding.Mode != bindingMode || existingBinding.Path.Path != sourcePath)
                    {
                        BindingOperations.ClearBinding(element, targetProperty);
                        existingBinding = null;
                    }
                }
                if (existingBinding == null)
                {
                    existingBinding = new Binding()
                    {
                        RelativeSource = RelativeSource.Self,
                        Path = new PropertyPath(sourcePath), 
                        Mode = bindingMode,
                    };
                    BindingOperations.SetBinding(element, targetProperty, existingBinding);
                }
            }
            else if (existingBinding != null)
            {
                // If we don't have the source property yet, clear the binding.
                BindingOperations.ClearBinding(element, targetProperty);
                existingBinding = null;
            }

            return existingBinding;
        }

        /// <summary>
        /// Create a binding based on the supplied data context properties against the specified DependencyPropertyDescriptor.
        /// </summary>
        /// <param name="sourceProperties">The source properties to match against.</param>
        /// <param name="element">The element that owns the target property.</param>
        /// <param name="targetProperty">The element property we will bind to.</param>
        /// <param name="sourceProperty">The element property whose name starts the source path.</param>
        /// <param name="existingBinding">The binding to update/change.</param>
        public static Binding UpdateRelativeBinding(
            PropertyDescriptorCollection sourceProperties,
            DependencyObject element,
            DependencyProperty targetProperty,
            DependencyProperty sourceProperty,
            Binding existingBinding)
        {
            // Uses the target property's name as the sub-property and asks for two-way binding.
            return UpdateRelativeBinding(
                sourceProperties,
                element,
                targetProperty,
                sourceProperty,
                targetProperty.Name,
                BindingMode.TwoWay,
                existingBinding);
        }

        /// <summary>
        /// Create a binding based on the supplied data context properties against the specified DependencyPropertyDescriptor.
        /// </summary>
        /// <param name="sourceProperties">The source properties to match against.</param>
        /// <param name="element">The element that owns the target property.</param>
        /// <param name="targetProperty">The element property we will bind to.</param>
        /// <param name="sourceProperty">The element property whose name starts the source path.</param>
        /// <param name="sourceSubProperty">The sub-property path against the property.</param>
        /// <param name="bindingMode">The requested binding mode.</param>
        /// <param name="existingBinding">The binding to update/change.</param>
        public static Binding UpdateRelativeBinding(
            PropertyDescriptorCollection sourceProperties,
            DependencyObject element,
            DependencyProperty targetProperty,
            DependencyProperty sourceProperty,
            string sourceSubProperty,
            BindingMode bindingMode,
            Binding existingBinding)
        {
            var sourceProp = (sourceProperties != null) ? sourceProperties.Find(sourceSubProperty, false) : null;

            // If we have the source property, but it was readonly and the binding mode is
            // View only, then we need to change this binding to One way.

            if (sourceProp != null)
            {
                if (bindingMode != BindingMode.OneWay && sourceProp.IsReadOnly)
                {
                    bindingMode = BindingMode.OneWay;
                }

                // For example, a source property named "Stream" and sub-property "Flow" give the
                // path "Stream.Flow", resolved on the element itself.
                string sourcePath = sourceProperty.Name + "." + sourceSubProperty;
                if (existingBinding != null)
                {
                    // If the binding is the same, and we match the mode, then nothing to do here.
                    if (existingBinding.Mode != bindingMode || existingBinding.Path.Path != sourcePath)
                    {
                        BindingOperations.ClearBinding(element, targetProperty);
                        existingBinding = null;
                    }
                }
                if (existingBinding == null)
                {
                    existingBinding = new Binding()
                    {
                        RelativeSource = RelativeSource.Self,
                        Path =  new System.Windows.PropertyPath(sourcePath),
                        Mode = bindingMode,
                    };
                    BindingOperations.SetBinding(element, targetProperty, existingBinding);
                }
            }
            else if (existingBinding != null)
            {
                // If we don't have the source property yet, clear the binding.
                BindingOperations.ClearBinding(element, targetProperty);
                existingBinding = null;
            }

            return existingBinding;
        }

        /// <summary>
        /// Test that a property has a binding for the specific instance.
        /// </summary>
        /// <remarks>
        /// This is used to determine if the element has a binding created by us,
        /// strictly by checking the target property reported by WPF match and that 
        /// both the element, binding, and property match.  Nothing else is tested.
        /// </remarks>
        /// <param name="element">Element to check</param>
        /// <param name="property">Property to check on the element</param>
        /// <param name="testProperty">Property to match</param>
        /// <param name="testBinding">Binding to match</param>
        /// <returns>If the supplied binding is being used for the given property.</returns>
        internal static bool PropertyAndBindingMatch(DependencyObject element,
            DependencyProperty property, DependencyProperty testProperty, Binding testBinding)
        {
            // Checks the property identity first and then the binding reference, with no other
            // comparison.
            if (element == null || property != testProperty || testBinding == null)
            {
                return false;
            }

            var binding = BindingOperations.GetBinding(element, property);

            return (binding == testBinding);
        }
    }
}
