/*
 * Typed collection of ComponentModel PropertyDescriptor objects. Its typed CopyTo and enumerator
 * hide the object-based ICollection ones.
 */
using System.ComponentModel;

namespace BelneLia.ASWXL
{
    public interface IPropertyDescriptorCollection : System.Collections.ICollection
    {
        int Count { get ; }
        bool IsSynchronized { get ; }
        object SyncRoot { get ; }

        void CopyTo(PropertyDescriptor[] array, int arrayIndex);
        IPropertyDescriptorEnumerator GetEnumerator();
    }
}
