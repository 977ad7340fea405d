/*
 * Base for objects that the active reference manager indexes by Key. Delete sets IsBeingDeleted
 * before it runs _delete, whose default makes the active manager forget references to and from
 * this object. An override of _delete that skips the base call leaves those references registered.
 * GetParent returns null when no manager is active.
 */
using System;

using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class Referenceable : IReferenceable
    {
        protected Referenceable()
        {
            IsBeingDeleted = false;
        }

        public abstract Guid Key { get; }

        public bool IsBeingDeleted { get; private set; }

        public void Delete()
        {
            IsBeingDeleted = true;
            _delete();
        }

        protected virtual void _delete()
        {
            var manager = SafetyAnalysisCase.ActiveReferenceManager;
            manager.RemoveReferencesToDeadObject(this);
        }

        public IReferenceHolder GetParent()
        {
            return SafetyAnalysisCase.ActiveReferenceManager?.GetParent(this);
        }

        public virtual void ParentAssigned()
        {
        }
    }
}
