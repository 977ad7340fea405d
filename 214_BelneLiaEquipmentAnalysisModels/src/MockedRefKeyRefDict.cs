using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A referenced doubly referenced <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
    /// </summary>
    /// <typeparam name="TKey">Type of the Dictionaries keys.</typeparam>
    /// <typeparam name="TValue">Type of the Dictionaries values, which must implement <see cref="BaseModel"/>in this context.</typeparam>
    /// <typeparam name="TUValue">The UniRecord type that stores these <see cref="BaseModel"/>.</typeparam>
    internal class MockedRefKeyRefDict<TKey, TValue, TUValue> : MockedKeyDict<TKey, TValue, TUValue>
        where TKey : BaseModel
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
        internal MockedRefKeyRefDict(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, TUValue> refArray, BaseModel source, Func<TValue, TKey> keyAccessor)
            : base(modelRegistry, refArray, source, keyAccessor)
        {
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when a reference is added as a key.
        /// 
        /// Allows subclasses to do something after a reference to a TKey is added to the dictionary,
        /// both on newly-created and recalled dictionaries.
        /// Base class performs a basic relationship/lifecycle check.
        /// </summary>
        /// <param name="model"></param>
        protected virtual void HandleAddedKey(TKey model)
        {
            HandleAddedReference(model);
        }

        /// <summary>
        /// Called when a reference is added as a value. 
        /// 
        /// Allows subclasses to do something after a reference to a TValue is added to the dictionary,
        /// both on newly-created and recalled dictionaries.
        /// Base class performs a basic relationship/lifecycle check.
        /// </summary>
        /// <param name="model"></param>
        protected virtual void HandleAddedValue(TValue model)
        {
            HandleAddedReference(model);
        }

        /// <summary>
        /// Called when a reference is being removed as a key. 
        /// 
        /// Allows subclasses to update state tracked in this class or to perform any needed checks.
        /// Be sure to call the base implementation to perform a basic relationship/lifecycle check and, if necessary, delete children or remove references.
        /// </summary>
        /// <param name="model"></param>
        protected virtual void HandleRemovedKey(TKey model)
        {
            HandleRemovedReference(model);
        }

        /// <summary>
        /// Called when a reference is being removed as a value. 
        /// 
        /// Allows subclasses to update state tracked in this class or to perform any needed checks.
        /// Be sure to call the base implementation to perform a basic relationship/lifecycle check and, if necessary, delete children or remove references.
        /// </summary>
        /// <param name="model"></param>
        protected virtual void HandleRemovedValue(TValue model)
        {
            HandleRemovedReference(model);
        }
        #endregion

        /// <summary>
        /// Handling of a referenced <see cref="BaseModel"/> being deleted. 
        /// Any targeted object may be removed whether it's a key or a value, so that that no dangling references are left.
        /// </summary>
        /// <param name="modelBeingDeleted"><see cref="BaseModel"/> being referenced by this object.</param>
        public override void RemoveDeletedTarget(IReferenceable modelBeingDeleted)
        {
            // A deleted model may be both a TKey and a TValue, so both branches can run.
            if (modelBeingDeleted is TKey)
            {
                if (ContainsKey((TKey)modelBeingDeleted))
                {
                    var value = ModelDict[(TKey)modelBeingDeleted];
                    HandleRemovedKey((TKey)modelBeingDeleted);
                    HandleRemovedValue(value);
                    ModelDict.Remove((TKey)modelBeingDeleted);
                    // The value's data model is removed, since the array stores values only.
                    RemoveFromDataArray((TUValue)value.DataModel);

                    UpdateSource(ReferenceUpdateType.DeleteTarget, (TKey)modelBeingDeleted);
                }
            }

            // The value branch, unlike the key branch, runs removed-reference handling first.
            var value1 = modelBeingDeleted as TValue;
            if (value1 != null && ModelDict.ContainsValue(value1))
            {
                HandleRemovedReference(value1);
                // Keys are copied with ToList because the loop removes entries from ModelDict.
                foreach (var modelKey in ModelDict.Where(pair => pair.Value == modelBeingDeleted).Select(p => p.Key).ToList())
                {
                    var value = ModelDict[modelKey];
                    ModelDict.Remove(modelKey);
                    RemoveFromDataArray((TUValue)value.DataModel);

                    UpdateSource(ReferenceUpdateType.DeleteTarget, value);
                    UpdateSource(ReferenceUpdateType.Remove, modelKey);
                }
            }
        }
        /// <summary>
        /// Recall the saved <see cref="MockedKeyDict{TKey,TValue,TUValue}"/> and handle/claim all internally referenced <see cref="BaseModel"/>.
        /// </summary>
        internal override void Recall()
        {
            // Duplicate keys were already dropped by the base recall before this claiming loop
            // runs.
            base.Recall();

            // Assures that the targets are still valid if the model is recalled.
            foreach (var pair in ModelDict)
            {
                HandleAddedKey(pair.Key);
                HandleAddedValue(pair.Value);
            }
        }

        /// <summary>
        /// Add a value to this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/> at a designated key. 
        /// </summary>
        /// <param name="key">The key to add at.</param>
        /// <param name="value">The value to add.</param>
        public override void Add(TKey key, TValue value)
        {
            if (value == null)
            {
                // A null value would leave nothing in storage to rebuild the key from on recall.
                throw new System.ArgumentNullException("value", "Value cannot be null because it is used to create key on recall");
            }

            ModelDict.Add(key, value);

            DataArray.Append(null, (TUValue)value.DataModel);

            HandleAddedKey(key);
            HandleAddedValue(value);

            // The source is notified with the key, whereas MockedKeyRefDict notifies with the
            // value.
            UpdateSource(ReferenceUpdateType.Add, null, key);
        }

        /// <summary>
        /// Remove the value at the given key from this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
        /// </summary>
        /// <param name="key">The key to remove at.</param>
        public override bool Remove(TKey key)
        {
            var model = default(TValue);
            if (!ModelDict.TryGetValue(key, out model))
            {
                return false;
            }

            // The handlers run before ModelDict.Remove, so if a handler has already removed the
            // entry, the method returns false and the array and source are left untouched.
            HandleRemovedKey(key);
            HandleRemovedValue(model);

            if (!ModelDict.Remove(key))
            {
                return false;
            }

            RemoveFromDataArray((TUValue)model.DataModel);

            UpdateSource(ReferenceUpdateType.Remove, key);
            return true;
        }

        /// <summary>
        /// Access or assign a value in this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
        /// </summary>
        public override TValue this[TKey key]
        {
            get { return ModelDict[key]; }
            set
            {
                // The key must equal KeyAccessor(value), because recall rebuilds it from the
                // value.
                if (key != KeyAccessor(value))
                {
                    throw new System.ArgumentException($"Bad assignment of value in {nameof(MockedRefKeyRefDict<TKey, TValue, TUValue>)}");
                }

                // Throws KeyNotFoundException when the key is absent, so this setter cannot add
                // new entries.
                var oldModel = ModelDict[key];
                HandleRemovedValue(ModelDict[key]);
                HandleAddedValue(value);

                // The data array is updated to store the new value's data model.
                ModelDict[key] = value;
                RemoveFromDataArray((TUValue)oldModel.DataModel);
                DataArray.Append(null, (TUValue)value.DataModel);

                UpdateSource(ReferenceUpdateType.Update, oldModel, key);
            }
        }
        
        /// <summary>
        /// Clear this dictionary and remove the DataModels from the UniRecord.
        /// </summary>
        public override void Clear()
        {
            // Handlers must not change ModelDict while it is being enumerated.
            foreach (var pair in ModelDict)
            {
                HandleRemovedKey(pair.Key);
                HandleRemovedValue(pair.Value);
                UpdateSource(ReferenceUpdateType.Remove, pair.Key);
            }
            ModelDict.Clear();
            DataArray.Clear();
        }

        /// <summary>
        /// Updates the key of value in the dictionary, throwing if the new key is already present.
        /// </summary>
        /// <param name="oldKey"></param>
        /// <param name="value"></param>
        protected override void _keyUpdated(TKey oldKey, TValue value)
        {
            // The base call throws on a collision before the key handlers run, so the references
            // stay consistent.
            base._keyUpdated(oldKey, value);
            HandleRemovedKey(oldKey);
            HandleAddedKey(KeyAccessor(value));
        }
    }
}
