/*
 * Pairs a display string with a native pointer, a unit and a sort index, and orders labels by
 * Value, then by SortIndex.
 */
using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public class EnumLabel : IComparable<EnumLabel>
    {
        public IntPtr ptrP;

        public string Unit;

        public string Value;

        public int SortIndex;

        public EnumLabel(int index, string value, IntPtr pp, string ui)
        {
            ptrP = pp;
            Unit = ui;
            Value = value;
            SortIndex = index;
        }

        public virtual int CompareTo(EnumLabel other)
        {
            if (other == null)
            {
                return 0;
            }
            // string.CompareTo is culture-sensitive. Equal values fall back to the index, so a
            // label with Value a and index 2 sorts after one with a and index 1. A null other
            // compares as equal.
            int result = Value.CompareTo(other.Value);
            if (result == 0)
            {
                return SortIndex.CompareTo(other.SortIndex);
            }
            return result;
        }
    }
}
