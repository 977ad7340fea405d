/*
 * Rebuilds a stored record as the right BaseModel subclass by using the type GUID saved on its
 * data model as a key. Each model class writes its own GUID from this class, formatted with
 * ToString("D"), into ModelTypeGuid when it is created. ReInstantiate later parses that string and
 * looks it up in _recallers, the table of static ReInstantiate methods. It then hands the record
 * to the matching method, which wraps the record in a typed data model and constructs the model. A
 * GUID that parses but has no entry gives null.
 */
using System;
using System.Collections.Generic;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
  /// <summary>
  /// This class is the unified factory for all Models in the DLL that know their own GUID. It creates the appropriate type of <see cref="BaseModel"/>,
  /// and the particular recall method for each Guid is found via the _recallers dictionary.
  /// </summary>
  public static class ModelBuilder
  {
    /// <summary>
    /// The shape every model class's static ReInstantiate(ModelRegistry, IAdbRecord) must have.
    /// Those methods can return their own subclass, such as PipeLineConstraintsDefinition, because
    /// method group conversion allows a more derived reference return type.
    /// </summary>
    private delegate BaseModel Recaller(ModelRegistry registry, IAdbRecord dataRecord);

    #region generated code
    /// <summary>
    /// Each type GUID is the persisted identity of one model class, and CreateNew writes it into
    /// every new data model. If a value here is changed, records saved under the old string still
    /// parse but are no longer found, so ReInstantiate returns null for them.
    /// </summary>
    internal static readonly Guid CaseConfigurationGuid = Guid.ParseExact("0A7B27B2-FFEA-4929-9734-C1D2D0D5B857", "D");
    internal static readonly Guid DetailedReliefDeviceGuid = Guid.ParseExact("E357B357-05D2-4A92-B9FB-579C7B703768", "D");
    internal static readonly Guid PsvOrificeGuid = Guid.ParseExact("D768375D-C68C-4C05-B056-5D8137670567", "D");
    internal static readonly Guid RuptureDiskOrificeGuid = Guid.ParseExact("E7849959-B1D0-4327-B40C-8CACFD67BF71", "D");
    internal static readonly Guid DischargeLocationGuid = Guid.ParseExact("4620B32C-CACF-4949-85AA-81DC309A37C4", "D");
    internal static readonly Guid FluidGuid = Guid.ParseExact("E5A4E105-F774-43F6-808A-728C36CB791A", "D");
    internal static readonly Guid HomogeneousLineRatingGuid = Guid.ParseExact("F324012E-104B-4952-8512-B09BD534881E", "D");
    internal static readonly Guid OmegaMethodLineRatingGuid = Guid.ParseExact("B905B83A-E9DC-458C-BEE1-03970FADF259", "D");
    internal static readonly Guid SinglePhaseLineRatingGuid = Guid.ParseExact("B861968E-D89E-44CF-BE37-AA68CABC4416", "D");
    internal static readonly Guid RigorousLineRatingGuid = Guid.ParseExact("F999DA14-9C5B-4CBF-98C8-BC0FC1AF21E7", "D");
    internal static readonly Guid PrdConstraintsDefinitionGuid = Guid.ParseExact("6B4A0059-35AD-4E08-BD80-D9904F3B1817", "D");
    internal static readonly Guid PipeLineConstraintsDefinitionGuid = Guid.ParseExact("E288DB67-A6C7-4826-84FB-F7180825BEFC", "D");
    internal static readonly Guid KrMethodOrificeSizingGuid = Guid.ParseExact("7BE94E10-A4CC-4A67-9665-F4C06882A864", "D");
    internal static readonly Guid PsvOrificeSizingGuid = Guid.ParseExact("CD8D9504-0D34-4F86-A126-E585AC3DA87E", "D");
    internal static readonly Guid DirectIntegrationStepGuid = Guid.ParseExact("1AD5272E-3F64-440D-9122-F78F82D725ED", "D");
    internal static readonly Guid PipeDiameterGuid = Guid.ParseExact("0834AD82-E685-4545-9093-EFBF0A084C6C", "D");
    internal static readonly Guid PipeFittingTemplateGuid = Guid.ParseExact("EB796C4C-2783-416F-AEB8-FAF9860B2579", "D");
    internal static readonly Guid PipeSegmentGuid = Guid.ParseExact("1A64FCDE-1153-4FBA-9476-7098EADDF637", "D");
    internal static readonly Guid PipeFittingGuid = Guid.ParseExact("C457F405-BA6D-48A5-99A0-28E6A4626E26", "D");
    internal static readonly Guid SwageGuid = Guid.ParseExact("0A52B729-8C50-4100-A3B8-2B2135CEE57B", "D");
    internal static readonly Guid TeeGuid = Guid.ParseExact("DCEF13BD-5BB2-4A46-BADA-E75CF7B488DE", "D");
    internal static readonly Guid PipeMaterialGuid = Guid.ParseExact("4909B9C3-11CD-4E4B-AD07-84811F6706FC", "D");
    internal static readonly Guid PipeGuid = Guid.ParseExact("206469D4-D62A-4C20-BE62-FEF7453FF3D2", "D");
    internal static readonly Guid PipeLineGuid = Guid.ParseExact("4B022ED0-3AE4-44F7-BDB9-0542C24E8B4E", "D");
    internal static readonly Guid PressureProtectionRequirementGuid = Guid.ParseExact("336E7885-05F1-4D47-8A0D-89458C6CB653", "D");
    internal static readonly Guid ReliefDescriptionGuid = Guid.ParseExact("5DE4D873-925D-402B-BC2F-2D46464266C0", "D");
    internal static readonly Guid PressureSafetyValveGuid = Guid.ParseExact("345D6570-A7F7-4A25-BB22-36FD26682CD4", "D");
    internal static readonly Guid RuptureDiskGuid = Guid.ParseExact("9CF93074-0CBB-4B5C-8995-02802510DFC9", "D");
    internal static readonly Guid ReliefLoadGuid = Guid.ParseExact("5421135B-9EA9-4F30-876D-FDD91FBD79EC", "D");
    internal static readonly Guid FanFailureGuid = Guid.ParseExact("40A359A7-55FD-42F5-A034-41BCBE0E0390", "D");
    internal static readonly Guid RefluxFailureGuid = Guid.ParseExact("E605A214-17E8-4693-81DD-FFAA5E1C33A7", "D");
    internal static readonly Guid ThermalExpansionGuid = Guid.ParseExact("0BE2A872-87B4-4231-8D1E-09DE9BACE3E9", "D");
    internal static readonly Guid TubeRuptureGuid = Guid.ParseExact("274C396F-BDB1-4CAC-9665-875D8D3E1E7F", "D");
    internal static readonly Guid ControlValveFailureGuid = Guid.ParseExact("87BFC5C7-F8EA-470D-AA52-553553EB9194", "D");
    internal static readonly Guid FireGuid = Guid.ParseExact("FDC8FCD8-C71A-48CF-B762-CCAC32DFA5E5", "D");
    internal static readonly Guid TrivialCalculationGuid = Guid.ParseExact("B44FF78F-75FE-4E4E-86F3-67C1712BBEEF", "D");
    internal static readonly Guid FireFlashManagerGuid = Guid.ParseExact("D739E6E6-9B71-4090-B6A8-C44BF0A517E3", "D");
    internal static readonly Guid ReliefDeviceConfigurationGuid = Guid.ParseExact("203BFC28-2941-42FA-A02E-DE1FD844A07E", "D");
    internal static readonly Guid ReliefScenarioGuid = Guid.ParseExact("2017A5CD-CBF2-4300-ABF5-D7FCAA415675", "D");
    internal static readonly Guid StorageTankGuid = Guid.ParseExact("E8B08888-F10A-4B44-B59B-2EED86552E51", "D");
    internal static readonly Guid VesselExposedToFireGuid = Guid.ParseExact("F59A3BF3-7346-49A9-BA47-6E4DEA3EB0EB", "D");
    internal static readonly Guid FireCalculationIterationGuid = Guid.ParseExact("80D6637A-D49D-412A-A34E-EA14A20789E6", "D");

    /// <summary>
    /// Static field initializers run in textual order, so every GUID field above must stay declared
    /// before this dictionary. If one moved below it, its key would still be Guid.Empty when the
    /// dictionary is built. A second such key would make the collection initializer throw
    /// ArgumentException, and the type initializer would fail. A new model class needs both a GUID
    /// field and an entry here, or its stored records rebuild as null.
    /// </summary>
    private static readonly Dictionary<Guid, Recaller> _recallers = new Dictionary<Guid, Recaller>
    {
{ CaseConfigurationGuid, CaseConfiguration.ReInstantiate },
{ DetailedReliefDeviceGuid, DetailedReliefDevice.ReInstantiate },
{ PsvOrificeGuid, PsvOrifice.ReInstantiate },
{ RuptureDiskOrificeGuid, RuptureDiskOrifice.ReInstantiate },
{ DischargeLocationGuid, DischargeLocation.ReInstantiate },
{ FluidGuid, Fluid.ReInstantiate },
{ HomogeneousLineRatingGuid, HomogeneousLineRating.ReInstantiate },
{ OmegaMethodLineRatingGuid, OmegaMethodLineRating.ReInstantiate },
{ SinglePhaseLineRatingGuid, SinglePhaseLineRating.ReInstantiate },
{ RigorousLineRatingGuid, RigorousLineRating.ReInstantiate },
{ PrdConstraintsDefinitionGuid, PrdConstraintsDefinition.ReInstantiate },
{ PipeLineConstraintsDefinitionGuid, PipeLineConstraintsDefinition.ReInstantiate },
{ KrMethodOrificeSizingGuid, KrMethodOrificeSizing.ReInstantiate },
{ PsvOrificeSizingGuid, PsvOrificeSizing.ReInstantiate },
{ DirectIntegrationStepGuid, DirectIntegrationStep.ReInstantiate },
{ PipeDiameterGuid, PipeDiameter.ReInstantiate },
{ PipeFittingTemplateGuid, PipeFittingTemplate.ReInstantiate },
{ PipeSegmentGuid, PipeSegment.ReInstantiate },
{ PipeFittingGuid, PipeFitting.ReInstantiate },
{ SwageGuid, Swage.ReInstantiate },
{ TeeGuid, Tee.ReInstantiate },
{ PipeMaterialGuid, PipeMaterial.ReInstantiate },
{ PipeGuid, Pipe.ReInstantiate },
{ PipeLineGuid, PipeLine.ReInstantiate },
{ PressureProtectionRequirementGuid, PressureProtectionRequirement.ReInstantiate },
{ ReliefDescriptionGuid, ReliefDescription.ReInstantiate },
{ PressureSafetyValveGuid, PressureSafetyValve.ReInstantiate },
{ RuptureDiskGuid, RuptureDisk.ReInstantiate },
{ ReliefLoadGuid, ReliefLoad.ReInstantiate },
{ FanFailureGuid, FanFailure.ReInstantiate },
{ RefluxFailureGuid, RefluxFailure.ReInstantiate },
{ ThermalExpansionGuid, ThermalExpansion.ReInstantiate },
{ TubeRuptureGuid, TubeRupture.ReInstantiate },
{ ControlValveFailureGuid, ControlValveFailure.ReInstantiate },
{ FireGuid, Fire.ReInstantiate },
{ TrivialCalculationGuid, TrivialCalculation.ReInstantiate },
{ FireFlashManagerGuid, FireFlashManager.ReInstantiate },
{ ReliefDeviceConfigurationGuid, ReliefDeviceConfiguration.ReInstantiate },
{ ReliefScenarioGuid, ReliefScenario.ReInstantiate },
{ StorageTankGuid, StorageTank.ReInstantiate },
{ VesselExposedToFireGuid, VesselExposedToFire.ReInstantiate },
{ FireCalculationIterationGuid, FireCalculationIteration.ReInstantiate },
    };
    #endregion

    /// <summary>
    /// Finds the appropriate recall method for the specified object, uses it to recreate it from the database, and returns it.
    /// </summary>
    /// <param name="registry"></param>
    /// <param name="baseModel"></param>
    /// <returns></returns>
    public static BaseModel ReInstantiate(ModelRegistry registry, AcsSeBaseModel baseModel)
    {
      // The comparison is on Guid values, not strings, so letter case does not matter. CreateNew
      // stores the lowercase form from ToString("D"), and it matches the uppercase literal above.
      // A null or non-hyphenated ModelTypeGuid throws from ParseExact instead of returning null.
      Guid guid = Guid.ParseExact(baseModel.ModelTypeGuid, "D");
      Recaller recaller;
      try
      {
        // The indexer throws KeyNotFoundException for a well-formed GUID that was never
        // registered. That case is caught below and turned into a null result.
        recaller = _recallers[guid];
      }
      catch (KeyNotFoundException)
      {
        // Callers must expect null here for an unrecognised model type. Only a missing dictionary
        // entry leads to this path; parse failures propagate.
        return null;
      }
      // The raw record is passed on, not baseModel itself. The recaller builds its own typed data
      // model around the same record, for example new
      // AcsSePipeLineConstraintsDefinition(dataRecord), and constructs the model with the given
      // registry.
      return recaller(registry, baseModel.Record);
    }
  }
}
