/*
 * Describes one reference change: its kind, its old and new targets, and an optional index.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Add, Delete and Set alias Append, RemoveDeleted and Assign.
    /// </summary>
    public enum ReferenceUpdateType { Assign, Append, Insert, Remove, RemoveDeleted, AddRange, Clear, DeleteTarget, RemoveChild, Update, ValueChanged, Add = Append, Delete = RemoveDeleted, Set = Assign }
    public interface IReferenceUpdate
    {
        ReferenceUpdateType UpdateType { get; }
        IReferenceable Old { get; }
        IReferenceable New { get; }
        int? Index { get; }
    }
}
