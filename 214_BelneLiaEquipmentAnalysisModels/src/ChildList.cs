/*
 * Wraps the stored reference arrays and single reference slots of a model in typed objects for
 * four model kinds: case configurations, detailed relief devices, relief orifices and PSV/rupture
 * disk orifices. The base list mirrors each array in memory. ChildList builds ownership on top of
 * that list: a model added to it is claimed as a child, and a model taken out of it is deleted.
 * Each model kind gets the same four wrappers: a plain List, an owning Children list, a stored
 * Reference slot and an owning Child slot.
 */
using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Owning list. Both hooks call the base first, so the reference manager registers or
    /// unregisters the target before ownership is claimed or the target is deleted.
    /// </summary>
    internal abstract class ChildList<T, TU> : ModelReferenceList<T, TU> where T : BaseModel where TU:AcsSeBaseModel, new()
    {
        /// <summary>
        /// The owner supplies both the model registry and the holder that is told of changes, so an
        /// owning list always needs a BaseModel owner.
        /// </summary>
        protected ChildList(BaseModel source, ReferenceArray<AcsNoId, TU> refArray) : base(source.ModelRegistry, refArray, source) { }

        /// <summary>
        /// Runs after the item is already in both the in-memory list and the data array. A null
        /// item gets only the base handling and is never claimed.
        /// </summary>
        protected override void HandleAddedReference(IReferenceable model)
        {
            base.HandleAddedReference(model);
            if (model == null) return;
            SafetyAnalysisCase.ActiveReferenceManager.ClaimChild(this, model);
        }

        /// <summary>
        /// Removing a child from this list destroys that child. Replacing it through the indexer
        /// also destroys the old one, because the setter calls this hook for the replaced item.
        /// </summary>
        protected override void HandleRemovedReference(IReferenceable model)
        {
            base.HandleRemovedReference(model);
            if (model == null) return;
            // A model that is already being deleted is skipped, so a deletion in progress does not
            // start again.
            if (!model.IsBeingDeleted) model.Delete();
        }
    }
    /// <summary>
    /// A list that does not own its items: adding or removing an item only registers or unregisters
    /// the reference and never deletes anything.
    /// </summary>
    internal class CaseConfigurationList : ModelReferenceList<CaseConfiguration, AcsSeCaseConfiguration>
    {
        internal CaseConfigurationList(BaseModel source, ReferenceArray<AcsNoId, AcsSeCaseConfiguration> refArray) : base(source.ModelRegistry, refArray, source) { }
        /// <summary>
        /// This overload uses the registry itself as the holder that is notified of changes, for
        /// lists that belong to no model.
        /// </summary>
        internal CaseConfigurationList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeCaseConfiguration> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }
/// <summary>
/// Owning counterpart of CaseConfigurationList. Its items are claimed as children and deleted when
/// removed.
/// </summary>
internal class CaseConfigurationChildren : ChildList<CaseConfiguration, AcsSeCaseConfiguration>
    {
       
        internal CaseConfigurationChildren(BaseModel source,
            ReferenceArray<AcsNoId, AcsSeCaseConfiguration> refArray) : base(source, refArray) { }
    }
    /// <summary>
    /// A single stored reference, read and written through the getter and setter delegates over the
    /// owner's data model.
    /// </summary>
    internal class CaseConfigurationReference : StoredModelReference<CaseConfiguration, AcsSeCaseConfiguration>
    {
        internal CaseConfigurationReference(BaseModel source, Func<AcsSeCaseConfiguration> getter, Action<AcsSeCaseConfiguration> setter) : base(source, getter, setter) { }
    }

    /// <summary>
    /// Single-slot counterpart that owns its target, built from the same getter and setter pair.
    /// </summary>
    internal class CaseConfigurationChild : ChildReference<CaseConfiguration, AcsSeCaseConfiguration>
    {

        internal CaseConfigurationChild(BaseModel source, Func<AcsSeCaseConfiguration> getter,
            Action<AcsSeCaseConfiguration> setter) : base(source, getter, setter) { }
    }

/// <summary>
/// Detailed relief devices: the same four wrappers, in the same order, as for case configurations.
/// </summary>
internal class DetailedReliefDeviceList : ModelReferenceList<DetailedReliefDevice, AcsSeDetailedReliefDevice>
    {
        internal DetailedReliefDeviceList(BaseModel source, ReferenceArray<AcsNoId, AcsSeDetailedReliefDevice> refArray) : base(source.ModelRegistry, refArray, source) { }
        internal DetailedReliefDeviceList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeDetailedReliefDevice> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }
/// <summary>
/// Owning list of detailed relief devices. Removing an item deletes it.
/// </summary>
internal class DetailedReliefDeviceChildren : ChildList<DetailedReliefDevice, AcsSeDetailedReliefDevice>
    {
       
        internal DetailedReliefDeviceChildren(BaseModel source,
            ReferenceArray<AcsNoId, AcsSeDetailedReliefDevice> refArray) : base(source, refArray) { }
    }
    internal class DetailedReliefDeviceReference : StoredModelReference<DetailedReliefDevice, AcsSeDetailedReliefDevice>
    {
        internal DetailedReliefDeviceReference(BaseModel source, Func<AcsSeDetailedReliefDevice> getter, Action<AcsSeDetailedReliefDevice> setter) : base(source, getter, setter) { }
    }

    /// <summary>
    /// Owning single slot for a detailed relief device.
    /// </summary>
    internal class DetailedReliefDeviceChild : ChildReference<DetailedReliefDevice, AcsSeDetailedReliefDevice>
    {

        internal DetailedReliefDeviceChild(BaseModel source, Func<AcsSeDetailedReliefDevice> getter,
            Action<AcsSeDetailedReliefDevice> setter) : base(source, getter, setter) { }
    }

    /// <summary>
    /// Relief orifice wrappers, following the same pattern.
    /// </summary>
    internal class ReliefOrificeList : ModelReferenceList<ReliefOrifice, AcsSeReliefOrifice>
    {
        internal ReliefOrificeList(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefOrifice> refArray) : base(source.ModelRegistry, refArray, source) { }
        internal ReliefOrificeList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeReliefOrifice> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }
internal class ReliefOrificeChildren : ChildList<ReliefOrifice, AcsSeReliefOrifice>
    {
       
        internal ReliefOrificeChildren(BaseModel source,
            ReferenceArray<AcsNoId, AcsSeReliefOrifice> refArray) : base(source, refArray) { }
    }
    internal class ReliefOrificeReference : StoredModelReference<ReliefOrifice, AcsSeReliefOrifice>
    {
        internal ReliefOrificeReference(BaseModel source, Func<AcsSeReliefOrifice> getter, Action<AcsSeReliefOrifice> setter) : base(source, getter, setter) { }
    }

    internal class ReliefOrificeChild : ChildReference<ReliefOrifice, AcsSeReliefOrifice>
    {

        internal ReliefOrificeChild(BaseModel source, Func<AcsSeReliefOrifice> getter,
            Action<AcsSeReliefOrifice> setter) : base(source, getter, setter) { }
    }

    /// <summary>
    /// PSV orifice wrappers. Both List constructors behave like the ones above.
    /// </summary>
    internal class PsvOrificeList : ModelReferenceList<PsvOrifice, AcsSePsvOrifice>
    {
        internal PsvOrificeList(BaseModel source, ReferenceArray<AcsNoId, AcsSePsvOrifice> refArray) : base(source.ModelRegistry, refArray, source) { }
        internal PsvOrificeList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePsvOrifice> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }
internal class PsvOrificeChildren : ChildList<PsvOrifice, AcsSePsvOrifice>
    {
       
        internal PsvOrificeChildren(BaseModel source,
            ReferenceArray<AcsNoId, AcsSePsvOrifice> refArray) : base(source, refArray) { }
    }
    internal class PsvOrificeReference : StoredModelReference<PsvOrifice, AcsSePsvOrifice>
    {
        internal PsvOrificeReference(BaseModel source, Func<AcsSePsvOrifice> getter, Action<AcsSePsvOrifice> setter) : base(source, getter, setter) { }
    }

    internal class PsvOrificeChild : ChildReference<PsvOrifice, AcsSePsvOrifice>
    {

        internal PsvOrificeChild(BaseModel source, Func<AcsSePsvOrifice> getter,
            Action<AcsSePsvOrifice> setter) : base(source, getter, setter) { }
    }

    /// <summary>
    /// Rupture disk orifice wrappers, the last set, following the same pattern.
    /// </summary>
    internal class RuptureDiskOrificeList : ModelReferenceList<RuptureDiskOrifice, AcsSeRuptureDiskOrifice>
    {
        internal RuptureDiskOrificeList(BaseModel source, ReferenceArray<AcsNoId, AcsSeRuptureDiskOrifice> refArray) : base(source.ModelRegistry, refArray, source) { }
        internal RuptureDiskOrificeList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeRuptureDiskOrifice> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }
internal class RuptureDiskOrificeChildren : ChildList<RuptureDiskOrifice, AcsSeRuptureDiskOrifice>
    {
       
        internal RuptureDiskOrificeChildren(BaseModel source,
            ReferenceArray<AcsNoId, AcsSeRuptureDiskOrifice> refArray) : base(source, refArray) { }
    }
    internal class RuptureDiskOrificeReference : StoredModelReference<RuptureDiskOrifice, AcsSeRuptureDiskOrifice>
    {
        internal RuptureDiskOrificeReference(BaseModel source, Func<AcsSeRuptureDiskOrifice> getter, Action<AcsSeRuptureDiskOrifice> setter) : base(source, getter, setter) { }
    }

    /// <summary>
    /// Owning single slot for a rupture disk orifice.
    /// </summary>
    internal class RuptureDiskOrificeChild : ChildReference<RuptureDiskOrifice, AcsSeRuptureDiskOrifice>
    {

        internal RuptureDiskOrificeChild(BaseModel source, Func<AcsSeRuptureDiskOrifice> getter,
            Action<AcsSeRuptureDiskOrifice> setter) : base(source, getter, setter) { }
    }
}
