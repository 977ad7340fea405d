using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{

    /// <summary>
    /// Base class for a dictionary with the key determined by the value. The recalled dictionary performs no key lookups.
    /// </summary>
    /// <typeparam name="TKey">Type of the Dictionaries keys.</typeparam>
    /// <typeparam name="TValue">Type of the Dictionaries values, which must implement <see cref="BaseModel"/>in this context.</typeparam>
    /// <typeparam name="TUValue">The UniRecord type that stores these <see cref="BaseModel"/>.</typeparam>
    internal abstract class MockedKeyDict<TKey, TValue, TUValue> : RefDict<TKey, TValue>
        where TValue : BaseModel
        where TUValue : AcsSeBaseModel, new()
    {
        /// <summary>
        /// The array of values
        /// </summary>
        protected ReferenceArray<AcsNoId, TUValue> DataArray { get; private set; }

        /// <summary>
        /// The function to access the key of the Dictionary
        /// </summary>
        protected Func<TValue, TKey> KeyAccessor { get; private set; }

        /// <summary>
        /// Constructor of MockedKeyDict.
        /// </summary>
        /// <param name="modelRegistry">The <see cref="ModelRegistry"/> this object belongs to.</param>
        /// <param name="refArray">The <see cref="ReferenceArray{THandle,TTarget}"/> to set.</param>
        /// <param name="source">The <see cref="BaseModel"/>to set.</param>
        /// <param name="keyAccessor">The <see cref="Func{TResult}"/> to extract the keys.</param>
        protected MockedKeyDict(ModelRegistry modelRegistry,
                                ReferenceArray<AcsNoId, TUValue> refArray,
                                BaseModel source,
                                Func<TValue, TKey> keyAccessor)
            : base(modelRegistry, source)
        {
            // KeyAccessor must give the same key during recall as it did at Add, since keys are
            // not stored and are rebuilt from the values.
            KeyAccessor = keyAccessor;
            DataArray = refArray;
        }


        #region Abstract Methods

        /// <summary>
        /// Recall the saved <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>.
        /// </summary>
        internal override void Recall()
        {
            // Only the first value for a given key is kept; later duplicates are deleted and
            // dropped from storage.
            var duplicatedIndices = new List<int>();

            // Example: if the keys are A, B, A, C, A, then indices 2 and 4 are duplicates.
            for (var i = 0; i < DataArray.Length; i++)
            {
                var value = ModelRegistry.GetModel<TValue>(DataArray.ValueAtLocation(i));
                var key = KeyAccessor(value);
                if (!ModelDict.ContainsKey(key))
                {
                    ModelDict.Add(key, value);
                }
                else
                {
                    duplicatedIndices.Add(i);
                }
            }

            var ii = duplicatedIndices.Count();
            // Removing from the highest index down keeps the lower indices valid; in the example,
            // 4 is removed, then 2.
            while (--ii >= 0)
            {
                var dupIdx = duplicatedIndices[ii];
                // The duplicate model is deleted as well as unlinked.
                ModelRegistry.GetModel<TValue>(DataArray.ValueAtLocation(dupIdx)).Delete();
                DataArray.RemoveAtLocation(dupIdx);
            }
        }

        /// <summary>
        /// Removes the specified data model from the data array.
        /// </summary>
        /// <param name="dataModel">The data model to remove.</param>
        protected void RemoveFromDataArray(TUValue dataModel)
        {
            // The data model is assumed to be present in the array; the returned index is not
            // checked.
            var idx = DataArray.FindValue(dataModel);
            DataArray.RemoveAtLocation(idx);
        }

        /// <summary>
        /// Add a value to this <see cref="MockedKeyDict{TKey,TValue,TUValue}"/>. It will be added at the designated key.
        /// </summary>
        public virtual void Add(TValue value)
        {
            Add(KeyAccessor(value), value);
        }
        #endregion
        /// <summary>
        /// Call after a value's key changed: the value moves from its old key to its new one.
        /// </summary>
        internal void KeyUpdated(TValue value)
        {
            _keyUpdated(ModelDict.Single(pair => ReferenceEquals(pair.Value, value)).Key, value);
        }

        /// <summary>
        /// Updates the key of value in the dictionary, throwing if the new key is already present.
        /// </summary>
        /// <param name="oldKey"></param>
        /// <param name="value"></param>
        protected virtual void _keyUpdated(TKey oldKey, TValue value)
        {
            var newKey = KeyAccessor(value);
            // Checked before any change, so a collision leaves the dictionary unchanged. It also
            // throws when the new key equals the old one.
            if (ModelDict.ContainsKey(newKey))
            {
                throw new MockedKeyUpdateException(oldKey, value);
            }
            ModelDict.Remove(oldKey);
            ModelDict.Add(newKey, value);
        }
    }
}
