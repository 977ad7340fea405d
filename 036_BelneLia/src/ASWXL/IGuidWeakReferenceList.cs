/*
 * Index-based list of GuidWeakRefPair entries, built on the same base collection as the
 * Guid-to-WeakReference dictionary. Here Contains, IndexOf and Remove take whole pairs rather than
 * a key.
 */
namespace BelneLia.ASWXL
{
    public interface IGuidWeakReferenceList : IGuidWeakReferenceCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        GuidWeakRefPair this[int index] { get ; set ; }

        int Add (GuidWeakRefPair entry);
        void Clear ();
        bool Contains (GuidWeakRefPair entry);
        int IndexOf (GuidWeakRefPair entry);
        void Insert (int index, GuidWeakRefPair entry);
        void Remove (GuidWeakRefPair entry);
        void RemoveAt (int index);
    }
}
