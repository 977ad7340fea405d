using Microsoft.Practices.Composite.Presentation.Events;

namespace BelneLia.ABE.SafetyPlugin.Infrastructure.Events
{
    /// <summary>
    /// Published when all stored mappings between the case's safety objects and the server objects are cleared.
    /// </summary>
    public class ClearAllMappingsEvent : CompositePresentationEvent<ClearAllMappingsEventArgs>
    {
    }
}
