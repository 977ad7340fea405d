/*
 * Common base for reference containers owned by a holder. It reports each added or removed target
 * to the active reference manager of the safety analysis case, and it sends every change to the
 * holder as a ReferenceUpdate. Subclasses call the two handlers and UpdateSource after they change
 * their own storage.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class ManagedReferenceBase : IManagedReference
    {
        public readonly IReferenceHolder Source;
        IReferenceHolder IManagedReference.Source => Source;

        public abstract void RemoveDeletedTarget(IReferenceable target);
        internal abstract void Recall();

        protected ManagedReferenceBase(IReferenceHolder source)
        {
            // The holder is required and fixed for the object's lifetime. UpdateSource depends on
            // it always being present.
            Source = source ?? throw new ArgumentNullException(nameof(source));
        }

        protected virtual void HandleAddedReference(IReferenceable target)
        {       
            if (target == null || Source == null) return;
            SafetyAnalysisCase.ActiveReferenceManager.RegisterReference(this, target);

        }

        protected virtual void HandleRemovedReference(IReferenceable target)
        {
            if (target == null || Source == null) return;
            SafetyAnalysisCase.ActiveReferenceManager.UnregisterReference(this, target);
        }

        /// <summary>
        /// Index is the target's position in list-style containers and null where position has no
        /// meaning. The holder receives a new struct value on each call.
        /// </summary>
        protected void UpdateSource(ReferenceUpdateType updateType, IReferenceable old = null, IReferenceable New = null, int? index = null)
        {
            Source.ReferenceChanged(this, new ReferenceUpdate { UpdateType = updateType, Old = old, New = New, Index = index });
        }

        protected struct ReferenceUpdate : IReferenceUpdate
        {
            public ReferenceUpdateType UpdateType { get; set; }
            public IReferenceable Old { get; set; }
            public IReferenceable New { get; set; }
            public int? Index { get; set; }
        }
    }
}
