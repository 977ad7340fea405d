/*
 * Delegate type that ITypedListEvents registers for each property to report value changes.
 */
namespace BelneLia.ASWXL
{
    public delegate void TypedListValueChangedHandler(object sender, TypedListChangedEventArgs e);
}
