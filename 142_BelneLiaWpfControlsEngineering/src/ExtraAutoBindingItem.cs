using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// Represents an extra binding which will be automatically applied when some properties of a control are changed
    /// </summary>
    public class ExtraAutoBindingItem {

        /// <summary> Gets the target dependency property </summary>
        public DependencyProperty TargetProperty { get; private set; }
        /// <summary> Gets the source dependency property </summary>
        public IList<DependencyProperty> SourceProperties { get; private set; }
        /// <summary> Gets the binding </summary>
        public BindingBase Binding { get; private set; }

        /// <summary> Initializes a new <c>ExtraAutoBindingItem</c> 
        /// which is used to add a binding without any source </summary> 
        /// <param name="targetProperty">A dependency property of a control to be bound</param>
        /// <param name="binding">A binding object which will specify the source and how data flows</param>
        public ExtraAutoBindingItem(DependencyProperty targetProperty, BindingBase binding) {
            // Both checks run before any assignment, and the chained constructor relies on them
            // too, so TargetProperty and Binding are never null.
            if(targetProperty == null) { throw new ArgumentNullException("targetProperty"); }
            if(binding == null) { throw new ArgumentNullException("binding"); }
            TargetProperty = targetProperty;
            Binding = binding;
            // The list starts empty, so an item made with this constructor has no source property
            // to trigger it.
            SourceProperties = new List<DependencyProperty>();
        }

        /// <summary> Initializes a new <c>ExtraAutoBindingItem</c> with one source property</summary>
        /// <param name="targetProperty">A dependency property of a control to be bound</param>
        /// <param name="sourceProperty">A dependency property whose change will trigger the binding</param>
        /// <param name="binding">A binding object which will specify the source and how data flows</param>
        public ExtraAutoBindingItem(DependencyProperty targetProperty, DependencyProperty sourceProperty, BindingBase binding)
            : this(targetProperty, binding) {
            // This runs after the chained constructor, so the target and binding are already
            // checked and the list already exists.
            if(sourceProperty == null) { throw new ArgumentNullException("sourceProperty"); }
            // The list is exposed as IList, so callers can add more source properties after
            // construction.
            SourceProperties.Add(sourceProperty);
        }
    }

}
