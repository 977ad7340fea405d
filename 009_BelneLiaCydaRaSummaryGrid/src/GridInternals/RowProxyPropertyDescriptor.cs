/*
 * Describes one grid column as a property of RowProxy objects, so component-model consumers can
 * read and write row values column by column. A factory builds each descriptor with attributes
 * taken from the column's category, description and read-only flag, and ResetPropertyAttributes
 * rebuilds them from the column's current settings. Value operations cast the component to
 * RowProxy and pass this descriptor back to it, so the row proxy resolves the value for this
 * column. Components that are not RowProxy yield null or false, or are ignored. Key comparison and
 * hashing defer to the wrapped column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid.GridInternals
{
    internal class RowProxyPropertyDescriptor : PropertyDescriptor
    {
        private SummaryGridColumn _GridColumn;

        public static RowProxyPropertyDescriptor CreatePropertyDescriptorForColumn(string propName, SummaryGridColumn column)
        {
            return new RowProxyPropertyDescriptor(propName, CreateAttributeArray(column), column);
        }

        private static Attribute[] CreateAttributeArray(SummaryGridColumn column)
        {
            // A null column yields a null attribute array rather than an empty one.
            if (column == null)
            {
                return null;
            }

            var attributes = new List<Attribute>();
            if (!String.IsNullOrEmpty(column.Category))
            {
                attributes.Add(new CategoryAttribute(column.Category));
            }
            if (!String.IsNullOrEmpty(column.Description))
            {
                attributes.Add(new DescriptionAttribute(column.Description));
            }
            if (column.IsReadOnly == true)
            {
                attributes.Add(new ReadOnlyAttribute(true));
            }

            return attributes.ToArray();
        }

        private RowProxyPropertyDescriptor(String name, Attribute[] attributes, SummaryGridColumn columnConfig)
            : base(name, attributes)
        {
            _GridColumn = columnConfig;
        }

        internal void ResetPropertyAttributes()
        {
            // Assigning AttributeArray replaces the attributes the base class captured at
            // construction, so category, description and read-only state follow the column's
            // current values.
            AttributeArray = CreateAttributeArray(_GridColumn);
        }

        public SummaryGridColumn GridColumn
        {
            get
            {
                return _GridColumn;
            }
        }

        public override Type ComponentType
        {
            get
            {
                // Descriptors apply only to RowProxy components, and each value method below
                // checks this with an as cast.
                return typeof(RowProxy);
            }
        }

        public override Boolean IsReadOnly
        {
            get
            {
                return _GridColumn.IsReadOnly == true;
            }
        }

        public override Type PropertyType
        {
            get
            {
                return _GridColumn.PropertyType;
            }
        }

        public override Boolean CanResetValue(Object component)
        {
            var rowProxy = component as RowProxy;
            if (rowProxy == null)
            {
                return false;
            }

            return rowProxy.CanResetValue(this);
        }

        public override Object GetValue(Object component)
        {
            var rowProxy = component as RowProxy;
            if (rowProxy == null)
            {
                return null;
            }

            return rowProxy.GetValue(this);
        }

        public override void SetValue(Object component, Object value)
        {
            var rowProxy = component as RowProxy;
            if (rowProxy != null)
            {
                // A component that is not a RowProxy is silently ignored, as in ResetValue.
                rowProxy.SetValue(this, value);
            }
        }

        public override void ResetValue(Object component)
        {
            var rowProxy = component as RowProxy;
            if (rowProxy != null)
            {
                rowProxy.ResetValue(this);
            }
        }

        public override Boolean ShouldSerializeValue(Object component)
        {
            // Returns false for every component, so no value is ever reported as needing
            // serialization.
            return false;
        }

        internal int CompareKeyTo(RowProxyPropertyDescriptor other)
        {
            // Ordering and hashing of descriptors both defer to the wrapped column's key.
            return _GridColumn.CompareKeyTo(other._GridColumn);
        }

        internal int GetKeyHashCode()
        {
            return _GridColumn.GetKeyHashCode();
        }
    }
}
