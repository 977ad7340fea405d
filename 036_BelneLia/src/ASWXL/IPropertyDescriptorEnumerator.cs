using System.ComponentModel;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Typed enumerator over PropertyDescriptor items.
    /// </summary>
    public interface IPropertyDescriptorEnumerator
    {
        PropertyDescriptor Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
