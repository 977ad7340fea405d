// Stand-in for the Happ type library's IHapp (the engine application object: its name and the root node of its tree),
// IHNode.Application, the application a node belongs to, whose data-change and update-message events the grid forms
// follow, and IAPPDF, the application writing its property data file (the azeotrope analysis asks for it).
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.Happ
{
    [ComImport, Guid("8E567521-F9BA-11CF-90B2-0000C0A810C4")]
    public interface IHapp
    {
        string Name { get; }

        // The root node of the engine's data tree.
        IHNode Tree { get; }
    }

    [ComImport, Guid("D6FECDE0-BA92-11D1-9B3F-0000C07EE8F2")]
    public interface IAPPDF
    {
        // Writes the property data file (the engine's APPDF) of the application's run to that file.
        void GetAPPDF(string filename, int flags);
    }

    public partial interface IHNode
    {
        // The engine application of the node.
        IHapp Application { get; }
    }
}
