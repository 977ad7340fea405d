/*
 * Keeps an IList of models in step with a data-model ReferenceArray of their data objects.
 * Position i in Targets always matches location i in the array. Every change goes to both stores,
 * then to the reference manager, then to the holder through UpdateSource. The container can be
 * rebuilt from the array at construction and re-registered later through Recall.
 */
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal abstract class ModelReferenceList<T, TU> : ManagedReferenceBase, IList<T> where T : BaseModel where TU : AcsSeBaseModel, new()
    {
        protected ModelRegistry ModelRegistry;
        protected readonly List<T> Targets = new List<T>();
        protected ReferenceArray<AcsNoId, TU> TargetsDataModel;

        protected ModelReferenceList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, TU> refArray,
            IReferenceHolder source) : base(source)
        {
            if (modelRegistry == null) throw new ArgumentNullException(nameof(modelRegistry));
            if (refArray == null) throw new ArgumentNullException(nameof(refArray));

            IsReadOnly = false;
            ModelRegistry = modelRegistry;

            TargetsDataModel = refArray;

            // Each stored data object is resolved to its model through the registry, so Targets
            // starts out with the same order and length as the array.
            for (var i = 0; i < refArray.Length; i++)
                Targets.Add(ModelRegistry.GetModel<T>(refArray.ValueAtLocation(i)));
        }

        #region ReferenceType Interface


        public virtual void Add(T item)
        {
            Targets.Add(item);
            TargetsDataModel.Append(null, (TU)item.DataModel);
            HandleAddedReference(item);
            // Count - 1 is the new item's position after the append. With three items already
            // present, the update reports index 3.
            UpdateSource(ReferenceUpdateType.Add, null, item, Targets.Count - 1);
        }

        public virtual void Insert(int index, T item)
        {
            Targets.Insert(index, item);
            // The data object is placed before location index, the same position List.Insert uses,
            // so both stores keep the same order.
            TargetsDataModel.InsertBeforeLocation(index, new AcsNoId(), (TU)item.DataModel);
            HandleAddedReference(item);
            UpdateSource(ReferenceUpdateType.Insert, null, item, index);
        }

        public T this[int index]
        {
            get => Targets[index];
            set
            {
                var old = this[index];
                // The old target is unregistered before either store changes. In an owning list
                // this also deletes the old target.
                HandleRemovedReference(Targets[index]);
                TargetsDataModel.SetValueAtLocation(index, (TU)value.DataModel);
                Targets[index] = value;
                HandleAddedReference(value);
                UpdateSource(ReferenceUpdateType.Set, old, value, index);
            }
        }

        public bool Remove(T item)
        {
            // A null index means the item's data object could not be found or removed. The result
            // is true only when a stored reference was removed.
            var index = _removeReferenceToModel(item);
            HandleRemovedReference(item);
            UpdateSource(ReferenceUpdateType.Remove, item, null, index);
            return index.HasValue;
        }

        public void RemoveAt(int index)
        {
            Remove(Targets[index]);
        }

        public void Clear()
        {
            // The data array is emptied first. The loop then walks backwards so that each reported
            // index i is the item's true position when it is removed: three items report 2, 1, 0.
            TargetsDataModel.Clear(false);
            for (var i = Targets.Count - 1; i >= 0; i--)
            {
                var model = Targets[i];
                Targets.RemoveAt(i);
                HandleRemovedReference(model);
                UpdateSource(ReferenceUpdateType.Remove, model, null, i);
            }
        }

        /// <summary>
        /// Exchanges positions in both stores. It does not touch registration and sends no update
        /// to the holder.
        /// </summary>
        public bool Swap(T item1, T item2)
        {
            var index1 = Targets.IndexOf(item1);
            var index2 = Targets.IndexOf(item2);
            if (index1 < 0 || index2 < 0) return false;

            Targets[index2] = item1;
            TargetsDataModel.SetValueAtLocation(index2, (TU)item1.DataModel);
            Targets[index1] = item2;
            TargetsDataModel.SetValueAtLocation(index1, (TU)item2.DataModel);
            return true;
        }

        /// <summary>
        /// Called for a model that is being deleted. It drops the reference without the removal
        /// hook, so a child is not deleted a second time, and it reports a Delete at the former
        /// index.
        /// </summary>
        public override void RemoveDeletedTarget(IReferenceable modelBeingDeleted)
        {
            var index = _removeReferenceToModel((BaseModel)modelBeingDeleted);
            if (!index.HasValue) return;
            UpdateSource(ReferenceUpdateType.Delete, index: index.Value);
        }


        #endregion

        /// <summary>
        /// Registers every current target with the active reference manager again, without changing
        /// either store or notifying the holder.
        /// </summary>
        internal override void Recall()
        {
            foreach (var target in Targets)
            {
                HandleAddedReference(target);
            }
        }

        //This removes the actual value by search.
        protected virtual int? _removeReferenceToModel(BaseModel model)
        {
            try
            {
                // The position is found in the data array and the same index is then used for
                // Targets, which depends on both stores being aligned. Any exception during the
                // lookup or the removal gives null.
                var index = TargetsDataModel.FindValue((TU)model.DataModel);
                TargetsDataModel.RemoveAtLocation(index);
                Targets.RemoveAt(index);
                return index;
            }
            catch
            {
                return null;
            }
        }

        public int Count => Targets.Count;

        public bool Contains(T item)
        {
            return Targets.Contains(item);
        }

        public int IndexOf(T item)
        {
            return Targets.IndexOf(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Targets.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Set only in the constructor, to false.
        /// </summary>
        public bool IsReadOnly { get; private set; }

        public IEnumerator<T> GetEnumerator()
        {
            return Targets.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IReadOnlyList<T> AsReadOnly()
        {
            // Returns the live backing list rather than a copy, so later changes show through it.
            return Targets;
        }
    }
}
