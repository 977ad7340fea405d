using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A <see cref="MockedRefKeyRefDict{TKey,TValue,TUValue}"/> that also claims child references on <see cref="MockedRefKeyRefDict{TKey,TValue,TUValue}.Add"/> and deletes children on removal.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    /// <typeparam name="TUValue"></typeparam>
    internal class MockedRefKeyChildRefDict<TKey, TValue, TUValue> : MockedRefKeyRefDict<TKey, TValue, TUValue>
        where TKey: BaseModel
        where TValue : BaseModel
        where TUValue : AcsSeBaseModel, new()
    {
        /// <summary>
        /// Constructor, which chiefly assigns properties.
        /// </summary>
        /// <param name="modelRegistry"></param>
        /// <param name="refArray"></param>
        /// <param name="source"></param>
        /// <param name="keyAccessor"></param>
        internal MockedRefKeyChildRefDict(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, TUValue> refArray, BaseModel source, Func<TValue, TKey> keyAccessor)
            : base(modelRegistry, refArray, source, keyAccessor)
        {
        }

        /// <summary>
        /// Called when a reference is added.
        ///
        /// Allows subclasses to do something after a reference to a TValue is added,
        /// both on newly-created and recalled dictionaries.
        /// Base class performs a basic relationship/lifecycle check.
        /// </summary>
        /// <param name="model"></param>
        protected override void HandleAddedValue(TValue model)
        {
            // Runs for both new and recalled entries, because Recall and Add both go through
            // HandleAddedValue.
            base.HandleAddedValue(model);
            if (model == null) return;

            // Only values are claimed as children; keys stay plain references.
            SafetyAnalysisCase.ActiveReferenceManager.ClaimChild(this, model);
        }

        /// <summary>
        /// Called when a reference is being removed.
        ///
        /// Allows subclasses to update state tracked in this class or to perform any needed checks. Will delete the TValue, if it isn't already being destroyed.
        /// Be sure to call the base implementation to perform a basic relationship/lifecycle check and, if necessary, delete children or remove references.
        /// </summary>
        /// <param name="model"></param>
        protected override void HandleRemovedValue(TValue model)
        {
            // Null values are ignored before the base check is reached.
            if (model == null) return;

            base.HandleRemovedValue(model);
            // Not deleted again when its own deletion triggered the removal.
            if (!model.IsBeingDeleted)
            {
                model.Delete();
            }
        }
    }
}
