/*
 * Typed list contract for Guid values. Its Guid-typed members sit beside the object-based IList
 * members it also inherits, so an implementer must supply both sets.
 */
using System;

namespace BelneLia.ASWXL
{
    public interface IGuidList : IGuidCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        Guid this[int index] { get ; set ; }

        int Add (Guid value);
        void Clear ();
        bool Contains (Guid value);
        int IndexOf (Guid value);
        void Insert (int index, Guid value);
        void Remove (Guid value);
        void RemoveAt (int index);
    }
}
