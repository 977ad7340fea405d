/*
 * Wraps an AcsSeVesselExposedToFire data record as a model whose inputs and results are typed
 * process variables: vessel geometry, insulation, head types, exposed area and volume, and the
 * calculated relief flow and heat input. CreateNew builds a new record, creates its twenty process
 * data objects, sets the model type and revision, initializes, resets and registers the wrapper.
 * ReInstantiate only wraps an existing record. Each Boilerplate override calls the base first and
 * then handles this class's variables, except BoilerplateDelete, which deletes its variables
 * first. Helper pairs guarded by the stored revision create and reset variables that a record's
 * revision predates.
 */
using System;

using BelneLia.Adb.Interfaces;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class VesselExposedToFire : BaseModel
    {
        /// <summary>
        /// Protected, so instances come only from CreateNew or ReInstantiate.
        /// </summary>
        protected VesselExposedToFire(ModelRegistry modelRegistry, AcsSeVesselExposedToFire dataModel) :
            base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Current revision of this model's variable set. UpdateVersionNumber writes it into the
        /// record, and the fix-up helpers later read that stored value.
        /// </summary>
        private static int ModelRevision
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Casts the base DataModel to this model's record type so that the typed process data
        /// slots can be reached.
        /// </summary>
        private AcsSeVesselExposedToFire VetfDataModel
        {
            get
            {
                return (AcsSeVesselExposedToFire)this.DataModel;
            }
        }

        /// <summary>
        /// Revision persisted in the record; the fix-up overrides pass it to the versioned helpers
        /// to decide which variables still need creating or resetting.
        /// </summary>
        private int StoredVesselExposedToFireRevision
        {
            get
            {
                return this.VetfDataModel.StoredVesselExposedToFireRevision;
            }
            set
            {
                this.VetfDataModel.StoredVesselExposedToFireRevision = value;
            }
        }

        /// <summary>
        /// Every process variable property is assigned only in BoilerplateInitialize, so each one
        /// is null until that runs.
        /// </summary>
        public ProcessBool IsActive
        {
            get;
            private set;
        }

        /// <summary>
        /// CalculatedReliefFlow and CalculatedHeatInput are built with a null default, unlike most
        /// inputs, which take theirs from the registry.
        /// </summary>
        public ProcessMassFlow CalculatedReliefFlow
        {
            get;
            private set;
        }

        public ProcessPower CalculatedHeatInput
        {
            get;
            private set;
        }

        public ProcessBool CalculateArea
        {
            get;
            private set;
        }

        public ProcessEnum<VesselTypeEnum> VesselType
        {
            get;
            private set;
        }

        public ProcessDistance Diameter
        {
            get;
            private set;
        }

        public ProcessDistance Height
        {
            get;
            private set;
        }

        public ProcessDisplacement LiquidLevel
        {
            get;
            private set;
        }

        public ProcessDisplacement Elevation
        {
            get;
            private set;
        }

        public ProcessDistance MaxFlameHeight
        {
            get;
            private set;
        }

        public ProcessFraction AdditionalAreaFraction
        {
            get;
            private set;
        }

        public ProcessArea VesselArea
        {
            get;
            private set;
        }

        public ProcessArea ExposedArea
        {
            get;
            private set;
        }

        public ProcessDouble F
        {
            get;
            private set;
        }

        public ProcessEnum<ProcessDataSource> FDataSource
        {
            get;
            private set;
        }

        public ProcessDistance InsulationThickness
        {
            get;
            private set;
        }

        public ProcessThermalConductivity InsulationThermalConductivity
        {
            get;
            private set;
        }

        public ProcessEnum<HeadType> TopHeadType
        {
            get;
            private set;
        }

        public ProcessEnum<HeadType> BottomHeadType
        {
            get;
            private set;
        }

        public ProcessVolume ExposedVolume
        {
            get;
            private set;
        }

        /// <summary>
        /// Order matters here. Constituent data objects are created before Initialize, because
        /// BoilerplateInitialize hands those objects to the process variable constructors. The
        /// revision is stamped before the reset, and the wrapper is registered only once it is
        /// fully set up.
        /// </summary>
        public static VesselExposedToFire CreateNew(IAdbTop adbTop)
        {
            var acsDataModel = new AcsSeVesselExposedToFire(adbTop);

            // This registry, found from the database top, supplies the DefaultValueDefiner
            // defaults and also receives the finished model.
            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            var wrapper = new VesselExposedToFire(modelRegistry, acsDataModel);
            // Creates every variable's data object by passing -1 to the versioned helper.
            wrapper.CreateConstiuentDataModels();
            ((AcsSeBaseModel)acsDataModel).ModelTypeGuid = ModelBuilder.VesselExposedToFireGuid.ToString("D");
            wrapper.Initialize();
            // Stamps revision 0, so later fix-ups using this stored value skip the
            // revision-guarded blocks.
            wrapper.UpdateVersionNumber();
            wrapper.ResetProcessVars();
            wrapper.CustomCreateNew();

            // Registration comes last, after creation, initialization, versioning and reset have
            // all completed.
            modelRegistry.RegisterNewModel(wrapper);

            return wrapper;
        }

        /// <summary>
        /// Wraps an existing record only; none of CreateNew's creation, versioning, reset or
        /// registration steps run here.
        /// </summary>
        public static VesselExposedToFire ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var acsDataModel = new AcsSeVesselExposedToFire(dataRecord);

            VesselExposedToFire vetfWrapperModel = new VesselExposedToFire(modelRegistry, acsDataModel);

            return vetfWrapperModel;
        }

        /// <summary>
        /// The base revision is stored first, then this class's own revision.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            this.StoredVesselExposedToFireRevision = VesselExposedToFire.ModelRevision;
        }

        /// <summary>
        /// Creates data objects only for variables added after the stored revision; a record stored
        /// at 0 gets none, while -1 would get all twenty.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            this.CreateVesselExposedToFireProcessVarsByVersionAdded(this.StoredVesselExposedToFireRevision);
        }

        /// <summary>
        /// Each block is guarded by a stored version below the revision in which its variables were
        /// added. All current variables share the &lt; 0 block, so -1 creates every one, and 0 or
        /// higher creates none.
        /// </summary>
        private void CreateVesselExposedToFireProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                // Each assignment puts a fresh process data object, bound to the registry's
                // database top, into the record slot read by BoilerplateInitialize.
                this.VetfDataModel.IsActive = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                this.VetfDataModel.CalculatedReliefFlow = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.CalculatedHeatInput = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.CalculateArea = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                this.VetfDataModel.VesselType = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.VetfDataModel.Diameter = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.Height = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.LiquidLevel = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.Elevation = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.MaxFlameHeight = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.AdditionalAreaFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.VesselArea = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.ExposedArea = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.F = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
                this.VetfDataModel.FDataSource = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.VetfDataModel.InsulationThickness = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.InsulationThermalConductivity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                this.VetfDataModel.TopHeadType = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.VetfDataModel.BottomHeadType = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                this.VetfDataModel.ExposedVolume = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Passing -1 treats a brand-new record as older than every revision, so all twenty data
        /// objects are created.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            this.CreateVesselExposedToFireProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Binds each process variable to this model, its record slot, a constant GUID and, where
        /// one is given, a default from the registry's DefaultValueDefiner. The slots must already
        /// hold data objects, either from creation or from the fix-up helper.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            this.IsActive = new ProcessBool(this,
                                this.VetfDataModel.IsActive,
                                new Guid("85188AA3-01DC-486C-BD9E-434B3A1F0322"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_IsActive);
            this.CalculatedReliefFlow = new ProcessMassFlow(this,
                                this.VetfDataModel.CalculatedReliefFlow,
                                new Guid("94C08B5F-BB9B-47CF-9DF3-8A6607433F0F"),
                                null);
            this.CalculatedHeatInput = new ProcessPower(
                                this,
                                this.VetfDataModel.CalculatedHeatInput,
                                new Guid("18DFB351-69B8-4AA6-B4D2-BF5067F69788"),
                                null);
            this.CalculateArea = new ProcessBool(this,
                                this.VetfDataModel.CalculateArea,
                                new Guid("8E5A5A2F-1EA6-49CF-A59B-B2BDD7FE6CFC"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_CalculateArea);
            this.VesselType = new ProcessEnum<VesselTypeEnum>(this,
                                this.VetfDataModel.VesselType,
                                new Guid("F9670AC7-67EB-4029-8E76-D302A22706AB"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_VesselType);
            // Diameter, Height, LiquidLevel, VesselArea, ExposedArea, InsulationThickness and
            // ExposedVolume use the constructor overload that takes no default argument.
            this.Diameter = new ProcessDistance(this,
                                this.VetfDataModel.Diameter,
                                new Guid("34431854-8C70-476D-A20C-CC4F603214FB"));
            this.Height = new ProcessDistance(this,
                                this.VetfDataModel.Height,
                                new Guid("A19ADDC6-0D8C-4C20-95E4-F7D4EF76C77C"));
            this.LiquidLevel = new ProcessDisplacement(this,
                                this.VetfDataModel.LiquidLevel,
                                new Guid("8646CB6E-53DE-488E-B174-37584C12B221"));
            this.Elevation = new ProcessDisplacement(this,
                                this.VetfDataModel.Elevation,
                                new Guid("6AA60254-7239-41F4-9804-B6B896B5B036"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_Elevation);
            this.MaxFlameHeight = new ProcessDistance(this,
                                this.VetfDataModel.MaxFlameHeight,
                                new Guid("0181C49D-A951-4DFE-95BD-13F5E46FC689"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_MaxFlameHeight);
            this.AdditionalAreaFraction = new ProcessFraction(this,
                                this.VetfDataModel.AdditionalAreaFraction,
                                new Guid("B10AE9E2-4FFA-4F29-A08F-05EE1BCE4455"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_AdditionalAreaFraction);
            this.VesselArea = new ProcessArea(this,
                                this.VetfDataModel.VesselArea,
                                new Guid("0C0792D9-17FB-4422-88FA-8BB55EC5BEA7"));
            this.ExposedArea = new ProcessArea(this,
                                this.VetfDataModel.ExposedArea,
                                new Guid("94246595-7397-4DDC-81A1-CB57BB21E594"));
            this.F = new ProcessDouble(this,
                                this.VetfDataModel.F,
                                new Guid("7D9E5750-3A13-46C6-9128-0380F938BB4F"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_F);
            this.FDataSource = new ProcessEnum<ProcessDataSource>(this,
                                this.VetfDataModel.FDataSource,
                                new Guid("5E630656-CC2E-45CD-ABCC-6C8ECBFD017D"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_FDataSource);
            this.InsulationThickness = new ProcessDistance(this,
                                this.VetfDataModel.InsulationThickness,
                                new Guid("07B3123C-19FB-4DB8-990F-F3A7943D0D48"));
            this.InsulationThermalConductivity = new ProcessThermalConductivity(
                                this,
                                this.VetfDataModel.InsulationThermalConductivity,
                                new Guid("8712A916-6194-4027-BB78-BA70877E4ACA"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_InsulationThermalConductivity);
            this.TopHeadType = new ProcessEnum<HeadType>(this,
                                this.VetfDataModel.TopHeadType,
                                new Guid("2516A771-39DE-40FC-87BF-BA55E7D544B1"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_TopHeadType);
            this.BottomHeadType = new ProcessEnum<HeadType>(this,
                                this.VetfDataModel.BottomHeadType,
                                new Guid("28281BAE-CCCB-41E0-AECB-F0587123B9A6"),
                                this.ModelRegistry.DefaultValueDefiner.VesselExposedToFire_BottomHeadType);
            this.ExposedVolume = new ProcessVolume(this,
                                this.VetfDataModel.ExposedVolume,
                                new Guid("4AC9FA90-3AB8-46E1-9A07-151038B345D7"));
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        /// <summary>
        /// Resets only variables added after the stored revision; with the stored revision at 0,
        /// the recall fix-up resets none.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            this.ResetVesselExposedToFireProcessVarsByVersionAdded(this.StoredVesselExposedToFireRevision);
        }

        /// <summary>
        /// Uses the same &lt; 0 guard as the create helper, so a variable is reset on exactly the
        /// revisions where it is created. With -1 all twenty are reset; with 0 or higher none are.
        /// </summary>
        private void ResetVesselExposedToFireProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                this.IsActive.Reset();
                this.CalculatedReliefFlow.Reset();
                this.CalculatedHeatInput.Reset();
                this.CalculateArea.Reset();
                this.VesselType.Reset();
                this.Diameter.Reset();
                this.Height.Reset();
                this.LiquidLevel.Reset();
                this.Elevation.Reset();
                this.MaxFlameHeight.Reset();
                this.AdditionalAreaFraction.Reset();
                this.VesselArea.Reset();
                this.ExposedArea.Reset();
                this.F.Reset();
                this.FDataSource.Reset();
                this.InsulationThickness.Reset();
                this.InsulationThermalConductivity.Reset();
                this.TopHeadType.Reset();
                this.BottomHeadType.Reset();
                this.ExposedVolume.Reset();
            }
        }

        /// <summary>
        /// Passing -1 resets all twenty variables, whatever revision the record holds.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            this.ResetVesselExposedToFireProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes this class's twenty variables first and the base's parts last, the reverse of
        /// the base-first order used when building.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            this.IsActive.Delete();
            this.CalculatedReliefFlow.Delete();
            this.CalculatedHeatInput.Delete();
            this.CalculateArea.Delete();
            this.VesselType.Delete();
            this.Diameter.Delete();
            this.Height.Delete();
            this.LiquidLevel.Delete();
            this.Elevation.Delete();
            this.MaxFlameHeight.Delete();
            this.AdditionalAreaFraction.Delete();
            this.VesselArea.Delete();
            this.ExposedArea.Delete();
            this.F.Delete();
            this.FDataSource.Delete();
            this.InsulationThickness.Delete();
            this.InsulationThermalConductivity.Delete();
            this.TopHeadType.Delete();
            this.BottomHeadType.Delete();
            this.ExposedVolume.Delete();
            base.BoilerplateDelete();
        }
    }
}
