/*
 * Models a fire relief-load case: its inputs and results are typed process variables stored in an
 * AcsSeFire record, and it can own a flash manager, a disengagement fluid and a list of vessels
 * exposed to fire. CreateNew builds storage for every field, sets the model type GUID, initializes
 * the wrappers, stamps revision 3, resets all values and registers the model. ReInstantiate only
 * wraps a saved record. On load, the stored fire revision decides which fields are created and
 * reset, so records saved before a field existed still get storage and a value for it.
 * CalculationMethod is wired to FireCalculationTypeUpdater, and UpdateFireCalculationMethod adds a
 * flash manager for the methods that need one.
 */
using System;
using System.Collections.Generic;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Outside subclasses, instances come only from CreateNew or ReInstantiate, because the
    /// constructor is protected.
    /// </summary>
    public class Fire : ReliefLoadCalculation
    {
        /// <summary>
        /// Wraps the data model's FireFlashManager slot. It is assigned in BoilerplateInitialize,
        /// so any member that reads it needs initialization to have run.
        /// </summary>
        private FireFlashManagerChild _fireFlashManager;
        /// <summary>
        /// Wraps the DisengagementFluid slot of the data model the same way, and is also assigned
        /// in BoilerplateInitialize.
        /// </summary>
        private FluidChild _disengagementFluid;
        /// <summary>
        /// Built directly over FDataModel.Vessels. CreateVessel appends to it and BoilerplateDelete
        /// clears it.
        /// </summary>
        private VesselExposedToFireChildren _vessels;

        #region Constructors
        /// <summary>
        /// Only wraps the given record. The process variables and children are not set up here;
        /// CreateNew does that through Initialize.
        /// </summary>
        protected Fire(ModelRegistry modelRegistry, AcsSeFire dataModel)
            : base(modelRegistry, dataModel)
        { }
        #endregion

        #region Creation, Registry, and Recall
        /// <summary>
        /// Create a new object and register it with the model registry of the passed top.
        /// </summary>
        /// <param name="adbTop"></param>
        /// <returns></returns>
        public static Fire CreateNew(IAdbTop adbTop)
        {
            /* PATTERN */            var dataModel = new AcsSeFire(adbTop);
            /* PATTERN */            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            /* PATTERN */            var modelObject = new Fire(modelRegistry, dataModel);

			/* PATTERN */			modelObject.CreateConstiuentDataModels();

			/* PATTERN */
			/* PATTERN */			dataModel.ModelTypeGuid = ModelBuilder.FireGuid.ToString("D");
            /* PATTERN */            modelObject.Initialize();
            /* PATTERN */            modelObject.UpdateVersionNumber();
            /* PATTERN */            modelObject.ResetProcessVars();
            /* PATTERN */            modelObject.CustomCreateNew();
            /* PATTERN */            modelRegistry.RegisterNewModel(modelObject);
            /* PATTERN */            return modelObject;
        }

		/// <summary>
		/// Current fire revision. Raising it needs a matching "storedVersion &lt; N" block in both
		/// CreateFireProcessVarsByVersionAdded and ResetFireProcessVarsByVersionAdded for the
		/// fields added in that revision.
		/// </summary>
		private static int ModelRevision
		{
			get { return 3; }
		}

		/// <summary>
		/// Create an object in memory to represent the passed data model.
		/// </summary>
		/// <param name="modelRegistry"></param>
		/// <param name="dataRecord"></param>
		/// <returns></returns>
		public static Fire ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            /* PATTERN */            var dataModel = new AcsSeFire(dataRecord);
            /* PATTERN */            var modelObject = new Fire(modelRegistry, dataModel);
            /* PATTERN */            return modelObject;
        }
        /// <summary>
        /// Stamps the fire revision next to the base version. The fix-up methods read
        /// StoredFireRevision, so they must see the old stored value; once this has run, the record
        /// counts as revision 3 and every version block skips.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            /* PATTERN */            base.UpdateVersionNumber();
                                     // Written into the record itself, so the revision is saved
                                     // with the data model and read back on load.
                                     StoredFireRevision = ModelRevision;
        }
        #endregion


        #region Data Model Fix-up
        /// <summary>
        /// Gives a loaded record storage for the fields added after its stored revision. Example: a
        /// record stored at revision 1 skips the &lt;0 and &lt;1 blocks, then gets the
        /// disengagement fields (&lt;2) and the relief rate and area fields (&lt;3).
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            /* PATTERN */            base.DataModelBoilerplateFixUp();
            /* PATTERN */            CreateFireProcessVarsByVersionAdded(StoredFireRevision);
        }

        /// <summary>
        /// The blocks are cumulative thresholds, not else-ifs: a storedVersion of -1 passes all
        /// four and creates every field, 1 passes the last two, and 3 passes none.
        /// </summary>
        private void CreateFireProcessVarsByVersionAdded(int storedVersion)
        {
            // The original field set. Records carrying any stored revision of 0 or more already
            // have these fields.
            if (storedVersion < 0)
            {
                FDataModel.FireDescription = new AcsSeProcessString(this.ModelRegistry.AdbTop);
                FDataModel.CalculationMethod = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                FDataModel.IsAdequateDrainage = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                FDataModel.InitialLatentHeatFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.FinalLatentHeatFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.MaxAllowedWallTemperature = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.ExposedArea = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.CalculatedHeatInput = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.FluidLatentHeat = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.FluidTemperature = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.CalculateLatentHeat = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                FDataModel.IncludeSensibleHeat = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                FDataModel.GasCorrectionFactor = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
                FDataModel.UseIdealGasAssumption = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
            }

            // Added in revision 1.
            if (storedVersion < 1)
            {
                FDataModel.WettedAreaExponent = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
            }

            // Added in revision 2: the disengagement inputs and results and the two-phase relief
            // flags.
            if (storedVersion < 2)
            {
                FDataModel.CalculateDisengagement = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                FDataModel.VesselModel = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                FDataModel.DisengagementRegime = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
                FDataModel.C0ChurnTurbulent = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
                FDataModel.C0Bubbly = new AcsSeProcessDouble(this.ModelRegistry.AdbTop);
                FDataModel.FullVesselArea = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.FullVesselHeatInput = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.HeatOfVaporizationAtSet = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.VaporGenerationRate = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.SuperficialVaporVelocity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.CharacteristicBubbleRiseVelocity = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.DisengagementLiquidLevelForSwell = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.DisengagementLiquidLevelForEntrainment = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.DisengagementLiquidLevel = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
                FDataModel.IsTwoPhaseRelief = new AcsSeProcessBool(this.ModelRegistry.AdbTop);
                FDataModel.InitialTwoPhaseVaporMassFraction = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
			}

			// Added in revision 3: the vapor and two-phase relief rates and required areas plus
			// the selected relief source and regime.
			if(storedVersion < 3)
			{
				FDataModel.VaporReliefRate = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
				FDataModel.VaporRequiredArea = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
				FDataModel.TwoPhaseReliefRate = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
				FDataModel.TwoPhaseRequiredArea = new AcsSeProcessQuantity(this.ModelRegistry.AdbTop);
				FDataModel.SelectedReliefSource = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
				FDataModel.SelectedRelief = new AcsSeProcessInt(this.ModelRegistry.AdbTop);
			}
		}

		/// <summary>
		/// Path for new objects only: -1 creates storage for every fire field whatever the
		/// revision. CreateNew calls this before Initialize, so each wrapper built in
		/// BoilerplateInitialize finds its storage object already there.
		/// </summary>
		protected override void CreateConstiuentDataModels()
		{
			/* PATTERN */	base.CreateConstiuentDataModels();
							CreateFireProcessVarsByVersionAdded(-1);
		}
		#endregion


		#region Initialization, Recall, and Reset
		/// <summary>
		/// Wraps each storage object in a typed process variable with a fixed fieldIdent. Variables
		/// given a defaultValueVar draw their default from the registry's DefaultValueDefiner.
		/// </summary>
		protected override void BoilerplateInitialize()
        {
            /* PATTERN */            base.BoilerplateInitialize();
            /* PATTERN */
                                     FireDescription = new ProcessString(this, FDataModel.FireDescription, fieldIdent: Guid.ParseExact("EA0FF097-68AC-4BE2-947D-83FD133904E2", "D"));
                                     // Enum variables are stored as AcsSeProcessInt, as the
                                     // matching fields in CreateFireProcessVarsByVersionAdded
                                     // show.
                                     CalculationMethod = new ProcessEnum<Infrastructure.FireCalcMethod>(this, FDataModel.CalculationMethod, fieldIdent: Guid.ParseExact("B1156BF1-D4EB-4C56-9F84-435B4B217552", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_CalculationMethod);
                                     IsAdequateDrainage = new ProcessBool(this, FDataModel.IsAdequateDrainage, fieldIdent: Guid.ParseExact("47FE6BC6-3EB5-4A63-BF8C-C3D3247C51E3", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_IsAdequateDrainage);
                                     InitialLatentHeatFraction = new ProcessFraction(this, FDataModel.InitialLatentHeatFraction, fieldIdent: Guid.ParseExact("0EBF3E33-10AE-4FB3-BB85-417A6F7123D7", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_InitialLatentHeatFraction);
                                     FinalLatentHeatFraction = new ProcessFraction(this, FDataModel.FinalLatentHeatFraction, fieldIdent: Guid.ParseExact("A8462A0D-2DCA-4838-8580-FD190D45E690", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_FinalLatentHeatFraction);
                                     MaxAllowedWallTemperature = new ProcessTemperature(this, FDataModel.MaxAllowedWallTemperature, fieldIdent: Guid.ParseExact("83E37EE6-9CB0-412F-80D0-309670D5993A", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_MaxAllowedWallTemperature);
                                     // No defaultValueVar here. FireDescription, FluidTemperature,
                                     // the vessel area and heat input, the generation rate,
                                     // velocities, levels, two-phase fields and relief results
                                     // also take no default from the DefaultValueDefiner;
                                     // SelectedReliefSource is the only revision-3 field that
                                     // does.
                                     ExposedArea = new ProcessArea(this, FDataModel.ExposedArea, fieldIdent: Guid.ParseExact("AFCB6B0F-D64F-4A69-8C13-72633ED7F820", "D"));
                                     CalculatedHeatInput = new ProcessPower(this, FDataModel.CalculatedHeatInput, fieldIdent: Guid.ParseExact("7BF8933D-2612-4430-986B-31C9CA6C8E81", "D"));
                                     FluidLatentHeat = new ProcessSpecificEnergy(this, FDataModel.FluidLatentHeat, fieldIdent: Guid.ParseExact("04239B18-5F93-473A-8B58-82124446A72B", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_FluidLatentHeat);
                                     FluidTemperature = new ProcessTemperature(this, FDataModel.FluidTemperature, fieldIdent: Guid.ParseExact("D72B74DC-E8F4-45B8-BACC-FB5189E336D0", "D"));
                                     CalculateLatentHeat = new ProcessBool(this, FDataModel.CalculateLatentHeat, fieldIdent: Guid.ParseExact("37185E56-0C6F-4B25-A5A6-5A9FD1B1905B", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_CalculateLatentHeat);
                                     IncludeSensibleHeat = new ProcessBool(this, FDataModel.IncludeSensibleHeat, fieldIdent: Guid.ParseExact("AFC1A14E-38E2-4CB1-BD06-2E3E2A00928E", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_IncludeSensibleHeat);
                                     GasCorrectionFactor = new ProcessDouble(this, FDataModel.GasCorrectionFactor, fieldIdent: Guid.ParseExact("65EFD515-C29A-4C7E-A39B-BAA227673132", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_GasCorrectionFactor);
                                     UseIdealGasAssumption = new ProcessBool(this, FDataModel.UseIdealGasAssumption, fieldIdent: Guid.ParseExact("9683D07F-F70C-4C95-9DFE-38F56B2CAD28", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_UseIdealGasAssumption);
                                     WettedAreaExponent = new ProcessDouble(this, FDataModel.WettedAreaExponent, fieldIdent: Guid.ParseExact("E8C756D0-0758-4D35-B3A6-A63332C8CD4A", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_WettedAreaExponent);
                                     CalculateDisengagement = new ProcessBool(this, FDataModel.CalculateDisengagement, fieldIdent: Guid.ParseExact("4C6BF340-0AB9-48CE-A1B9-664F4CC7CD6A", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_CalculateDisengagement);
                                     VesselModel = new ProcessEnum<PSVSizingEngine.DisengagementVesselFlowModel>(this, FDataModel.VesselModel, fieldIdent: Guid.ParseExact("D6BEEABC-D6DE-4E54-AD8E-E067787AE2CC", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_VesselModel);
                                     DisengagementRegime = new ProcessEnum<PSVSizingEngine.DisengagementRegime>(this, FDataModel.DisengagementRegime, fieldIdent: Guid.ParseExact("29F40F7E-BF58-48AE-A21B-8490E81EDA7A", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_DisengagementRegime);
                                     C0ChurnTurbulent = new ProcessDouble(this, FDataModel.C0ChurnTurbulent, fieldIdent: Guid.ParseExact("44EDC05C-3B80-49B5-9BD6-B11AAAD23BCB", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_C0ChurnTurbulent);
                                     C0Bubbly = new ProcessDouble(this, FDataModel.C0Bubbly, fieldIdent: Guid.ParseExact("7EFD28D0-6183-400F-92A5-1F570B1B5F85", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_C0Bubbly);
                                     FullVesselArea = new ProcessArea(this, FDataModel.FullVesselArea, fieldIdent: Guid.ParseExact("F3FFCAE0-0B6A-4731-9B65-AC3B5E9C9E65", "D"));
                                     FullVesselHeatInput = new ProcessPower(this, FDataModel.FullVesselHeatInput, fieldIdent: Guid.ParseExact("D14F8E88-F38E-411F-9E9B-21DBF13FA852", "D"));
                                     HeatOfVaporizationAtSet = new ProcessSpecificEnergy(this, FDataModel.HeatOfVaporizationAtSet, fieldIdent: Guid.ParseExact("E0AAAD8B-84C1-4711-811F-1907FF750768", "D"), defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_HeatOfVaporizationAtSet);
                                     VaporGenerationRate = new ProcessMassFlow(this, FDataModel.VaporGenerationRate, fieldIdent: Guid.ParseExact("B20916EE-F546-4A34-848A-696535FE17AD", "D"));
                                     SuperficialVaporVelocity = new ProcessVelocity(this, FDataModel.SuperficialVaporVelocity, fieldIdent: Guid.ParseExact("C36DBABB-99B2-409F-A152-A4C0CBDE615A", "D"));
                                     CharacteristicBubbleRiseVelocity = new ProcessVelocity(this, FDataModel.CharacteristicBubbleRiseVelocity, fieldIdent: Guid.ParseExact("24688E97-A9C3-402B-BE71-6382D774F05F", "D"));
                                     DisengagementLiquidLevelForSwell = new ProcessDisplacement(this, FDataModel.DisengagementLiquidLevelForSwell, fieldIdent: Guid.ParseExact("004CFB77-3E5B-4BAF-B5DC-4CFC18442577", "D"));
                                     DisengagementLiquidLevelForEntrainment = new ProcessDisplacement(this, FDataModel.DisengagementLiquidLevelForEntrainment, fieldIdent: Guid.ParseExact("7545AF88-6842-4827-BE1B-09AFFA60D7BB", "D"));
                                     DisengagementLiquidLevel = new ProcessDisplacement(this, FDataModel.DisengagementLiquidLevel, fieldIdent: Guid.ParseExact("15B8B12A-2B2A-405B-8E02-BDFC074AB77E", "D"));
                                     IsTwoPhaseRelief = new ProcessBool(this, FDataModel.IsTwoPhaseRelief, fieldIdent: Guid.ParseExact("35203F98-53B6-4761-9DEC-EEFC2ECDF72B", "D"));
                                     InitialTwoPhaseVaporMassFraction = new ProcessFraction(this, FDataModel.InitialTwoPhaseVaporMassFraction, fieldIdent: Guid.ParseExact("A8DEA292-F5FE-468B-BE7D-E0D8C7419C37", "D"));
									 VaporReliefRate = new ProcessMassFlow(this, FDataModel.VaporReliefRate, fieldIdent: Guid.ParseExact("96A1580A-BF50-4D74-9520-8DF57B24216F", "D"));
									 VaporRequiredArea = new ProcessArea(this, FDataModel.VaporRequiredArea, fieldIdent: Guid.ParseExact("EAF1E1DE-5355-4BDD-BE28-318FA2302B0F", "D"));
									 TwoPhaseReliefRate = new ProcessMassFlow(this, FDataModel.TwoPhaseReliefRate, fieldIdent: Guid.ParseExact("0C6DD409-D0CF-461A-A1F0-1C4EC8B408AD", "D"));
									 TwoPhaseRequiredArea = new ProcessArea(this, FDataModel.TwoPhaseRequiredArea, fieldIdent: Guid.ParseExact("77AEFA8B-4014-4D0D-8D63-57ABD8D39205", "D"));
									 SelectedReliefSource = new ProcessEnum<Infrastructure.ProcessDataSource>(this, FDataModel.SelectedReliefSource, fieldIdent: Guid.ParseExact("80C2DEEC-0420-41F5-B811-535A1CCD8095", "D"),defaultValueVar: this.ModelRegistry.DefaultValueDefiner.Fire_SelectedReliefSource);
									 SelectedRelief = new ProcessEnum<Infrastructure.FluidPhaseRegime>(this, FDataModel.SelectedRelief, fieldIdent: Guid.ParseExact("B4F8B3E4-E9E2-4484-92D0-BDB63CBF4D1E", "D"));

									 // Each optional child wrapper gets a getter and a setter
									 // lambda over its data model slot. Assigning FireFlashManager
									 // or DisengagementFluid therefore writes the child's record
									 // back into FDataModel.
									 _fireFlashManager = new FireFlashManagerChild(this, () => FDataModel.FireFlashManager, dm => FDataModel.FireFlashManager = dm);
									 _disengagementFluid = new FluidChild(this, () => FDataModel.DisengagementFluid, dm => FDataModel.DisengagementFluid = dm);
									 // The vessel collection is passed directly instead of through
									 // getter and setter lambdas.
									 _vessels = new VesselExposedToFireChildren(this, FDataModel.Vessels);
        }

        /// <summary>
        /// Runs after base.CustomInitialize, once the CalculationMethod variable exists.
        /// </summary>
        protected override void CustomInitialize()
        {
            base.CustomInitialize();
            // Registers the updater as an affected action of CalculationMethod, so a change to
            // that variable triggers it.
            CalculationMethod.AddAffectedProcessAction(FireCalculationTypeUpdater.GetSingleton());
        }

        /// <summary>
        /// Loads the three child wrappers from their stored records after the base recall.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            /* PATTERN */            base.BoilerplateRecall();
            /* PATTERN */            _fireFlashManager.Recall();
            /* PATTERN */            _disengagementFluid.Recall();
            /* PATTERN */            _vessels.Recall();
        }

        /// <summary>
        /// After the base fix-up, resets only the variables the record's stored revision lacked.
        /// Example: stored revision 2 resets just the six revision-3 fields, and all older fields
        /// keep their loaded values.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            /* PATTERN */            base.BoilerplateRecallFixUp();
            /* PATTERN */            ResetFireProcessVarsByVersionAdded(StoredFireRevision);
        }

        /// <summary>
        /// Uses the same thresholds as CreateFireProcessVarsByVersionAdded. Both must list the same
        /// fields for each revision so every field created for an old record also gets reset.
        /// </summary>
        private void ResetFireProcessVarsByVersionAdded(int storedVersion)
        {
            // Reached only through the -1 passed by BoilerplateResetProcessVars.
            if (storedVersion < 0)
            {
                FireDescription.Reset(null);
                CalculationMethod.Reset(null);
                IsAdequateDrainage.Reset(null);
                InitialLatentHeatFraction.Reset(null);
                FinalLatentHeatFraction.Reset(null);
                MaxAllowedWallTemperature.Reset(null);
                ExposedArea.Reset(null);
                CalculatedHeatInput.Reset(null);
                FluidLatentHeat.Reset(null);
                FluidTemperature.Reset(null);
                CalculateLatentHeat.Reset(null);
                IncludeSensibleHeat.Reset(null);
                GasCorrectionFactor.Reset(null);
                UseIdealGasAssumption.Reset(null);
            }

            if (storedVersion < 1)
            {
                WettedAreaExponent.Reset(null);
            }

            if (storedVersion < 2)
            {
                CalculateDisengagement.Reset(null);
                VesselModel.Reset(null);
                DisengagementRegime.Reset(null);
                C0ChurnTurbulent.Reset(null);
                C0Bubbly.Reset(null);
                FullVesselArea.Reset(null);
                FullVesselHeatInput.Reset(null);
                HeatOfVaporizationAtSet.Reset(null);
                VaporGenerationRate.Reset(null);
                SuperficialVaporVelocity.Reset(null);
                CharacteristicBubbleRiseVelocity.Reset(null);
                DisengagementLiquidLevelForSwell.Reset(null);
                DisengagementLiquidLevelForEntrainment.Reset(null);
                DisengagementLiquidLevel.Reset(null);
                IsTwoPhaseRelief.Reset(null);
                InitialTwoPhaseVaporMassFraction.Reset(null);
            }
			// Revision-3 fields. A loaded record at revision 3 skips every block, so its values
			// are left as stored.
			if(storedVersion < 3)
			{
				VaporReliefRate.Reset(null);
				VaporRequiredArea.Reset(null);
				TwoPhaseReliefRate.Reset(null);
				TwoPhaseRequiredArea.Reset(null);
				SelectedReliefSource.Reset(null);
				SelectedRelief.Reset(null);
			}
		}

		/// <summary>
		/// Full reset for new objects: -1 resets every fire variable whatever the stored revision.
		/// </summary>
		protected override void BoilerplateResetProcessVars()
        {
            /* PATTERN */            base.BoilerplateResetProcessVars();
            /* PATTERN */            ResetFireProcessVarsByVersionAdded(-1);
        }
        #endregion

        #region Child handling
        /// <summary>
        /// Removes the children and every process variable, then runs the base deletion last.
        /// </summary>
        protected override void BoilerplateDelete()
        {

            // The flash manager and disengagement fluid may not exist, hence the null checks. The
            // vessel wrapper is cleared unconditionally.
            if (FireFlashManager != null) { FireFlashManager.Delete(); }
            if (DisengagementFluid != null) { DisengagementFluid.Delete(); }
            _vessels.Clear();
            FireDescription.Delete();
            CalculationMethod.Delete();
            IsAdequateDrainage.Delete();
            InitialLatentHeatFraction.Delete();
            FinalLatentHeatFraction.Delete();
            MaxAllowedWallTemperature.Delete();
            ExposedArea.Delete();
            CalculatedHeatInput.Delete();
            FluidLatentHeat.Delete();
            FluidTemperature.Delete();
            CalculateLatentHeat.Delete();
            IncludeSensibleHeat.Delete();
            GasCorrectionFactor.Delete();
            UseIdealGasAssumption.Delete();
            WettedAreaExponent.Delete();
            CalculateDisengagement.Delete();
            VesselModel.Delete();
            DisengagementRegime.Delete();
            C0ChurnTurbulent.Delete();
            C0Bubbly.Delete();
            FullVesselArea.Delete();
            FullVesselHeatInput.Delete();
            HeatOfVaporizationAtSet.Delete();
            VaporGenerationRate.Delete();
            SuperficialVaporVelocity.Delete();
            CharacteristicBubbleRiseVelocity.Delete();
            DisengagementLiquidLevelForSwell.Delete();
            DisengagementLiquidLevelForEntrainment.Delete();
            DisengagementLiquidLevel.Delete();
            IsTwoPhaseRelief.Delete();
            InitialTwoPhaseVaporMassFraction.Delete();
			VaporReliefRate.Delete();
			VaporRequiredArea.Delete();
			TwoPhaseReliefRate.Delete();
			TwoPhaseRequiredArea.Delete();
			SelectedReliefSource.Delete();
			SelectedRelief.Delete();

			/* PATTERN */			base.BoilerplateDelete();
        }
        #endregion

        #region More ReliefLoadCalc members
        /// <summary>
        /// Typed view of the base DataModel. The constructor accepts only AcsSeFire, so the cast
        /// holds.
        /// </summary>
        private AcsSeFire FDataModel { get { return (AcsSeFire)DataModel; } }

        /// <summary>
        /// Fire-specific revision kept in the record, separate from the base version number. Both
        /// fix-up paths read it and UpdateVersionNumber writes it.
        /// </summary>
        private int StoredFireRevision
        {
            get { return FDataModel.StoredFireRevision; }
            set { FDataModel.StoredFireRevision = value; }
        }

        /// <summary>
        /// These wrappers are assigned only in BoilerplateInitialize and are null before it runs.
        /// </summary>
        public ProcessString FireDescription { get; private set; }
        public ProcessEnum<FireCalcMethod> CalculationMethod { get; private set; }
        public ProcessBool IsAdequateDrainage { get; private set; }
        public ProcessFraction InitialLatentHeatFraction { get; private set; }
        public ProcessFraction FinalLatentHeatFraction { get; private set; }
        public ProcessTemperature MaxAllowedWallTemperature { get; private set; }
        public ProcessArea ExposedArea { get; private set; }
        public ProcessPower CalculatedHeatInput { get; private set; }
        public ProcessSpecificEnergy FluidLatentHeat { get; private set; }
        public ProcessTemperature FluidTemperature { get; private set; }
        public ProcessBool CalculateLatentHeat { get; private set; }
        public ProcessBool IncludeSensibleHeat { get; private set; }
        public ProcessDouble GasCorrectionFactor { get; private set; }
        public ProcessBool UseIdealGasAssumption { get; private set; }
        public ProcessDouble WettedAreaExponent { get; private set; }
        public ProcessBool CalculateDisengagement { get; private set; }
        public ProcessEnum<PSVSizingEngine.DisengagementVesselFlowModel> VesselModel { get; private set; }
        public ProcessEnum<PSVSizingEngine.DisengagementRegime> DisengagementRegime { get; private set; }
        public ProcessDouble C0ChurnTurbulent { get; private set; }
        public ProcessDouble C0Bubbly { get; private set; }
        public ProcessArea FullVesselArea { get; private set; }
        public ProcessPower FullVesselHeatInput { get; private set; }
        public ProcessSpecificEnergy HeatOfVaporizationAtSet { get; private set; }
        public ProcessMassFlow VaporGenerationRate { get; private set; }
        public ProcessVelocity SuperficialVaporVelocity { get; private set; }
        public ProcessVelocity CharacteristicBubbleRiseVelocity { get; private set; }
        public ProcessDisplacement DisengagementLiquidLevelForSwell { get; private set; }
        public ProcessDisplacement DisengagementLiquidLevelForEntrainment { get; private set; }
        public ProcessDisplacement DisengagementLiquidLevel { get; private set; }
        public ProcessBool IsTwoPhaseRelief { get; private set; }
        public ProcessFraction InitialTwoPhaseVaporMassFraction { get; private set; }
		public ProcessMassFlow VaporReliefRate { get; private set; }
		public ProcessArea VaporRequiredArea { get; private set; }
		public ProcessMassFlow TwoPhaseReliefRate { get; private set; }
		public ProcessArea TwoPhaseRequiredArea { get; private set; }
		public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.ProcessDataSource> SelectedReliefSource { get; private set; }
		public ProcessEnum<BelneLia.EquipmentAnalysis.Infrastructure.FluidPhaseRegime> SelectedRelief { get; private set; }
		#endregion


		#region Fire-Specific class members
		/// <summary>
		/// May be null. UpdateFireCalculationMethod, CreateFlashManagerIfNull or CopyFrom create it
		/// on demand, and recall restores a saved one; reads and writes go through the child
		/// wrapper.
		/// </summary>
		public FireFlashManager FireFlashManager
        {
            get { return _fireFlashManager.Value; }
            private set { _fireFlashManager.Value = value; }
        }

        /// <summary>
        /// May be null. VerifyDisengagementFluid creates it on demand.
        /// </summary>
        public Fluid DisengagementFluid
        {
            get { return _disengagementFluid.Value; }
            private set { _disengagementFluid.Value = value; }
        }

        /// <summary>
        /// Read-only view, so callers add vessels through CreateVessel.
        /// </summary>
        public IReadOnlyList<VesselExposedToFire> Vessels
        {
            get { return _vessels.AsReadOnly(); }
        }
        #endregion

        #region Fire-Specific Methods
		/// <summary>
		/// Creates a flash manager only when a method is set, no manager exists yet, and the method
		/// is StandardRigorousVapor or LatentHeat.
		/// </summary>
		internal void UpdateFireCalculationMethod()
        {
            // The null check keeps an existing manager. Switching to another method later leaves
            // it in place, because nothing here removes it.
            if(CalculationMethod.Value.HasValue && FireFlashManager == null)
            {
                if(CalculationMethod.Value.Value == FireCalcMethod.StandardRigorousVapor || CalculationMethod.Value.Value == FireCalcMethod.LatentHeat )
                {
                    // Inside this class FireFlashManager names both the property and its type; the
                    // static CreateNew call binds to the type.
                    FireFlashManager = FireFlashManager.CreateNew(AdbTop);
                }
            }
        }

       

        /// <summary>
        /// Creates the vessel in this model's AdbTop and appends it through the wrapper. The new
        /// vessel is returned for the caller to fill in.
        /// </summary>
        public VesselExposedToFire CreateVessel()
        {
            VesselExposedToFire vesselToAdd = VesselExposedToFire.CreateNew(AdbTop);
            _vessels.Add(vesselToAdd);
            return vesselToAdd;
        }

   /// <summary>
   /// Repeated calls keep the manager that already exists.
   /// </summary>
   public void CreateFlashManagerIfNull()
        {
            if(this.FireFlashManager == null)
            {
                this.FireFlashManager = FireFlashManager.CreateNew(AdbTop);
            }
        }

        #endregion
        #region Copy
        /// <summary>
        /// Copies base values first, then the optional children. This override copies no vessels
        /// itself.
        /// </summary>
        public override void CopyFrom(BaseModel model, bool onlyUserSpecified)
		{
			base.CopyFrom(model, onlyUserSpecified);

			// Throws InvalidCastException when model is not a Fire.
			Fire otherModel = (Fire)model;
			// A child is copied only when the source has one, and the target creates its own first
			// if it is missing. When the source lacks a child, the target's existing child is kept
			// untouched.
			if(otherModel.FireFlashManager != null)
            {
                CreateFlashManagerIfNull();
                this.FireFlashManager.CopyFrom(otherModel.FireFlashManager, onlyUserSpecified);
            }
            if (otherModel.DisengagementFluid != null)
            {
                VerifyDisengagementFluid();
                this.DisengagementFluid.CopyFrom(otherModel.DisengagementFluid, onlyUserSpecified);
            }
		}

        /// <summary>
        /// Ensures a disengagement fluid exists before use; CopyFrom calls it before copying into
        /// the fluid. Repeated calls keep the existing fluid.
        /// </summary>
        public void VerifyDisengagementFluid()
        {
            if (this.DisengagementFluid == null)
            {
                this.DisengagementFluid = Models.Fluid.CreateNew(AdbTop);
            }
        }

        #endregion
    }
}
