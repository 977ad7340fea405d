/*
 * Property descriptor that keeps a reflected property's component type and attributes but routes
 * values through a CxvViewModel keyed by a CxvPropertyDeclaration. Get, set, reset and
 * serialization checks first resolve the component to a view model, by cast or by TypeDescriptor
 * association. Change subscriptions use the view model when one is found and otherwise the wrapped
 * descriptor. Attributes are merged when the base builds its attribute collection, and the
 * read-only state is combined from both sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.CydaRa.CxsViewModel.Internal
{
    internal sealed class VMStaticPropertyDescriptor : PropertyDescriptor
    {
        /// <summary>
        /// Taken from the wrapped descriptor in the constructor, so ComponentType reports that
        /// descriptor's component type rather than the instance's type.
        /// </summary>
        Type _componentType;
        PropertyDescriptor _property;
        CxvPropertyDeclaration _dp;

        /// <summary>
        /// The name comes from the declaration and no attributes go to the base, because
        /// MergeAttributes supplies them later; a null property fails on ComponentType here.
        /// </summary>
        internal VMStaticPropertyDescriptor(PropertyDescriptor property, CxvPropertyDeclaration dp) : base(dp.Name, null)
        {
            _property = property;
            _dp = dp;
            _componentType = property.ComponentType;
        }

        public override Type ComponentType
        {
            get { return _componentType; }
        }

        /// <summary>
        ///  CanResetValue
        /// </summary>
        public override bool CanResetValue(object component)
        {
            // Resetting is offered exactly when the view model reports a value worth persisting.
            return ShouldSerializeValue(component);
        }

        /// <summary>
        ///  CreateAttributeCollection
        /// </summary>
        protected override AttributeCollection CreateAttributeCollection()
        {
            // MergeAttributes must fill AttributeArray first, because the base implementation
            // builds the collection from that array.
            MergeAttributes();
            return base.CreateAttributeCollection();
        }

        public override object GetValue(object component)
        {
            // Reads go through the view model for this declaration, not through the wrapped
            // descriptor, so the component must be, or be associated with, a CxvViewModel.
            return FromObj(component).GetValue(_dp);
        }

        /// <summary>
        ///  Returns true if the property is read only.
        /// </summary>
        public override bool IsReadOnly
        {
            get
            {
                bool readOnly = _dp.IsReadOnly;
                if (!readOnly)
                {
                    // Reading Attributes triggers the merge, so a ReadOnly(true) on the wrapped
                    // property also makes this descriptor read-only.
                    readOnly = Attributes.Contains(ReadOnlyAttribute.Yes);
                }
                return readOnly;
            }
        }

        /// <summary>
        /// Compared by reference in VMCustomTypeDescriptor.CreateProperties, together with
        /// Metadata, to decide whether a cached descriptor is stale.
        /// </summary>
        public CxvPropertyDeclaration PropertyDeclaration
        {
            get
            {
                return _dp;
            }
        }

        public CxvPropertyBase Metadata
        {
            get
            {
                return _dp.Metadata;
            }
        }

        /// <summary>
        ///  PropertyType
        /// </summary>
        public override Type PropertyType
        {
            get { return _dp.PropertyType; }
        }

        /// <summary>
        ///  ResetValue
        /// </summary>
        public override void ResetValue(object component)
        {
            // Resetting clears the declaration's value on the view model.
            FromObj(component).ClearValue(_dp);
        }

        /// <summary>
        ///  SetValue
        /// </summary>
        public override void SetValue(object component, object value)
        {
            FromObj(component).SetValue(_dp, value);
        }

        /// <summary>
        /// Returns whether value of the property may be persisted.
        ///
        /// </summary>
        public override bool ShouldSerializeValue(object component)
        {
            return FromObj(component).ShouldSerializePropertyValue(_dp);
        }

        public override void AddValueChanged(object component, EventHandler handler)
        {
            // Components with a view model register the handler per declaration, and others fall
            // back to the wrapped descriptor's own change events.
            CxvViewModel vm = FromObj(component);
            if (vm != null)
            {
                vm.AddPropertyDeclarationValueChanged(_dp, handler);
            }
            else if (_property != null)
            {
                _property.AddValueChanged(component, handler);
            }
        }

        public override void RemoveValueChanged(object component, EventHandler handler)
        {
            // Mirrors AddValueChanged, so a handler is removed from the same place it was added.
            CxvViewModel vm = FromObj(component);
            if (vm != null)
            {
                vm.RemovePropertyDeclarationValueChanged(_dp, handler);
            }
            else if (_property != null)
            {
                _property.RemoveValueChanged(component, handler);
            }
        }

        /// <summary>
        /// Indicates whether this property supports change events.
        /// </summary>
        public override bool SupportsChangeEvents
        {
            get { return true; }
        }

        void MergeAttributes()
        {
            AttributeCollection props = null;
            if (_property != null)
            {
                props = _property.Attributes;
            }

            List<Attribute> attributes = new List<Attribute>((props != null ? props.Count : 0) + 1);

            // ReadOnly attributes from the wrapped property are held back and folded into one
            // flag, and every other attribute is copied.
            bool readOnly = false;
            foreach (Attribute attr in props)
            {
                ReadOnlyAttribute roa = attr as ReadOnlyAttribute;
                if (roa != null)
                {
                    readOnly = roa.IsReadOnly;
                }
                else
                {
                    attributes.Add(attr);
                }
            }

            // Either source saying read-only wins; when neither does, no ReadOnlyAttribute is
            // added, so a ReadOnly(false) on the property is dropped.
            readOnly |= _dp.IsReadOnly;

            if (readOnly)
            {
                attributes.Add(new ReadOnlyAttribute(readOnly));
            }

            Attribute[] attrs = attributes.ToArray();
            // Reverses the array in place, so [A, B, ReadOnly] becomes [ReadOnly, B, A], and with
            // an odd length the middle element stays put.
            for (int i = 0; i < attrs.Length / 2; i++)
            {
                int j = attrs.Length - i - 1;
                Attribute o = attrs[i];
                attrs[i] = attrs[j];
                attrs[j] = o;
            }

            AttributeArray = attrs;
        }

        private static CxvViewModel FromObj(object component)
        {
            CxvViewModel vm = component as CxvViewModel;
            if (vm == null)
            {
                // Falls back to the object associated with the component through TypeDescriptor,
                // and yields null when neither gives a CxvViewModel.
                vm = TypeDescriptor.GetAssociation(typeof(CxvViewModel), component) as CxvViewModel;
            }
            return vm;
        }
    }
}
