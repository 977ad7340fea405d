// Stand-in for the Happ type library's IHapp (the engine application object) and IHNode.Application, the application
// a node belongs to, whose data-change and update-message events the grid forms follow.
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport, Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4")]
    public interface IHapp
    {
        string Name { get; }
    }

    public partial interface IHNode
    {
        // The engine application of the node.
        IHapp Application { get; }
    }
}
