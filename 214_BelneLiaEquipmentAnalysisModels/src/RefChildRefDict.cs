/*
 * Specializes the model-to-model dictionary so that it owns its values: a value that is added is
 * claimed as a child, and a value that is removed is deleted. Keys are only referenced. Two
 * further dictionaries key constraints definitions by the model those definitions point to.
 */
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Dictionary of model references whose values are children owned by the dictionary
    /// </summary>
    internal class RefChildRefDict<TKey, TUKey, TValue, TUValue> : RefRefDict<TKey, TUKey, TValue, TUValue>
        where TKey : BaseModel
        where TUKey : AcsSeBaseModel, new()
        where TValue : BaseModel
        where TUValue : AcsSeBaseModel, new()
    {
        internal RefChildRefDict(ModelRegistry modelRegistry, IDRfReferenceArray<TUKey, TUValue> refArray, BaseModel source) : base(modelRegistry, refArray, source)
        {
        }

        protected override void HandleAddedValue(TValue model)
        {
            // Registration happens in the base first. A null value gets only the base handling and
            // is never claimed.
            base.HandleAddedValue(model);
            if (model == null) return;
            SafetyAnalysisCase.ActiveReferenceManager.ClaimChild(this, model);
        }

        protected override void HandleRemovedValue(TValue model)
        {
            // Null is checked before the base handler is called, so a null value is neither
            // unregistered nor deleted. The same path runs for Remove, Clear, the indexer setter
            // and removal of a deleted key.
            if (model == null) return;
            base.HandleRemovedValue(model);
            if (!model.IsBeingDeleted) model.Delete();
        }
    }

    internal class ReliefDeviceConfigurationReliefLoadChildDict : RefChildRefDict<ReliefDeviceConfiguration, AcsSeReliefDeviceConfiguration, ReliefLoad, AcsSeReliefLoad>
    {
        internal ReliefDeviceConfigurationReliefLoadChildDict(ModelRegistry modelRegistry, IDRfReferenceArray<AcsSeReliefDeviceConfiguration, AcsSeReliefLoad> refArray, BaseModel source) : base(modelRegistry, refArray, source) { }
    }

    /// <summary>
    /// The selector given to the base maps each constraints definition to its ReliefDevice.
    /// </summary>
    internal class ReliefDeviceConstraintChildMockedRefKeyDict : MockedRefKeyChildRefDict<ReliefDevice, PrdConstraintsDefinition, AcsSePrdConstraintsDefinition>
    {
        public ReliefDeviceConstraintChildMockedRefKeyDict(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePrdConstraintsDefinition> refArray, BaseModel source) : base(modelRegistry, refArray, source, 
                                                        pcd => pcd.ReliefDevice)
        {

        }
    }

    /// <summary>
    /// Enables the retrieval of Pipeline constraints which is a PipeLine/Id
    /// </summary>
    internal class PipeLineConstraintChildMockedRefKeyDict : MockedRefKeyChildRefDict<PipeLine, PipeLineConstraintsDefinition, AcsSePipeLineConstraintsDefinition>
    {
        /// <summary>
        /// The selector given to the base maps each pipeline constraints definition to its
        /// PipeLine.
        /// </summary>
        public PipeLineConstraintChildMockedRefKeyDict(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePipeLineConstraintsDefinition> refArray, BaseModel source) : base(modelRegistry, refArray, source,
                                                        plcd => plcd.PipeLine)
        {

        }
    }
}
