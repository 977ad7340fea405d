// Stand-in for the indexed Values property of the EDR engine's ATVInterfacesVB array interface (IATVArray.Values(i, unit)).
using System;

namespace ATVInterfacesVB
{
    /// <summary>The values of an array by 1-based index in the unit given, read and written through the array.</summary>
    public class ATVIndexedUnitValues
    {
        private readonly Func<short, string, object> get;
        private readonly Action<short, string, object> set;

        public ATVIndexedUnitValues(Func<short, string, object> get, Action<short, string, object> set)
        {
            this.get = get;
            this.set = set;
        }

        public object this[short index, string unit]
        {
            get { return get(index, unit); }
            set { set(index, unit, value); }
        }
    }
}
