using System;
using System.Collections.Generic;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// An ordered list of strings (field names, paths).
    /// </summary>
    [Serializable]
    public class StringArrayList : List<string>
    {
        public StringArrayList()
        {
        }

        public StringArrayList(int capacity) : base(capacity)
        {
        }

        public StringArrayList(IEnumerable<string> collection) : base(collection)
        {
        }
    }
}
