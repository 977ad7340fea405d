/*
 * Base for referenceable objects that can also hold references; the default ReferenceChanged
 * ignores every update.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class ReferencedReferenceHolder : Referenceable, IReferenceHolder
    {
        protected ReferencedReferenceHolder()
        {
        }

        public virtual void ReferenceChanged(IManagedReference reference, IReferenceUpdate update)
        {
        }
    }
}
