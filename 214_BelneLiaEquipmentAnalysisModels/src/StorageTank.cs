/*
 * Wraps a persisted storage-tank data record in typed process variables and keeps that record in
 * step with the model revision, currently 3. New tanks go through CreateNew, which builds every
 * data-model member, wraps each in a process variable, stamps the revision, resets the variables,
 * assigns a legacy key and registers the tank. Stored tanks come back through ReInstantiate and
 * the base class's recall hooks. On recall, the stored revision drives three matching steps:
 * creating data-model members added after it, resetting their process variables, and converting
 * older values in CustomRecallFixUp. The create, reset and delete lists and BoilerplateInitialize
 * all name the same variables, so adding a variable means touching each of them and gating it by
 * the revision that introduced it.
 */
namespace BelneLia.EquipmentAnalysis.Models
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    
    using BelneLia.Adb;
    using BelneLia.Adb.Acs;
    using BelneLia.Adb.Interfaces;
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Resources;
    using PSVSizingEngine;

    /// <summary>
    /// The model for Storage Tank 
    /// </summary>
    public class StorageTank : BaseModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorageTank" /> class.
        /// </summary>
        protected StorageTank(ModelRegistry modelRegistry, AcsSeStorageTank dataModel)
            : base(modelRegistry, dataModel)
        { }

        /// <summary>
        /// Gets ModelRevision
        /// </summary>
        private static int ModelRevision
        {
            // The revision written into each new or upgraded record by UpdateVersionNumber. The
            // recall code compares the stored revision against 1, 2 and 3, so a record stamped 3
            // passes no threshold and skips every upgrade branch. A new revision needs its own
            // block, keyed to the new number, in the create, reset and fix-up methods.
            get { return 3; }
        }

        /// <summary>
        /// Gets StDataModel
        /// </summary>
        private AcsSeStorageTank StDataModel
        {
            // Both factory paths construct the base with an AcsSeStorageTank, so the cast succeeds
            // for them. Any other DataModel type would make this getter throw
            // InvalidCastException.
            get { return (AcsSeStorageTank)this.DataModel; }
        }

        /// <summary>
        /// Gets or sets StoredStorageTankRevision
        /// </summary>
        private int StoredStorageTankRevision
        {
            // This revision is stored in the record itself and read during recall to choose which
            // members to create, reset and convert. After UpdateVersionNumber runs it holds
            // ModelRevision.
            get { return this.StDataModel.StoredStorageTankRevision; }
            set { this.StDataModel.StoredStorageTankRevision = value; }
        }

        /// <summary>
        /// Holds the tank name that NewItemIsUnique compares a candidate name against, across all
        /// registered tanks.
        /// </summary>
        public ProcessString TankItem { get; private set; }

        public ProcessString Service { get; private set; }

        public ProcessString FluidName { get; private set; }

        /// <summary>
        /// Like every enum-typed variable on this class, it is backed by an AcsSeProcessInt member
        /// in the record and exposed as a ProcessEnum of the matching enum type.
        /// </summary>
        public ProcessEnum<StorageTankCalcCode> CalcCode { get; private set; }

        /// <summary>
        /// Added at revision 3, so records stored earlier get its data-model member created and its
        /// variable reset during recall. Its default value is tied to the case ambient pressure in
        /// CustomCreateNew and CustomRecall, not through the DefaultValueDefiner.
        /// </summary>
        public ProcessPressure BarometricPressure { get; private set; }

        /// <summary>
        /// For records stored below revision 1, CustomRecallFixUp re-specifies a non-empty InFlow
        /// and OutFlow in m3/h.
        /// </summary>
        public ProcessVolumeFlow InFlow { get; private set; }

        public ProcessVolumeFlow OutFlow { get; private set; }

        /// <summary>
        /// Takes its default from the registry's DefaultValueDefiner, as do the other variables
        /// built with a fourth constructor argument.
        /// </summary>
        public ProcessBool Option100 { get; private set; }

        public ProcessEnum<VesselTypeEnum> TankType { get; private set; }

        public ProcessDistance Diameter { get; private set; }

        public ProcessDistance Height { get; private set; }

        public ProcessString NormalDeviceItem { get; private set; }

        public ProcessDisplacement ThermalLiquidLevel { get; private set; }

        /// <summary>
        /// This and the seven other standard volume flows on the tank are re-specified from Sm3/h
        /// to Nm3/h by CustomRecallFixUp when the stored revision is below 2.
        /// </summary>
        public ProcessStandardVolumeFlow ThermalInBreath { get; private set; }

        public ProcessStandardVolumeFlow ThermalOutBreath { get; private set; }

        public ProcessStandardVolumeFlow InBreathing { get; private set; }

        public ProcessStandardVolumeFlow OutBreathing { get; private set; }

        public ProcessStandardVolumeFlow TotalInBreathing { get; private set; }

        public ProcessStandardVolumeFlow TotalOutBreathing { get; private set; }

        public ProcessPressure DesignPressure { get; private set; }

        /// <summary>
        /// Added at revision 3 together with BarometricPressure and NormalDeviceSetVacuumPressure.
        /// Unlike NormalDeviceSetVacuumPressure, no value is carried over to it from older records:
        /// it is only created and reset.
        /// </summary>
        public ProcessPressure DesignVacuum { get; private set; }

        /// <remarks>
        /// F is a calculation outputs. An ADB user can calculate it in SpecificationBuilder or fix up it from process data
        /// </remarks>
        public ProcessDouble F { get; private set; }

        /// <summary>
        /// Backed by an integer member in the record and read back as the ProcessDataSource enum,
        /// with its default supplied by the DefaultValueDefiner.
        /// </summary>
        public ProcessEnum<ProcessDataSource> FDataSource { get; private set; }

        public ProcessThermalConductivity InsulationThermalConductivity { get; private set; }

        public ProcessDistance InsulationThickness { get; private set; }

        public ProcessDisplacement Elevation { get; private set; }

        public ProcessDistance FlameHeight { get; private set; }

        /// <remarks>
        /// CalculatedHeatInput should be configured as an output (including of calculation). This input is actually assigned by calculation code
        /// </remarks>
        public ProcessPower CalculatedHeatInput { get; private set; }

        /// <summary>
        /// Has a default from the DefaultValueDefiner, so a new tank starts with a value here
        /// rather than an empty variable.
        /// </summary>
        public ProcessSpecificEnergy FluidLatentHeat { get; private set; }

        /// <summary>
        /// Gets Calculated Rlieving Flow.
        /// </summary>
        public ProcessStandardVolumeFlow CalculatedRelievingFlow { get; private set; }

        /// <summary>
        /// Shares the StorageTankVentDevice enum with EmergencyDeviceType, but each is a separate
        /// integer member in the record with its own default entry.
        /// </summary>
        public ProcessEnum<StorageTankVentDevice> NormalDeviceType { get; private set; }       
        
        public ProcessPressure NormalDeviceSetPressure { get; private set; }
        
        /// <remarks>
        /// MODEL_UPGRADE: Revision < 3 includes NormalDeviceSetVacuumPressure_Obsolete as ProcessPressureDifference here, because this obsolete user entry to be in one of the frozen models we cannot delete it.
        /// But with model revision >= 3 the type is changed to ProcessPressure because vacuum entries must be absolute pressure.
        /// </remarks>
        public ProcessPressureDifference NormalDeviceSetVacuumPressure_Obsolete { get; private set; }

        /// <summary>
        /// For records older than revision 3, CustomRecallFixUp fills this value from the obsolete
        /// pressure-difference entry, read in bar and specified as gauge.
        /// </summary>
        public ProcessPressure NormalDeviceSetVacuumPressure { get; private set; }

        public ProcessString NormalDeviceGasType { get; private set; }

        public ProcessTemperature NormalDeviceGasTemperature { get; private set; }

        public ProcessPressure NormalDeviceGasPressure { get; private set; }

        public ProcessMolarMass NormalDeviceGasMolecularWeight { get; private set; }       

        public ProcessBool NormalVenting { get; private set; }

        public ProcessBool EmergencyVenting { get; private set; }

        public ProcessString EmergencyDeviceItem { get; private set; }

        public ProcessEnum<StorageTankVentDevice> EmergencyDeviceType { get; private set; }

        public ProcessPressure EmergencyDeviceSetPressure { get; private set; }

        public ProcessTemperature EmergencyDeviceGasTemperature { get; private set; }

        public ProcessMolarMass EmergencyDeviceGasMolecularWeight { get; private set; }

        public ProcessTemperature InitialTemperature { get; private set; }

        public ProcessTemperature FinalTemperature { get; private set; }
        
        public ProcessMolarMass VaporSpaceMolecularWeight { get; private set; }        

        public ProcessDisplacement EmergencyLiquidLevel { get; private set; }

        public ProcessPressure OperatingPressure { get; private set; }

        public ProcessArea CalculatedArea { get; private set; }

        public ProcessArea NormalInArea { get; private set; }

        public ProcessArea NormalOutArea { get; private set; }

        public ProcessDistance NormalInSize { get; private set; }

        public ProcessDistance NormalOutSize { get; private set; }

        public ProcessArea EmergencyOutArea { get; private set; }

        public ProcessDistance EmergencyOutSize { get; private set; }

        public ProcessString Notes { get; private set; }       

        public ProcessEnum<LatitudeEnum> Latitude { get; private set; }

        /// <summary>
        /// Stored in a general quantity member and exposed as a fraction, with its default taken
        /// from the DefaultValueDefiner.
        /// </summary>
        public ProcessFraction InsulationRatio { get; private set; }

        public ProcessEnum<RelVapPressEnum> RelativeVaporPressure { get; private set; }
        
        public ProcessStandardVolumeFlow EvaporationRate { get; private set; }

        /// <summary>
        /// Gets InsulationThermalConductivityToFire.
        /// </summary>
        public ProcessThermalConductivity InsulationThermalConductivityToFire { get; private set; }

        /// <summary>
        /// Stored as an integer member like the other enums. Its default comes from the
        /// DefaultValueDefiner, so new tanks start with a chosen API edition.
        /// </summary>
        public ProcessEnum<TankNormalAPIEditionEnum> NormalMethod { get; private set; }

        public ProcessBool IsVolatileLiquid { get; private set; }

        public ProcessTemperature MaxOperatingTemperature { get; private set; }

        /// <summary>
        /// Percentage of filling along the Height
        /// </summary>
        public ProcessFraction Capacity { get; private set; }

        /// <summary>
        /// Fraction of the cilindrical shell NOT contained, for tank type <see cref="VesselTypeEnum.CYLINDRICAL_ROOF"/> and <see cref="VesselTypeEnum.CYLINDRICAL_NO_ROOF"/>
        /// </summary>
        public ProcessFraction AreaFractionNotContained { get; private set; }

        /// <summary>
        /// Create a new Storage Tank
        /// </summary>
        /// <remarks>
        /// PERF-NOTE: A well profiled AcsSeBaseModel.Create() could save some time. 
        /// For example: ADB is configured to create all mandatory constiuents (e.g. processVars) in constructor.
        /// </remarks>
        public static StorageTank CreateNew(BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            // The record is created in the given ADB top, and the registry is looked up from that
            // same top before the model is built around both.
            AcsSeStorageTank dataModel = new AcsSeStorageTank(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            StorageTank processVarModel = new StorageTank(modelRegistry, dataModel);

            // Create constituent dataModels early on, before boilerplate code looks for them
            processVarModel.CreateConstiuentDataModels();

            // The type identifier is written to the data model as a hyphenated 'D'-format string
            // before Initialize runs.
            dataModel.ModelTypeGuid = ModelBuilder.StorageTankGuid.ToString("D");
            processVarModel.Initialize();

            // Stamps revision 3 on the new record. Because of this, a later recall of this tank
            // finds no stored revision below 1, 2 or 3 and runs none of the creation, reset or
            // conversion branches.
            processVarModel.UpdateVersionNumber();
            // Runs before CustomCreateNew, so the barometric-pressure default and the legacy key
            // set there come after this reset rather than before it.
            processVarModel.ResetProcessVars();
            processVarModel.CustomCreateNew();

            // Registration is the last step. Registry queries such as the one in NewItemIsUnique
            // can find this tank only once it is done.
            modelRegistry.RegisterNewModel(processVarModel);

            return processVarModel;
        }

        /// <summary>
        /// Given a backing data model, instantiate all ToolFactory ProcessVars.
        /// </summary>
        /// <param name="modelRegistry">ModelReigstry</param>
        /// <param name="dataRecord">Backing data model</param>
        /// <returns>StorageTank</returns>
        public static StorageTank ReInstantiate(
            ModelRegistry modelRegistry,
            IAdbRecord dataRecord)
        {
            // Only wraps an existing record. Unlike CreateNew, it creates no data-model members,
            // assigns no key and does not register the model.
            AcsSeStorageTank dataModel = new AcsSeStorageTank(dataRecord);
            return new StorageTank(modelRegistry, dataModel);
        }

        protected override void UpdateVersionNumber()
        {
            // The base version data is updated first, then the tank-specific revision is written
            // to the record.
            base.UpdateVersionNumber();
            this.StoredStorageTankRevision = ModelRevision;
        }

        /// <summary>
        /// Lets the base class repair its own members first, then adds tank members missing from
        /// older records.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Given a stored revision of 2, this creates only the three revision-3 pressure
            // members. Given 3, it creates nothing.
            this.CreateStorageTankProcessVarsByVersionAdded(this.StoredStorageTankRevision);
        }

        /// <summary>
        /// Creates empty data-model members for every variable added after storedVersion. The two
        /// blocks are cumulative thresholds, not ranges: -1 satisfies both and creates every
        /// member, while a stored 0, 1 or 2 satisfies only the second. Each member is built in
        /// ModelRegistry.AdbTop and typed by what it holds: strings, integers for enums, bools, one
        /// double, pressures, or general quantities for other unit-bearing values.
        /// </summary>
        private void CreateStorageTankProcessVarsByVersionAdded(int storedVersion)
        {
            // General-purpose process variables
            if (storedVersion < 0)
            {
                StDataModel.TankItem = new AcsSeProcessString(ModelRegistry.AdbTop);
                StDataModel.Service = new AcsSeProcessString(ModelRegistry.AdbTop);
                StDataModel.FluidName = new AcsSeProcessString(ModelRegistry.AdbTop);
                // Enum-valued variables such as CalcCode, TankType, Latitude and NormalMethod get
                // integer members here and are mapped to their enums in BoilerplateInitialize.
                StDataModel.CalcCode = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.InFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.OutFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.Option100 = new AcsSeProcessBool(ModelRegistry.AdbTop);
                StDataModel.TankType = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.Diameter = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.Height = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceItem = new AcsSeProcessString(ModelRegistry.AdbTop);
                StDataModel.ThermalLiquidLevel = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.ThermalInBreath = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.ThermalOutBreath = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.InBreathing = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.OutBreathing = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.TotalInBreathing = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.TotalOutBreathing = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                // Pressures get AcsSeProcessPressure members, while temperatures, flows, areas,
                // distances and fractions use the general AcsSeProcessQuantity.
                StDataModel.DesignPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                // F is the only variable backed by a plain double member. BoilerplateInitialize
                // wraps it in a ProcessDouble with a default entry.
                StDataModel.F = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                StDataModel.FDataSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.InsulationThermalConductivity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.InsulationThickness = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.Elevation = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.FlameHeight = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.CalculatedHeatInput = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.FluidLatentHeat = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.CalculatedRelievingFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceType = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceSetPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                // The obsolete vacuum entry is stored as a general quantity and wrapped as a
                // ProcessPressureDifference, which is why its value is read through ValueIn in
                // CustomRecallFixUp.
                StDataModel.NormalDeviceSetVacuumPressure_Obsolete = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceGasType = new AcsSeProcessString(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceGasTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceGasPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                StDataModel.NormalDeviceGasMolecularWeight = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalVenting = new AcsSeProcessBool(ModelRegistry.AdbTop);
                StDataModel.EmergencyVenting = new AcsSeProcessBool(ModelRegistry.AdbTop);
                StDataModel.EmergencyDeviceItem = new AcsSeProcessString(ModelRegistry.AdbTop);
                StDataModel.EmergencyDeviceType = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.EmergencyDeviceSetPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                StDataModel.EmergencyDeviceGasTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.EmergencyDeviceGasMolecularWeight = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.InitialTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.FinalTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.VaporSpaceMolecularWeight = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.EmergencyLiquidLevel = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.OperatingPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                StDataModel.CalculatedArea = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalInArea = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalOutArea = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalInSize = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalOutSize = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.EmergencyOutArea = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.EmergencyOutSize = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.Notes = new AcsSeProcessString(ModelRegistry.AdbTop);
                StDataModel.Latitude = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.InsulationRatio = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.RelativeVaporPressure = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.EvaporationRate = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.InsulationThermalConductivityToFire = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.NormalMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                StDataModel.IsVolatileLiquid = new AcsSeProcessBool(ModelRegistry.AdbTop);
                StDataModel.MaxOperatingTemperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.Capacity = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                StDataModel.AreaFractionNotContained = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }

            // Records stored at revision 0, 1 or 2 lack these three members, so they are created
            // here before BoilerplateInitialize wraps them.
            if (storedVersion < 3)
            {
                StDataModel.BarometricPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                StDataModel.DesignVacuum = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                // The new vacuum entry gets its own pressure member instead of reusing the
                // obsolete one, so both can exist at once while the old value is copied across.
                StDataModel.NormalDeviceSetVacuumPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
            }            
        }

        protected override void CreateConstiuentDataModels()
        {
            // Base members are created first, then every tank member.
            base.CreateConstiuentDataModels();
            // Passing -1 meets both thresholds, so a new tank gets every data-model member no
            // matter what revision it will be stamped with.
            this.CreateStorageTankProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Wraps each data-model member in a typed process variable bound to this model and a fixed
        /// GUID. The GUID literals must stay in hyphenated 'D' form, or Guid.ParseExact throws
        /// FormatException. Variables given a fourth argument take their default entry from the
        /// registry's DefaultValueDefiner; the rest get none here. Every StDataModel member read
        /// here must already exist. The create step guarantees that for new tanks, and
        /// DataModelBoilerplateFixUp guarantees it for older records.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            // General-purpose process variables
            TankItem = new ProcessString(this, StDataModel.TankItem, Guid.ParseExact("BDF9BDCB-172A-463A-9EE8-8939CD99A3F9", "D"));
            Service = new ProcessString(this, StDataModel.Service, Guid.ParseExact("7C7263A6-FED5-4D39-ABF9-6C0FE452E3C5", "D"));
            FluidName = new ProcessString(this, StDataModel.FluidName, Guid.ParseExact("86B1556A-98EE-44EB-8694-D046E4FCF2E5", "D"));
            // Enum variables take the integer member from the record, with the enum as the type
            // argument, plus a default entry. TankType, the two device types, Latitude,
            // RelativeVaporPressure and NormalMethod follow the same pattern.
            CalcCode = new ProcessEnum<StorageTankCalcCode>(this, StDataModel.CalcCode, Guid.ParseExact("4324F3D3-76C3-4CFC-B967-C8EB07B86ED7", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_CalcCode);
            // No default entry is passed here. BarometricPressure gets its default from the case
            // ambient pressure in CustomCreateNew and CustomRecall instead.
            BarometricPressure = new ProcessPressure(
                this,
                StDataModel.BarometricPressure,
                Guid.ParseExact("7431FAE7-09DA-4D25-A217-401C0654CD88", "D"));
            InFlow = new ProcessVolumeFlow(this, StDataModel.InFlow, Guid.ParseExact("AD4ACB87-026A-4572-8580-11141DC74A7D", "D"));
            OutFlow = new ProcessVolumeFlow(this, StDataModel.OutFlow, Guid.ParseExact("9D91D3EE-9358-4C20-AF15-E57C2B003CA6", "D"));
            Option100 = new ProcessBool(this, StDataModel.Option100, Guid.ParseExact("1412F86C-1078-4D56-A437-F732B6E62CB3", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_Option100);
            TankType = new ProcessEnum<VesselTypeEnum>(this, StDataModel.TankType, Guid.ParseExact("36D9C37A-C657-4E33-B57C-FBE1FD5835D4", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_TankType);
            Diameter = new ProcessDistance(this, StDataModel.Diameter, Guid.ParseExact("419589B2-6C7D-4649-A99E-8C239A6D3119", "D"));
            Height = new ProcessDistance(this, StDataModel.Height, Guid.ParseExact("FA66DA94-9505-46B3-83F8-904E8B469D8B", "D"));
            NormalDeviceItem = new ProcessString(this, StDataModel.NormalDeviceItem, Guid.ParseExact("00AEFA62-FD60-4160-8518-5073E58ACEAA", "D"));
            ThermalLiquidLevel = new ProcessDisplacement(this, StDataModel.ThermalLiquidLevel, Guid.ParseExact("440D2830-30DC-4580-B779-218C835AAD9A", "D"));
            ThermalInBreath = new ProcessStandardVolumeFlow(this, StDataModel.ThermalInBreath, Guid.ParseExact("891D4022-5BD9-43DC-BAB2-3D693CCE09E4", "D"));
            ThermalOutBreath = new ProcessStandardVolumeFlow(this, StDataModel.ThermalOutBreath, Guid.ParseExact("BA62EE09-52F4-41D8-9648-963C3DBFC74F", "D"));
            InBreathing = new ProcessStandardVolumeFlow(this, StDataModel.InBreathing, Guid.ParseExact("384ABF6C-38EF-4302-9BC5-A349D5A4E51F", "D"));
            OutBreathing = new ProcessStandardVolumeFlow(this, StDataModel.OutBreathing, Guid.ParseExact("64A51C38-753A-42A2-B1A8-170CF73929C8", "D"));
            TotalInBreathing = new ProcessStandardVolumeFlow(this, StDataModel.TotalInBreathing, Guid.ParseExact("12C58844-6FE1-4211-810E-379EC30EDFD9", "D"));
            TotalOutBreathing = new ProcessStandardVolumeFlow(this, StDataModel.TotalOutBreathing, Guid.ParseExact("9D25D084-7CAF-4BA7-A7F3-B59762AA326C", "D"));
            // DesignPressure and DesignVacuum are both plain pressures with their own default
            // entries.
            DesignPressure = new ProcessPressure(this, StDataModel.DesignPressure, Guid.ParseExact("21BABA21-3630-4379-A7FD-F965856B66C6", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_DesignPressure);
            DesignVacuum = new ProcessPressure(this, StDataModel.DesignVacuum, Guid.ParseExact("0B6485EA-2127-4F21-A2A0-4C5D29A5E86F", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_DesignVacuum);
            F = new ProcessDouble(this, StDataModel.F, Guid.ParseExact("7F20BE99-3E96-4F6F-B2B6-6F0681DB7117", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_F);
            FDataSource = new ProcessEnum<ProcessDataSource>(this, StDataModel.FDataSource, Guid.ParseExact("21367FBF-E56F-4075-81F8-50EEB0434C58", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_FDataSource);
            InsulationThermalConductivity = new ProcessThermalConductivity(this, StDataModel.InsulationThermalConductivity, Guid.ParseExact("7AD78827-C21C-42AD-BE77-B6E68D4CBD93", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_InsulationThermalConductivity);
            InsulationThickness = new ProcessDistance(this, StDataModel.InsulationThickness, Guid.ParseExact("BC424158-28F8-4D19-A254-38B7CBBB2CBF", "D"));
            Elevation = new ProcessDisplacement(this, StDataModel.Elevation, Guid.ParseExact("3BC4AF54-A915-434B-A288-14B75F94B672", "D"));
            FlameHeight = new ProcessDistance(this, StDataModel.FlameHeight, Guid.ParseExact("76D4B5C2-70A3-44E2-B489-06F4E8FEACC7", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_FlameHeight);
            CalculatedHeatInput = new ProcessPower(this, StDataModel.CalculatedHeatInput, Guid.ParseExact("83A39321-1AA3-4DC8-A0E1-E132B448B88B", "D"));
            FluidLatentHeat = new ProcessSpecificEnergy(this, StDataModel.FluidLatentHeat, Guid.ParseExact("21398915-80BE-47FC-8E3E-AD1ED5E37C94", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_FluidLatentHeat);
            CalculatedRelievingFlow = new ProcessStandardVolumeFlow(this, StDataModel.CalculatedRelievingFlow, Guid.ParseExact("71745EBD-07F6-4DBE-8E89-531224BAB550", "D"));
            NormalDeviceType = new ProcessEnum<StorageTankVentDevice>(this, StDataModel.NormalDeviceType, Guid.ParseExact("14BC3C85-B072-48A3-A42D-40FC36E1C5FA", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalDeviceType);
            NormalDeviceSetPressure = new ProcessPressure(this, StDataModel.NormalDeviceSetPressure, Guid.ParseExact("ED6A9505-B5BC-4754-9775-F33B1744F484", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalDeviceSetPressure);
            // The obsolete entry keeps its pressure-difference type, so the value stored before
            // revision 3 can still be read in CustomRecallFixUp as a difference in bar.
            NormalDeviceSetVacuumPressure_Obsolete = new ProcessPressureDifference(this, StDataModel.NormalDeviceSetVacuumPressure_Obsolete, Guid.ParseExact("FFDE8D2F-AF4C-44F1-8E85-1A72D8788C52", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalDeviceSetVacuumPressure_Obsolete);
            // The replacement vacuum entry is a true pressure with its own default entry and its
            // own GUID, separate from the obsolete one.
            NormalDeviceSetVacuumPressure = new ProcessPressure(this, StDataModel.NormalDeviceSetVacuumPressure, Guid.ParseExact("D22F9601-BDF7-4935-A2C0-F6F2BFFEAD91", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalDeviceSetVacuumPressure);
            NormalDeviceGasType = new ProcessString(this, StDataModel.NormalDeviceGasType, Guid.ParseExact("D06BE35D-BC0C-4A76-B0AD-4FC5C8EF5135", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalDeviceGasType);
            NormalDeviceGasTemperature = new ProcessTemperature(this, StDataModel.NormalDeviceGasTemperature, Guid.ParseExact("5B39573E-D047-4250-955F-9ADC5C02F795", "D"));
            NormalDeviceGasPressure = new ProcessPressure(this, StDataModel.NormalDeviceGasPressure, Guid.ParseExact("87954FDE-2939-443A-A3C8-847EAE04AD38", "D"));
            NormalDeviceGasMolecularWeight = new ProcessMolarMass(this, StDataModel.NormalDeviceGasMolecularWeight, Guid.ParseExact("E0EFE205-61DE-458A-B962-741DF67E72DE", "D"));
            NormalVenting = new ProcessBool(this, StDataModel.NormalVenting, Guid.ParseExact("2D87E198-14BA-4FE2-A3B8-96A28CF4228C", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalVenting);
            EmergencyVenting = new ProcessBool(this, StDataModel.EmergencyVenting, Guid.ParseExact("FDF9D776-5EE6-4901-9240-2C70216E7289", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_EmergencyVenting);
            EmergencyDeviceItem = new ProcessString(this, StDataModel.EmergencyDeviceItem, Guid.ParseExact("7A1D42B4-98F4-4651-9F31-CBC27B74F9DF", "D"));
            EmergencyDeviceType = new ProcessEnum<StorageTankVentDevice>(this, StDataModel.EmergencyDeviceType, Guid.ParseExact("A0B7761C-C7E8-466B-A4AF-15D106C6A45F", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_EmergencyDeviceType);
            EmergencyDeviceSetPressure = new ProcessPressure(this, StDataModel.EmergencyDeviceSetPressure, Guid.ParseExact("39E351D3-394F-4735-B74B-028101588BC2", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_EmergencyDeviceSetPressure);
            EmergencyDeviceGasTemperature = new ProcessTemperature(this, StDataModel.EmergencyDeviceGasTemperature, Guid.ParseExact("24B396F1-5F40-4FC5-9F8B-F271CAD9BBFD", "D"));
            EmergencyDeviceGasMolecularWeight = new ProcessMolarMass(this, StDataModel.EmergencyDeviceGasMolecularWeight, Guid.ParseExact("69613F71-7404-4D7F-B4F0-831046208312", "D"));
            InitialTemperature = new ProcessTemperature(this, StDataModel.InitialTemperature, Guid.ParseExact("87723F95-9E3E-4290-BDAB-1DE16371077B", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_InitialTemperature);
            FinalTemperature = new ProcessTemperature(this, StDataModel.FinalTemperature, Guid.ParseExact("2AE5F31F-5E96-4BF1-AC07-9611FB3B35C1", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_FinalTemperature);
            VaporSpaceMolecularWeight = new ProcessMolarMass(this, StDataModel.VaporSpaceMolecularWeight, Guid.ParseExact("13F314C5-18C3-450A-8E26-1E09055DE304", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_VaporSpaceMolecularWeight);
            EmergencyLiquidLevel = new ProcessDisplacement(this, StDataModel.EmergencyLiquidLevel, Guid.ParseExact("555C19F9-133D-49E7-BD5E-9E5A8FFA80F0", "D"));
            OperatingPressure = new ProcessPressure(this, StDataModel.OperatingPressure, Guid.ParseExact("1E1D4C9F-B91B-448C-93E6-60B8B5AD9067", "D"));
            CalculatedArea = new ProcessArea(this, StDataModel.CalculatedArea, Guid.ParseExact("5BC275DE-052E-44B9-9B0D-534071E97520", "D"));
            NormalInArea = new ProcessArea(this, StDataModel.NormalInArea, Guid.ParseExact("4F103D03-9260-4FC2-8030-934EF5E54E08", "D"));
            NormalOutArea = new ProcessArea(this, StDataModel.NormalOutArea, Guid.ParseExact("BA75C052-516C-42AA-A2B4-81CDEF284174", "D"));
            NormalInSize = new ProcessDistance(this, StDataModel.NormalInSize, Guid.ParseExact("918EEC60-F010-4000-BFDF-198A23CF2517", "D"));
            NormalOutSize = new ProcessDistance(this, StDataModel.NormalOutSize, Guid.ParseExact("61965C64-7E26-4363-B4A3-E93F760FD3FB", "D"));
            EmergencyOutArea = new ProcessArea(this, StDataModel.EmergencyOutArea, Guid.ParseExact("4965E483-0AA9-425D-B1E8-64C0F7FC5358", "D"));
            EmergencyOutSize = new ProcessDistance(this, StDataModel.EmergencyOutSize, Guid.ParseExact("A3BDF201-A2E9-4FF2-87CB-10B1BC7C98EB", "D"));
            Notes = new ProcessString(this, StDataModel.Notes, Guid.ParseExact("CD949095-1B0B-4BFE-ABAD-E0032D4F5BBD", "D"));
            Latitude = new ProcessEnum<LatitudeEnum>(this, StDataModel.Latitude, Guid.ParseExact("B08BBEBE-6A45-44A3-8AE8-29D5D977FD6E", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_Latitude);
            InsulationRatio = new ProcessFraction(this, StDataModel.InsulationRatio, Guid.ParseExact("3CD6628F-10BE-4342-9E86-C477DD31263A", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_InsulationRatio);
            RelativeVaporPressure = new ProcessEnum<RelVapPressEnum>(this, StDataModel.RelativeVaporPressure, Guid.ParseExact("831A2ADA-CB24-40A6-B509-0CCE53370F70", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_RelativeVaporPressure);
            EvaporationRate = new ProcessStandardVolumeFlow(this, StDataModel.EvaporationRate, Guid.ParseExact("79C23A51-4B6F-4F14-A9C8-B689894EB048", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_EvaporationRate);
            InsulationThermalConductivityToFire = new ProcessThermalConductivity(this, StDataModel.InsulationThermalConductivityToFire, Guid.ParseExact("54FC5C07-7E4D-4837-A3D3-C16E27E404E3", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_InsulationThermalConductivityToFire);
            NormalMethod = new ProcessEnum<TankNormalAPIEditionEnum>(this, StDataModel.NormalMethod, Guid.ParseExact("4600F2FC-E8B7-4D2E-9544-9EE099701F4D", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_NormalMethod);
            IsVolatileLiquid = new ProcessBool(this, StDataModel.IsVolatileLiquid, Guid.ParseExact("620F55BF-74FA-4267-B492-5183F0B01FB5", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_IsVolatileLiquid);
            MaxOperatingTemperature = new ProcessTemperature(this, StDataModel.MaxOperatingTemperature, Guid.ParseExact("3DC81B3F-B16A-4881-BF5C-7CC933A9FCD3", "D"));
            Capacity = new ProcessFraction(this, StDataModel.Capacity, Guid.ParseExact("06C80681-52ED-4012-B696-3F524929EA29", "D"));
            // This is the last variable created, matching the last entry of the original set in
            // the create, reset and delete lists.
            AreaFractionNotContained = new ProcessFraction(this, StDataModel.AreaFractionNotContained, Guid.ParseExact("ED9CCC48-EDE5-4075-A3F8-1E81911DFAB4", "D"), this.ModelRegistry.DefaultValueDefiner.StorageTank_AreaFractionNotContained);
        }

        /// <summary>
        /// Adds nothing to the base recall. All revision-dependent work happens in the fix-up
        /// overrides that follow.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            // The base fix-up runs before the tank resets its newly added variables.
            base.BoilerplateRecallFixUp();

            // Resets the variables whose members DataModelBoilerplateFixUp just created for an
            // older record, using the same stored revision and thresholds.
            this.ResetStorageTankProcessVarsByVersionAdded(this.StoredStorageTankRevision);
        }

        /// <summary>
        /// Mirrors CreateStorageTankProcessVarsByVersionAdded block for block, so each member
        /// created for a given stored revision has its variable reset here too. Keep the two lists
        /// aligned when adding a variable, or a new member will be created but never reset.
        /// </summary>
        private void ResetStorageTankProcessVarsByVersionAdded(int storedVersion)
        {
            // Reached with -1 from BoilerplateResetProcessVars; a stored revision would have to be
            // negative to enter it.
            if (storedVersion < 0)
            {
                TankItem.Reset();
                Service.Reset();
                FluidName.Reset();
                CalcCode.Reset();
                InFlow.Reset();
                OutFlow.Reset();
                Option100.Reset();
                TankType.Reset();
                Diameter.Reset();
                Height.Reset();
                NormalDeviceItem.Reset();
                ThermalLiquidLevel.Reset();
                ThermalInBreath.Reset();
                ThermalOutBreath.Reset();
                InBreathing.Reset();
                OutBreathing.Reset();
                TotalInBreathing.Reset();
                TotalOutBreathing.Reset();
                DesignPressure.Reset();
                F.Reset();
                FDataSource.Reset();
                InsulationThermalConductivity.Reset();
                InsulationThickness.Reset();
                Elevation.Reset();
                FlameHeight.Reset();
                CalculatedHeatInput.Reset();
                FluidLatentHeat.Reset();
                CalculatedRelievingFlow.Reset();
                NormalDeviceType.Reset();
                NormalDeviceSetPressure.Reset();
                // The obsolete entry is reset along with the rest of the original set.
                NormalDeviceSetVacuumPressure_Obsolete.Reset();
                NormalDeviceGasType.Reset();
                NormalDeviceGasTemperature.Reset();
                NormalDeviceGasPressure.Reset();
                NormalDeviceGasMolecularWeight.Reset();
                NormalVenting.Reset();
                EmergencyVenting.Reset();
                EmergencyDeviceItem.Reset();
                EmergencyDeviceType.Reset();
                EmergencyDeviceSetPressure.Reset();
                EmergencyDeviceGasTemperature.Reset();
                EmergencyDeviceGasMolecularWeight.Reset();
                InitialTemperature.Reset();
                FinalTemperature.Reset();
                VaporSpaceMolecularWeight.Reset();
                EmergencyLiquidLevel.Reset();
                OperatingPressure.Reset();
                CalculatedArea.Reset();
                NormalInArea.Reset();
                NormalOutArea.Reset();
                NormalInSize.Reset();
                NormalOutSize.Reset();
                EmergencyOutArea.Reset();
                EmergencyOutSize.Reset();
                Notes.Reset();
                Latitude.Reset();
                InsulationRatio.Reset();
                RelativeVaporPressure.Reset();
                EvaporationRate.Reset();
                InsulationThermalConductivityToFire.Reset();
                NormalMethod.Reset();
                IsVolatileLiquid.Reset();
                MaxOperatingTemperature.Reset();
                Capacity.Reset();
                AreaFractionNotContained.Reset();
            }

            // For a record stored at revision 2, only these three variables are reset; the values
            // recalled for the original set are left as they were.
            if (storedVersion < 3)
            {
                BarometricPressure.Reset();
                DesignVacuum.Reset();
                NormalDeviceSetVacuumPressure.Reset();
            }            
        }


        protected override void BoilerplateResetProcessVars()
        {
            // The base variables are reset first, then every tank variable.
            base.BoilerplateResetProcessVars();
            // -1 resets both the original set and the revision-3 additions.
            this.ResetStorageTankProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes the tank's process variables, both the original set and the three revision-3
        /// additions, including the obsolete vacuum entry.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            TankItem.Delete();
            Service.Delete();
            FluidName.Delete();
            CalcCode.Delete();
            // BarometricPressure and the other revision-3 variables appear in this single flat
            // list, not in a version-gated block, because every live tank has them once its recall
            // fix-up has run.
            BarometricPressure.Delete();
            InFlow.Delete();
            OutFlow.Delete();
            Option100.Delete();
            TankType.Delete();
            Diameter.Delete();
            Height.Delete();
            NormalDeviceItem.Delete();
            ThermalLiquidLevel.Delete();
            ThermalInBreath.Delete();
            ThermalOutBreath.Delete();
            InBreathing.Delete();
            OutBreathing.Delete();
            TotalInBreathing.Delete();
            TotalOutBreathing.Delete();
            DesignPressure.Delete();
            DesignVacuum.Delete();
            F.Delete();
            FDataSource.Delete();
            InsulationThermalConductivity.Delete();
            InsulationThickness.Delete();
            Elevation.Delete();
            FlameHeight.Delete();
            CalculatedHeatInput.Delete();
            FluidLatentHeat.Delete();
            CalculatedRelievingFlow.Delete();
            NormalDeviceType.Delete();
            NormalDeviceSetPressure.Delete();
            NormalDeviceSetVacuumPressure_Obsolete.Delete();
            NormalDeviceSetVacuumPressure.Delete();
            NormalDeviceGasType.Delete();
            NormalDeviceGasTemperature.Delete();
            NormalDeviceGasPressure.Delete();
            NormalDeviceGasMolecularWeight.Delete();
            NormalVenting.Delete();
            EmergencyVenting.Delete();
            EmergencyDeviceItem.Delete();
            EmergencyDeviceType.Delete();
            EmergencyDeviceSetPressure.Delete();
            EmergencyDeviceGasTemperature.Delete();
            EmergencyDeviceGasMolecularWeight.Delete();
            InitialTemperature.Delete();
            FinalTemperature.Delete();
            VaporSpaceMolecularWeight.Delete();
            EmergencyLiquidLevel.Delete();
            OperatingPressure.Delete();
            CalculatedArea.Delete();
            NormalInArea.Delete();
            NormalOutArea.Delete();
            NormalInSize.Delete();
            NormalOutSize.Delete();
            EmergencyOutArea.Delete();
            EmergencyOutSize.Delete();
            Notes.Delete();
            Latitude.Delete();
            InsulationRatio.Delete();
            RelativeVaporPressure.Delete();
            EvaporationRate.Delete();
            InsulationThermalConductivityToFire.Delete();
            NormalMethod.Delete();
            IsVolatileLiquid.Delete();
            MaxOperatingTemperature.Delete();
            Capacity.Delete();
            AreaFractionNotContained.Delete();

            // Base deletion runs last, after the tank's own variables have been removed.
            base.BoilerplateDelete();
        }

        protected override void CustomCreateNew()
        {
            // The base creation work runs before the tank-specific defaults.
            base.CustomCreateNew();

            // Each new tank gets a key from the registry's legacy tank key source. Recalled tanks
            // keep their stored key, since CustomRecall does not touch it; only FixUpLegacyKey
            // changes it afterwards.
            this.StDataModel.LegacyKey = this.ModelRegistry.NewLegacyTankKey();

			// Makes the case ambient pressure the default-value variable for BarometricPressure.
			// The second argument is true here and false in CustomRecall.
			this.BarometricPressure.SpecifyDefaultValueVar(this.ModelRegistry.CaseConfiguration.AmbientPressure, true);
        }

        /// <summary>
        /// Recall post boilerplate code: cannot dimension the process variables.  hen called we have already recalled all the data and can thus refer to the persisted user preferences.
        /// </summary>
        protected override void CustomRecall()
        {
            // The base recall runs first, so persisted preferences are available before the
            // default link is set.
            base.CustomRecall();

			// Restores the same ambient-pressure default link for recalled tanks, passing false
			// where CustomCreateNew passes true.
			this.BarometricPressure.SpecifyDefaultValueVar(this.ModelRegistry.CaseConfiguration.AmbientPressure, false);
        }

        /// <summary>
        /// Called by the framework when a model needs to fix itself up
        /// </summary>
        /// <remarks>
        /// This is called by every connected client when a model revision is being recalled and the custom CanRecall() returns
        /// true.  This allows the model to fix up set all the values in its constituent data model to a default value and reset
        /// its data model.
        /// </remarks>
        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();

            // The three revision blocks are cumulative, so a record at revision 0 runs all of them
            // in order. Below revision 1, the number read in m3/s is specified again as a number
            // of m3/h with no scaling: a flow that reads 5 in m3/s becomes 5 m3/h.
            if (this.StoredStorageTankRevision < 1)
            {
                // Empty variables are skipped, so an unset flow stays unset instead of being
                // specified as some value.
                if (!this.InFlow.IsEmpty)
                {
                    double valueIn = this.InFlow.ValueIn(Units.m3_per_s);
                    // The specifier kind survives the conversion: a user-specified value stays
                    // user-specified, and any other specifier type becomes a CalculationSpecifier.
                    this.InFlow.Specify(
                        value: valueIn,
                        uom: Units.m3_per_h,
                        specifier: this.InFlow.SpecifierType != SpecifierType.User 
                            ? (IVariableSpecifier)new CalculationSpecifier() 
                            : new UserSpecifier());
                }

                if (!this.OutFlow.IsEmpty)
                {
                    double valueIn = this.OutFlow.ValueIn(Units.m3_per_s);
                    this.OutFlow.Specify(
                        value: valueIn,
                        uom: Units.m3_per_h,
                        specifier: this.OutFlow.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }
            }

            // Below revision 2, each non-empty standard volume flow is read as a number in Sm3/h
            // and specified again as the same number in Nm3/h. For example, 120 read in Sm3/h
            // becomes 120 Nm3/h.
            if (this.StoredStorageTankRevision < 2)
            {
                if (!this.ThermalInBreath.IsEmpty)
                {
                    double valueIn = this.ThermalInBreath.ValueIn(Units.Sm3_per_h);
                    this.ThermalInBreath.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.ThermalInBreath.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                if (!this.ThermalOutBreath.IsEmpty)
                {
                    double valueIn = this.ThermalOutBreath.ValueIn(Units.Sm3_per_h);
                    this.ThermalOutBreath.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.ThermalOutBreath.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                if (!this.InBreathing.IsEmpty)
                {
                    double valueIn = this.InBreathing.ValueIn(Units.Sm3_per_h);
                    this.InBreathing.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.InBreathing.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                if (!this.OutBreathing.IsEmpty)
                {
                    double valueIn = this.OutBreathing.ValueIn(Units.Sm3_per_h);
                    this.OutBreathing.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.OutBreathing.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                if (!this.TotalInBreathing.IsEmpty)
                {
                    double valueIn = this.TotalInBreathing.ValueIn(Units.Sm3_per_h);
                    this.TotalInBreathing.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.TotalInBreathing.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                if (!this.TotalOutBreathing.IsEmpty)
                {
                    double valueIn = this.TotalOutBreathing.ValueIn(Units.Sm3_per_h);
                    this.TotalOutBreathing.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.TotalOutBreathing.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                // With CalculatedRelievingFlow and EvaporationRate, all eight
                // ProcessStandardVolumeFlow variables on the tank go through this conversion.
                if (!this.CalculatedRelievingFlow.IsEmpty)
                {
                    double valueIn = this.CalculatedRelievingFlow.ValueIn(Units.Sm3_per_h);
                    this.CalculatedRelievingFlow.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.CalculatedRelievingFlow.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }

                if (!this.EvaporationRate.IsEmpty)
                {
                    double valueIn = this.EvaporationRate.ValueIn(Units.Sm3_per_h);
                    this.EvaporationRate.Specify(
                        value: valueIn,
                        uom: Units.Nm3_per_h,
                        specifier: this.EvaporationRate.SpecifierType != SpecifierType.User
                            ? (IVariableSpecifier)new CalculationSpecifier()
                            : new UserSpecifier());
                }
            }

            // MODEL_UPGRADE The obsolete vacuum pressure is a pressure difference variable, not a true pressure, and that variable is assumed gauge pressure.  
            //         The unit conversion operation thus adds the true atmo to the obsolete pressure receive a correct atmosphere variable.
            if (this.StoredStorageTankRevision < 3)
            {
                // The case ambient pressure is set first, so the gauge reference in the next call
                // is resolved against it. With an ambient of 1.01325 bar, an obsolete entry that
                // reads 0.05 bar becomes 1.06325 bar absolute.
                Pressure.UpdateAmbientPressure(ModelRegistry.CaseConfiguration.AmbientPressure.Value);

                // The specifier kind is copied from the obsolete entry, not from the new variable,
                // so a user-entered old value stays user-entered.
                this.NormalDeviceSetVacuumPressure.Specify(
                    value: this.NormalDeviceSetVacuumPressure_Obsolete.ValueIn(Units.bar),
                    uom: Units.bar,
                    pressureReference: PressureReference.Gauge,
                    specifier: this.NormalDeviceSetVacuumPressure_Obsolete.SpecifierType != SpecifierType.User
                        ? (IVariableSpecifier)new CalculationSpecifier()
                        : new UserSpecifier());
            }
        }

        /// <summary>
        /// Check if the given tank name is already in use
        /// </summary>
        /// <param name="item">Name of the tank</param>
        /// <returns></returns>
        public bool NewItemIsUnique(string item)
        {
            // SingleOrDefault returns null when no registered tank has this name, and throws
            // InvalidOperationException when more than one does.
            StorageTank tempTank = this.ModelRegistry.GetModelsOfType<StorageTank>(
                                        t => t.TankItem.Value == item).SingleOrDefault();
            if (tempTank == null)
            {
                // No tank uses the name, so it is free.
                return true;
            }
            else
            {
                // A match counts as unique only when it is this tank. Re-entering a tank's current
                // name succeeds, while taking another tank's name fails.
                return (this == tempTank);
            }
        }


        /// <summary>
        /// Read directly from the record; for a new tank it is set once in CustomCreateNew.
        /// </summary>
        public int LegacyKey 
        {
            get { return this.StDataModel.LegacyKey; }
        }

        public void FixUpLegacyKey(int key)
        {
            // Overwrites the stored key without checking it against other tanks' keys.
            this.StDataModel.LegacyKey = key;
        }
    }
}
