/*
 * Keeps a dictionary of models in step with an IDRfReferenceArray that stores data-object keys and
 * values. Each operation updates ModelDict and DataDict, calls the key and value hooks that
 * subclasses override, and notifies the holder. The constructor rebuilds the models from the array
 * by position. RemoveDeletedTarget handles a deleted model whether it was a key, a value, or both.
 */
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System;
using System.Linq;
namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Dictionary of model references keyed by model references, mirrored in a data model reference array
    /// </summary>
    /// <typeparam name="TKey">Model Type</typeparam>
    /// <typeparam name="TUKey">Data Model Type Key</typeparam>
    /// <typeparam name="TValue">Model Type</typeparam>
    /// <typeparam name="TUValue">Data Model Type Value</typeparam>
    internal class RefRefDict<TKey, TUKey, TValue, TUValue> : RefDict<TKey, TValue>
                                                                    where TKey : BaseModel
                                                                    where TUKey : AcsSeBaseModel, new()
                                                                    where TValue : BaseModel
                                                                    where TUValue : AcsSeBaseModel, new()
    {
        /// <summary>
        /// The persistent mirror. Its entries are addressed by the key's data object, not by
        /// position.
        /// </summary>
        protected readonly IDRfReferenceArray<TUKey, TUValue> DataDict;
        
        internal RefRefDict(ModelRegistry modelRegistry, IDRfReferenceArray<TUKey, TUValue> refArray, BaseModel source)
            : base(modelRegistry, source)
        {
            DataDict = refArray;

            // Location i holds both an ID and a value. Each is resolved through the registry to
            // form one model pair.
            for(int i=0;i<refArray.Length;i++)ModelDict.Add(ModelRegistry.GetModel<TKey>(refArray.IDAtLocation(i)), ModelRegistry.GetModel<TValue>(refArray.ValueAtLocation(i)));
        }

        /// <summary>
        /// Re-registers both halves of every pair. In an owning subclass this also claims each
        /// value as a child again.
        /// </summary>
        internal override void Recall()
        {
            foreach (var pair in ModelDict)
            {
                HandleAddedKey(pair.Key);
                HandleAddedValue(pair.Value);
            }
        }
        
        protected virtual void HandleAddedKey(TKey model)
        {
            HandleAddedReference(model);
        }

        protected virtual void HandleAddedValue(TValue model)
        {
            HandleAddedReference(model);
        }

        protected virtual void HandleRemovedKey(TKey model)
        {
            HandleRemovedReference(model);
        }

        protected virtual void HandleRemovedValue(TValue model)
        {
            HandleRemovedReference(model);
        }

        /// <summary>
        /// Two independent cases. Deleting a key removes its whole entry, and the value is passed
        /// through the removal hook, which deletes it if owned. Deleting a value keeps its keys but
        /// empties their slots.
        /// </summary>
        public override void RemoveDeletedTarget(IReferenceable modelBeingDeleted)
        {
            if (modelBeingDeleted is TKey key && ContainsKey(key))
            {
                var value = ModelDict[key];
                HandleRemovedValue(value);
                ModelDict.Remove(key);
                DataDict.RemoveAt((TUKey)((BaseModel)modelBeingDeleted).DataModel);
                UpdateSource(ReferenceUpdateType.Delete, key);
                UpdateSource(ReferenceUpdateType.Remove, value);
            }
            
            // This is reached even after the key case has run, so a model used as both key and
            // value is handled twice.
            if (!(modelBeingDeleted is TValue value1) || !ModelDict.ContainsValue(value1)) return;

            HandleRemovedReference(value1);

            // The matching keys are copied with ToList before the loop because the loop writes to
            // ModelDict.
            foreach(var k in ModelDict.Where(pair => pair.Value == value1).Select(pair => pair.Key).ToList())
            {
                ModelDict[k] = default(TValue);
                // The data slot gets a new empty TUValue rather than being removed, so the key
                // stays stored with no value.
                DataDict.SetValueAt((TUKey)k.DataModel, new TUValue());
                UpdateSource(ReferenceUpdateType.Delete, value1);
            }
        }


        #region Dictionary Functions

        /// <summary>
        /// The holder is told about the key in the New slot. The value is not passed in the update.
        /// </summary>
        public override void Add(TKey key, TValue value)
        {
            ModelDict.Add(key, value);
            DataDict.Append((TUKey)key.DataModel, (TUValue)value.DataModel);
            HandleAddedKey(key);
            HandleAddedValue(value);
            UpdateSource(ReferenceUpdateType.Add, null, key);
        }

        /// <summary>
        /// Both hooks run before the entry is removed, so an owned value is already deleted by the
        /// time ModelDict.Remove is called.
        /// </summary>
        public override bool Remove(TKey key)
        {
            if (!ModelDict.TryGetValue(key, out var value)) return false;
            HandleRemovedKey(key);
            HandleRemovedValue(value);
            if (!ModelDict.Remove(key)) return false;
            DataDict.RemoveAt((TUKey)key.DataModel);
            UpdateSource(ReferenceUpdateType.Remove, key);
            return true;
        }
        
        public override TValue this[TKey key]
        {
            get => ModelDict[key];
            set
            {
                // The old value is released before the new one is added. The update carries the
                // old value as Old and the key as New.
                var old = ModelDict[key];
                HandleRemovedValue(ModelDict[key]);
                HandleAddedValue(value);
                ModelDict[key] = value;
                DataDict.SetValueAt((TUKey)key.DataModel, (TUValue)value.DataModel);
                UpdateSource(ReferenceUpdateType.Set,old,key);
            }
        }
        
        /// <summary>
        /// Every pair is released and reported before the dictionary and the data mirror are
        /// emptied together.
        /// </summary>
        public override void Clear()
        {
            foreach (var pair in ModelDict)
            {
                HandleRemovedKey(pair.Key);
                HandleRemovedValue(pair.Value);
                UpdateSource(ReferenceUpdateType.Remove, pair.Key);
            }
            ModelDict.Clear();
            DataDict.Clear(false);
        }
        #endregion
    }
}
