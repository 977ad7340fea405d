using System;
using System.Collections.Generic;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// An ordered list of ints (row and column ids, offsets).
    /// </summary>
    [Serializable]
    public class IntArray : List<int>
    {
        public IntArray()
        {
        }

        public IntArray(IEnumerable<int> collection) : base(collection)
        {
        }
    }
}
