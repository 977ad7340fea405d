/*
 * Provides the IPropertyColumn descriptions for the items of a typed list.
 */
namespace BelneLia.ASWXL
{
    public interface ITypedListColumnProvider
    {
        IPropertyColumn[] GetItemColumns();
    }
}
