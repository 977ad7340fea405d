/*
 * Contract for a hierarchy parent node that exposes a path string.
 */
namespace Belnelia.BELRELIO.Hierarchy
{
    public interface IHierarchyParentNode
    {
        string Path { get; }
    }
}
