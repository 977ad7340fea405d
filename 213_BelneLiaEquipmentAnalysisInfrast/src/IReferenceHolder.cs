/*
 * A keyed owner that is called back when one of its references changes.
 */
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public interface IReferenceHolder : IKeyedObject
    {
        void ReferenceChanged(IManagedReference reference, IReferenceUpdate update);
    }
}
