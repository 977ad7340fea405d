using System;
using System.Windows;

namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// Represents an automatical binding between a source dependency property and an AttachedProperty such as a Margin property.
    /// When the source property value is changed, the attached property will be updated; when the attached property
    /// value is changed, the source dependency property will also be changed.
    /// </summary>
    public class AttachedBindingItem {
        /// <summary>Gets the attached property to be bound from source.</summary>
        public DependencyProperty TargetProperty { get; private set; }
        /// <summary>Gets the dependency property to be bound from.</summary>
        public DependencyProperty SourceProperty { get; private set; }
        /// <summary> Construct a binding item  </summary>
        public AttachedBindingItem(DependencyProperty targetProperty, DependencyProperty sourceProperty) {
            // Both properties are required; neither can be replaced after construction.
            if(targetProperty == null) { throw new ArgumentNullException("targetProperty"); }
            if(sourceProperty == null) { throw new ArgumentNullException("sourceProperty"); }
            this.TargetProperty = targetProperty;
            this.SourceProperty = sourceProperty;
        }
    }

}
