/*
 * Enumerator whose typed Current yields PropertyDescriptor instead of object.
 */
using System.ComponentModel;

namespace BelneLia.ASWXL
{
    public interface IPropertyDescriptorEnumerator : System.Collections.IEnumerator
    {
        PropertyDescriptor Current { get ; }

        bool MoveNext();
        void Reset();
    }
}
