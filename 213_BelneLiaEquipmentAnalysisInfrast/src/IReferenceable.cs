/*
 * A keyed object that can be deleted and that returns its holding parent.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IReferenceable : IKeyedObject
    {
        bool IsBeingDeleted { get; }
        void Delete();
        IReferenceHolder GetParent();
        void ParentAssigned();
    }
}
