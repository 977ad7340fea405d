/*
 * Contract for one level of a navigator tree: parent owner and child nodes.
 */
namespace BelneLia.Visualisation.CommonShell
{
    public interface INavigatorTreeNodeOwner
    {
        INavigatorTreeNodeOwner Owner { get; }

        NavigatorTreeNodeCollection Children { get; }
    }
}
