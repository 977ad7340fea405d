/*
 * Pairs a class definition ID with a sort position, and orders instances ascending by that
 * position when they are sorted through IComparable.
 */
using System;

namespace Belnelia.BELRELIO.Class
{
    class AppliedClassInfo : IComparable
    {
        public int SortIndex;
        public readonly Int32 ClassDefinitionID;

        public AppliedClassInfo(int classDefinitionID, int sortIndex)
        {
            this.ClassDefinitionID = classDefinitionID;
            this.SortIndex = sortIndex;
        }

        public int CompareTo(Object obj)
        {
            if (obj is AppliedClassInfo)
            {
                // With SortIndex 3 against 5 this returns -2, so this instance sorts first.
                return this.SortIndex - ((AppliedClassInfo)obj).SortIndex;
            }
            else
            {
                // Any other object, null included, counts as equal.
                return 0;
            }
        }
    }
}
