/*
 * Holds three package link modes, with the values 0, 1 and 2 in order.
 */
namespace BelneLia.RALVODEX.Addin.WorkbookData
{
    public enum PackageLinkMode
    {
        Linked,
        Embedded,
        CapeOpen
    }
}
