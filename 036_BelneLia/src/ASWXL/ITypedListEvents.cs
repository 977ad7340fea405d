/*
 * Registers and unregisters value-changed handlers for each property, with the property named by a
 * string.
 */
namespace BelneLia.ASWXL
{
    public interface ITypedListEvents
    {
        void AddValueChanged(string propertyName, TypedListValueChangedHandler handler);
        void RemoveValueChanged(string propertyName, TypedListValueChangedHandler handler);
    }
}
