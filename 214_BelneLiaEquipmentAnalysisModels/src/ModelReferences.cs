using System;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class PipeMaterialReference : StoredModelReference<PipeMaterial, AcsSePipeMaterial>
    {
        internal PipeMaterialReference(BaseModel source, Func<AcsSePipeMaterial> getter, Action<AcsSePipeMaterial> setter) : base(source, getter, setter) { }
    }

    internal class PipeMaterialChildren : ChildList<PipeMaterial, AcsSePipeMaterial>
    {
        internal PipeMaterialChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeMaterial> refArray) : base(source, refArray) { }
    }

    internal class PipeReference : StoredModelReference<Pipe, AcsSePipe>
    {
        internal PipeReference(BaseModel source, Func<AcsSePipe> getter, Action<AcsSePipe> setter) : base(source, getter, setter) { }
    }

    internal class PipeChildren : ChildList<Pipe, AcsSePipe>
    {
        internal PipeChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePipe> refArray) : base(source, refArray) { }
    }

    internal class PipeLineReference : StoredModelReference<PipeLine, AcsSePipeLine>
    {
        internal PipeLineReference(BaseModel source, Func<AcsSePipeLine> getter, Action<AcsSePipeLine> setter) : base(source, getter, setter) { }
    }

    internal class PipeLineChild : ChildReference<PipeLine, AcsSePipeLine>
    {
        internal PipeLineChild(BaseModel source, Func<AcsSePipeLine> getter, Action<AcsSePipeLine> setter) : base(source, getter, setter) { }
    }

    internal class ReliefDeviceReference : StoredModelReference<ReliefDevice, AcsSeReliefDevice>
    {
        internal ReliefDeviceReference(BaseModel source, Func<AcsSeReliefDevice> getter, Action<AcsSeReliefDevice> setter) : base(source, getter, setter) { }
    }

    internal class ReliefDeviceList : ModelReferenceList<ReliefDevice, AcsSeReliefDevice>
    {
        internal ReliefDeviceList(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefDevice> refArray) : base(source.ModelRegistry, refArray, source) { }
        internal ReliefDeviceList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeReliefDevice> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }

    internal class ReliefDeviceChildren : ChildList<ReliefDevice, AcsSeReliefDevice>
    {
        internal ReliefDeviceChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefDevice> refArray) : base(source, refArray) { }
    }

    internal class ReliefDescriptionReference : StoredModelReference<ReliefDescription, AcsSeReliefDescription>
    {
        internal ReliefDescriptionReference(BaseModel source, Func<AcsSeReliefDescription> getter, Action<AcsSeReliefDescription> setter) : base(source, getter, setter) { }
    }

    internal class ReliefDescriptionChildren : ChildList<ReliefDescription, AcsSeReliefDescription>
    {
        internal ReliefDescriptionChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSeReliefDescription> refArray) : base(source, refArray) { }
    }

    internal class ReliefLoadReference : StoredModelReference<ReliefLoad, AcsSeReliefLoad>
    {
        internal ReliefLoadReference(BaseModel source, Func<AcsSeReliefLoad> getter, Action<AcsSeReliefLoad> setter) : base(source, getter, setter) { }
    }

    internal class ReliefLoadCalculationReference : StoredModelReference<ReliefLoadCalculation, AcsSeReliefLoadCalculation>
    {
        internal ReliefLoadCalculationReference(BaseModel source, Func<AcsSeReliefLoadCalculation> getter, Action<AcsSeReliefLoadCalculation> setter) : base(source, getter, setter) { }
    }

    internal class PressureProtectionRequirementReference : StoredModelReference<PressureProtectionRequirement, AcsSePressureProtectionRequirement>
    {
        internal PressureProtectionRequirementReference(BaseModel source, Func<AcsSePressureProtectionRequirement> getter, Action<AcsSePressureProtectionRequirement> setter) : base(source, getter, setter) { }
    }

    internal class PressureProtectionRequirementList : ModelReferenceList<PressureProtectionRequirement, AcsSePressureProtectionRequirement>
    {
        internal PressureProtectionRequirementList(BaseModel source, ReferenceArray<AcsNoId, AcsSePressureProtectionRequirement> refArray) : base(source.ModelRegistry, refArray, source) { }
        internal PressureProtectionRequirementList(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSePressureProtectionRequirement> refArray) : base(modelRegistry, refArray, modelRegistry) { }
    }

    internal class PipeElementChildren : ChildList<PipeElement, AcsSePipeElement>
    {
        internal PipeElementChildren(BaseModel source, ReferenceArray<AcsNoId, AcsSePipeElement> refArray) : base(source, refArray) { }
    }

    /// <summary>
    /// The relief load calculations of a relief load, one per calculation type; removed calculations are deleted.
    /// </summary>
    internal class ReliefLoadCalculationContainer : MockedKeyChildRefDict<ReliefLoadCalculationType, ReliefLoadCalculation, AcsSeReliefLoadCalculation>
    {
        internal ReliefLoadCalculationContainer(ModelRegistry modelRegistry, ReferenceArray<AcsNoId, AcsSeReliefLoadCalculation> refArray, BaseModel source)
            : base(modelRegistry, refArray, source, CalculationType)
        {
        }

        /// <summary>The calculation type each kind of calculation is created for (see ReliefLoad.CreateReliefLoadCalculation).</summary>
        private static ReliefLoadCalculationType CalculationType(ReliefLoadCalculation calculation)
        {
            switch (calculation)
            {
                case TrivialCalculation _: return ReliefLoadCalculationType.NotCalculated;
                case ControlValveFailure _: return ReliefLoadCalculationType.ControlValveFailure;
                case FanFailure _: return ReliefLoadCalculationType.FanFailure;
                case RefluxFailure _: return ReliefLoadCalculationType.RefluxFailure;
                case TubeRupture _: return ReliefLoadCalculationType.TubeRupture;
                case ThermalExpansion _: return ReliefLoadCalculationType.ThermalExpansion;
                case Fire _: return ReliefLoadCalculationType.FireExposure;
                default: throw new ArgumentException("No calculation type for " + calculation.GetType().Name, nameof(calculation));
            }
        }
    }
}
