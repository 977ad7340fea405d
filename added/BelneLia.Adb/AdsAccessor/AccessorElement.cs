using System;

namespace BelneLia.Adb.AdsAccessor
{
    /// <summary>
    /// One element reached through an <see cref="IAccessor"/>: a record or a field of a record, with its value.
    /// </summary>
    public class AccessorElement
    {
        /// <summary>False when the path did not lead to an element.</summary>
        public bool success;
        /// <summary>The name of the element (the last part of its path).</summary>
        public string attribute;
        /// <summary>The full path of the element.</summary>
        public string cxsPath;
        public object value;
        public Type type;
        public int unitrow;

        internal object Node;
    }
}
