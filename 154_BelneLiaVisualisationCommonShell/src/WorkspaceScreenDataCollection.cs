using System.Collections.Generic;

namespace BelneLia.Visualisation.CommonShell
{
    /// <summary>
    /// Subclasses List of WorkspaceScreenData instances, in
    /// order to facilitate (de)serialization.
    /// </summary>
    public class WorkspaceScreenDataCollection : List<WorkspaceScreenData>
    { }
}
