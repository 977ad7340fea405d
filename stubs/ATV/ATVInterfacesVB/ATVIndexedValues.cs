// Stand-in for the indexed szValues property of the EDR engine's ATVInterfacesVB array interface (IATVArray.szValues(i)).
using System;

namespace ATVInterfacesVB
{
    /// <summary>The text values of an array by 1-based index, read and written through the array.</summary>
    public class ATVIndexedValues
    {
        private readonly Func<short, string> get;
        private readonly Action<short, string> set;

        public ATVIndexedValues(Func<short, string> get, Action<short, string> set)
        {
            this.get = get;
            this.set = set;
        }

        public string this[int index]
        {
            get { return get((short)index); }
            set { set((short)index, value); }
        }
    }
}
