using System;
using System.Collections.Generic;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// One column of a summary grid: the path of a property below each row's object, the attribute
    /// shown and how the values are typed and edited.
    /// </summary>
    public class SummaryGridColumn
    {
        public SummaryGridColumn()
        {
            TypeOverrides = new Dictionary<string, string>();
        }

        public string Name { get; set; }

        /// <summary>
        /// Path relative to the row's object; "#Name" and "#Group" show the row's own name and group.
        /// </summary>
        public string Path { get; set; }

        public string UnderlyingPath { get; set; }

        /// <summary>
        /// Key of the row's secondary path the column path is relative to; empty for the row's own path.
        /// </summary>
        public string PathKey { get; set; }

        public string Attribute { get; set; }

        public string ResolvedAttribute => string.IsNullOrEmpty(Attribute) ? "value" : Attribute;

        public string Category { get; set; }

        public string Description { get; set; }

        public string Units { get; set; }

        public bool? IsReadOnly { get; set; }

        public bool? UsesUnits { get; set; }

        public bool Hidden { get; set; }

        public ColumnDataType DataType { get; set; }

        public bool IsCurrency { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// Column path per row type key, for row types whose property sits elsewhere.
        /// </summary>
        public Dictionary<string, string> TypeOverrides { get; private set; }

        public string TrueValue { get; set; }

        public string FalseValue { get; set; }

        public bool? HasOptionList { get; set; }

        /// <summary>
        /// Set when a cell value of this column changed since the column was last shown.
        /// </summary>
        public bool ValuesDirty { get; set; }

        public Type PropertyType
        {
            get
            {
                switch (DataType)
                {
                    case ColumnDataType.String:
                    case ColumnDataType.Enumeration:
                        return typeof(string);
                    case ColumnDataType.Real:
                        return typeof(double?);
                    case ColumnDataType.Integer:
                        return typeof(int?);
                    case ColumnDataType.Boolean:
                        return typeof(bool?);
                    default:
                        return typeof(object);
                }
            }
        }

        internal string Key => (PathKey ?? string.Empty) + "|" + (Path ?? string.Empty) + "|" + ResolvedAttribute;

        internal int CompareKeyTo(SummaryGridColumn other)
        {
            return string.CompareOrdinal(Key, other.Key);
        }

        internal int GetKeyHashCode()
        {
            return Key.GetHashCode();
        }
    }
}
