/*
 * Lets a DataRowView-backed wrapper object be shown in designers and property grids through
 * ICustomTypeDescriptor, so derived wrappers only need to declare typed properties. TypeDescriptor
 * answers most descriptor queries with the custom descriptor bypassed. Both GetProperties
 * overloads rewrap every reflected property in a PropertyDescriptorInternational keyed by the
 * concrete wrapper's full type name. Derived constructors are expected to set _owner, and their
 * property setters write through it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

namespace BelneLia.ASWXL.Data
{
    // Base class for all the Generated Data Row wrapper class for user editing
    #region Common Data Row View Wrapper
    internal abstract class DataRowViewWrapperBase : ICustomTypeDescriptor
    {
        /// <summary>
        /// The view whose row a derived wrapper edits; it stays null until a derived constructor
        /// assigns it.
        /// </summary>
        protected DataRowView _owner;

        #region ICustomTypeDescriptor Members

        public AttributeCollection GetAttributes() {

            // Passing true makes TypeDescriptor skip this object's own ICustomTypeDescriptor,
            // which would otherwise call straight back into this method and recurse without end;
            // the same flag is used by every delegating member below.
            AttributeCollection attributes = TypeDescriptor.GetAttributes(this, true);

            // Copies the reflected attributes into a new collection holding the same attributes.
            List<System.Attribute> attrs = new List<System.Attribute>();
            foreach (Attribute attr in attributes) {
                attrs.Add(attr);
            }

            return new AttributeCollection(attrs.ToArray());
        }

        public string GetClassName() {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName() {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter() {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent() {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty() {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType) {
            return editorBaseType;
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes) {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents() {
            return TypeDescriptor.GetEvents(this, true);
        }

        /// <summary>
        /// Get all human-readable property names from class.
        /// </summary>
        /// <param name="attributes">A System.Attribute array that is used as a filter.</param>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with human-readable property names.</returns>
        public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            // The attribute array filters which public properties come back, for example only
            // those marked Browsable(true); the rest matches the parameterless overload.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this, attributes, true);

            List<PropertyDescriptor> propList = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pxoperty in properties) {
                // GetType() yields the runtime, derived type, so a DataRowWrapperTag2Model
                // instance passes its own full name rather than this base class's name.
                string stringResourceId = this.GetType().FullName;

                PropertyDescriptorInternational propertyDescriptorInternational =
                    new PropertyDescriptorInternational(pxoperty, stringResourceId);

                propList.Add(propertyDescriptorInternational);
            }

            return new PropertyDescriptorCollection(propList.ToArray());
        }

        /// <summary>
        /// Get all human-readable property names from class.
        /// </summary>
        /// <returns>A System.ComponentModel.PropertyDescriptorCollection with human-readable property names.</returns>
        public virtual PropertyDescriptorCollection GetProperties() {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this, true);

            List<PropertyDescriptor> propList = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor pxoperty in properties) {
                string stringResourceId = this.GetType().FullName;

                PropertyDescriptorInternational propertyDescriptorInternational =
                    new PropertyDescriptorInternational(pxoperty, stringResourceId);

                propList.Add(propertyDescriptorInternational);
            }

            return new PropertyDescriptorCollection(propList.ToArray());
        }

        /// <summary>
        /// Returning the wrapper itself makes the descriptors get and set values on this object,
        /// whose properties then forward to the row.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd) {
            return this;
        }

        #endregion

    }
    #endregion
}
