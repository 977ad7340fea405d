/*
 * Tracks managed references between referenceable objects in a two-level index. A target's key
 * maps to a ReferencesFrom table, and that table maps each source's key to the list of references
 * from that source to the target. RegisterReference builds any missing level on demand.
 * UnregisterReference and ClaimChild index straight in, so they need an earlier registration for
 * that target. Deleting an object first drops it as a source everywhere, then tells each reference
 * still pointing at it to drop the target, and then discards its entry. One reference per target
 * can be marked as the parent link, and GetParent returns that reference's source.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class ReferenceManager
    {
        public void RegisterReference(IManagedReference reference, IReferenceable target)
        {
            ReferencesFrom referencesFrom;
            if (!_references.TryGetValue(target.Key, out referencesFrom))
            {
                referencesFrom = new ReferencesFrom();
                _references.Add(target.Key, referencesFrom);
            }
            List<IManagedReference> referenceList;
            if (!referencesFrom.TryGetValue(reference.Source.Key, out referenceList))
            {
                referenceList = new List<IManagedReference>();
                referencesFrom.Add(reference.Source.Key, referenceList);
            }
            // Duplicates are not checked, so registering the same reference twice stores it twice
            // and takes two unregister calls to clear.
            referenceList.Add(reference);
        }

        public bool UnregisterReference(IManagedReference reference, IReferenceable target)
        {
            // Indexing throws KeyNotFoundException if the target or source was never registered.
            // The call returns false when the list does not hold the reference, and it removes
            // only the first matching entry.
            return _references[target.Key][reference.Source.Key].Remove(reference);
        }

        public void RemoveReferencesToDeadObject(IReferenceable obj)
        {
            // First pass: removes the dead object's lists as a source from the table of every
            // target.
            foreach (ReferencesFrom referencesFrom in _references.Values)
            {
                referencesFrom.Remove(obj.Key);
            }
            
            ReferencesFrom referencesToDeadObject;
            if (!_references.TryGetValue(obj.Key, out referencesToDeadObject))
            {
                return;
            }

            // ToList copies the references before they are notified, so a RemoveDeletedTarget
            // callback that changes the lists cannot invalidate this enumeration.
            foreach (IManagedReference deadReference in _references[obj.Key].SelectMany(pair => pair.Value).ToList())
            {
                deadReference.RemoveDeletedTarget(obj);
            }
            _references.Remove(obj.Key);
        }

        /// <summary>
        /// Throws KeyNotFoundException if no reference to the child was ever registered.
        /// </summary>
        public void ClaimChild(IManagedReference parentReference, IReferenceable child)
        {
            // Manage references that refer to the child
            _references[child.Key].AssignParentReference(parentReference);

            // Let the child see the reference that will be used to write into it
            child.ParentAssigned();
        }

        public IReferenceHolder GetParent(IReferenceable target)
        {
            ReferencesFrom referencesFrom;
            if (!_references.TryGetValue(target.Key, out referencesFrom))
            {
                return null;
            }

            // Null when no parent reference has been claimed for this target.
            return referencesFrom.ParentReference?.Source;
        }

        protected class ReferencesFrom : Dictionary<Guid, List<IManagedReference>>
        {
            internal ReferencesFrom()
            {
                ParentReference = null;
            }

            internal IManagedReference ParentReference { get; private set; }

            /// <summary>
            /// Assigning the same parent again is allowed and changes nothing; assigning a
            /// different one throws.
            /// </summary>
            internal void AssignParentReference(IManagedReference parentReference)
            {
                if (ParentReference != null && ParentReference != parentReference)
                {
                    throw new InvalidOperationException("Cannot assign different parent relations");
                }
                ParentReference = parentReference;
            }
        }

        /// <summary>
        /// Keyed by target key; each value holds the references pointing at that target, grouped by
        /// source key.
        /// </summary>
        private readonly Dictionary<Guid, ReferencesFrom> _references = new Dictionary<Guid, ReferencesFrom>();
    }
}
