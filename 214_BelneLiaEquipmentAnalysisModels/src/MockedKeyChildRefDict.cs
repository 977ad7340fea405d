using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// A <see cref="MockedKeyDict{TKey,TValue,TUValue}"/> that also claims child references on <see cref="MockedKeyRefDict{TKey,TValue,TUValue}.Add"/> and deletes children on removal.
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    /// <typeparam name="TUValue"></typeparam>
    internal class MockedKeyChildRefDict<TKey, TValue, TUValue> : MockedKeyRefDict<TKey, TValue, TUValue>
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
        internal MockedKeyChildRefDict(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, TUValue> refArray, BaseModel source, Func<TValue, TKey> keyAccessor)
            : base(modelRegistry, refArray, source, keyAccessor)
        {
        }
        #endregion

        #region Protected Functions
        /// <summary>
        /// Called when a reference is added.
        /// 
        /// Allows subclasses to do something after a reference to a TValue is added, both on newly-created and recalled dictionaries
        /// Base class performs a basic relationship/lifecycle check.
        /// </summary>
        /// <param name="model"></param>
        protected override void HandleAddedReference(IReferenceable model)
        {

            // The base check runs even when the model is null; only the claim is skipped for null.
            base.HandleAddedReference(model);
            if (model == null)
            {
                return;
            }
            // Claiming marks this dictionary as owner, so removing the entry also deletes the
            // model.
            SafetyAnalysisCase.ActiveReferenceManager.ClaimChild(this, model);
        }

        /// <summary>
        /// Called when a reference is about to be removed.
        /// 
        /// Allows subclasses to update state tracked in this class or to perform any needed checks. Will delete the TValue, if it isn't already being destroyed.
        /// Be sure to call the base implementation to perform a basic relationship/lifecycle check and, if necessary, delete children or remove references.
        /// </summary>
        /// <param name="model"></param>
        protected override void HandleRemovedReference(IReferenceable model)
        {
            // Null is ignored before the base check, unlike in HandleAddedReference.
            if (model == null)
            {
                return;
            }
            base.HandleRemovedReference(model);
            // Skipped when the model is already being deleted, which avoids a second Delete when
            // its own deletion caused the removal.
            if (!model.IsBeingDeleted)
            {
                model.Delete();
            }
        }
        #endregion
    }
}
