/*
 * Index-based list of PropertyDescriptor objects. Its typed members overload or hide the
 * object-based IList ones, so a call with a PropertyDescriptor argument binds to the typed form at
 * compile time.
 */
using System.ComponentModel;

namespace BelneLia.ASWXL
{
    public interface IPropertyDescriptorList : IPropertyDescriptorCollection, System.Collections.IList
    {
        bool IsFixedSize { get ; }
        bool IsReadOnly { get ; }
        PropertyDescriptor this[int index] { get ; set ; }

        int Add(PropertyDescriptor value);
        void Clear();
        bool Contains(PropertyDescriptor value);
        int IndexOf(PropertyDescriptor value);
        void Insert(int index, PropertyDescriptor value);
        void Remove(PropertyDescriptor value);
        void RemoveAt(int index);
    }
}
