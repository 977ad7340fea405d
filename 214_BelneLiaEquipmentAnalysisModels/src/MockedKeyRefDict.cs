using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A referenced <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
    /// </summary>
    /// <typeparam name="TKey">Type of the Dictionaries keys.</typeparam>
    /// <typeparam name="TValue">Type of the Dictionaries values, which must implement <see cref="BaseModel"/>in this context.</typeparam>
    /// <typeparam name="TUValue">The UniRecord type that stores these <see cref="BaseModel"/>.</typeparam>
    internal class MockedKeyRefDict<TKey, TValue, TUValue> : MockedKeyDict<TKey, TValue, TUValue>
        where TValue : BaseModel
        where TUValue : AcsSeBaseModel, new()
    {
        #region Constructor
        /// <summary>
        /// Constructor, which chiefly assigns properties.
        /// </summary>
        /// <param name="modelRegistry"></param>
        /// <param name="refArray"></param>
        /// <param name="source"></param>
        /// <param name="keyAccessor"></param>
        internal MockedKeyRefDict(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, TUValue> refArray, BaseModel source, Func<TValue, TKey> keyAccessor)
            : base(modelRegistry, refArray, source, keyAccessor)
        {

        }
        #endregion

        /// <summary>
        /// Add a value to this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/> at a designated key. 
        /// </summary>
        /// <param name="key">The key to add at.</param>
        /// <param name="value">The value to add.</param>
        public override void Add(TKey key, TValue value)
        {
            // Adding to the dictionary first means a duplicate key throws before the data array or
            // reference handling is touched.
            ModelDict.Add(key, value);

            // The stored array holds only values; keys are rebuilt on recall through KeyAccessor.
            DataArray.Append(null, (TUValue)value.DataModel);

            HandleAddedReference(value);

            UpdateSource(ReferenceUpdateType.Add, null, value);
        }

        /// <summary>
        /// Remove the value at the given key from this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
        /// </summary>
        /// <param name="key">The key to remove at.</param>
        public override bool Remove(TKey key)
        {
            // A missing key returns false rather than throwing.
            var model = default(TValue);
            try
            {
                model = ModelDict[key];
            }
            catch (KeyNotFoundException)
            {
                // Not an error to remove a nonexistent key
                return false;
            }
            if (!ModelDict.Remove(key))
            {
                return false;
            }

            // Reference handling runs before the data array removal, so a subclass that deletes
            // the model still finds its data model in the array.
            HandleRemovedReference(model);

            RemoveFromDataArray((TUValue)model.DataModel);

            UpdateSource(ReferenceUpdateType.Remove, model);
            return true;
        }

        /// <summary>
        /// Access a value in this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
        /// </summary>
        public override TValue this[TKey key]
        {
            get { return ModelDict[key]; }
        }

        /// <summary>
        /// Clear this dictionary and remove the DataModels from the UniRecord.
        /// </summary>
        public override void Clear()
        {
            // HandleRemovedReference must not change ModelDict while it is being enumerated. The
            // dictionary and the array are emptied only after every entry is handled.
            foreach (var pair in ModelDict)
            {
                HandleRemovedReference(pair.Value);
                UpdateSource(ReferenceUpdateType.Remove, pair.Value);
            }
            ModelDict.Clear();
            DataArray.Clear();
        }

        /// <summary>
        /// Handling of a referenced <see cref="BaseModel"/> being deleted. Only acts when this dictionary contains <paramref name="modelBeingDeleted"/> as a value.
        /// </summary>
        /// <param name="modelBeingDeleted"><see cref="BaseModel"/> being referenced by this object.</param>
        public override void RemoveDeletedTarget(IReferenceable modelBeingDeleted)
        {
            // The cast throws when the target is not a TValue.
            if (!ContainsValue((TValue)modelBeingDeleted)) return;

            // Keys are copied with ToList because the loop removes from ModelDict. One value under
            // several keys has each of its array entries removed.
            foreach (var modelKey in ModelDict.Where(p => p.Value == modelBeingDeleted).Select(p => p.Key).ToList())
            {
                RemoveFromDataArray((TUValue)((TValue)modelBeingDeleted).DataModel);
                ModelDict.Remove(modelKey);
            }

            // Unlike Remove, no removed-reference handling runs here, because the target is
            // already being deleted.
            UpdateSource(ReferenceUpdateType.DeleteTarget, modelBeingDeleted);
        }

        /// <summary>
        /// Recall the saved <see cref="MockedKeyDict{TKey,TValue,TUValue}"/> and handle/claim all internally referenced <see cref="BaseModel"/>.
        /// </summary>
        internal override void Recall()
        {
            base.Recall();

            foreach (var pair in ModelDict)
            {
                // Recalled entries get the same claiming as new ones, so ownership survives save
                // and recall.
                HandleAddedReference(pair.Value);
            }
        }
    }
}
