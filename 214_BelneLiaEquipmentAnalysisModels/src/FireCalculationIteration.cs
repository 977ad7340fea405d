/*
 * Holds one iteration's values of a fire calculation as a stored model. The values are time,
 * thermodynamic state, mass and volume flows, areas, heat input, vapor flows and fraction, a
 * max-iteration flag and fluid properties. CreateNew builds, stamps and registers a new record,
 * while ReInstantiate wraps an existing one. The create and reset helpers share revision
 * thresholds, so a record saved at an older revision gains only the fields added since: fields
 * were added at revisions 1 and 4. Revisions 2, 3 and 5 changed how stored values are read, and
 * CustomRecallFixUp migrates those on recall.
 */
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using System;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class FireCalculationIteration :
        BaseModel
    {
        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();
            // For records saved before revision 2, each non-empty volume flow's number is read in
            // m3/s and specified again with m3/h as its unit. A stored value read as 2.0 m3/s
            // therefore becomes 2.0 m3/h. The three blocks are cumulative, so a revision 1 record
            // runs all of them in order.
            if (StoredFireCalculationIterationRevision < 2)
            {
                double value;

                // Empty values are skipped, so they stay empty instead of being given a unit and
                // specifier.
                if (!VolumeFlow.IsEmpty)
                {
                    value = VolumeFlow.ValueIn(Units.m3_per_s);

                    // A user-specified value stays user-specified; any other specifier type
                    // becomes a calculation specifier.
                    var specifier = VolumeFlow.SpecifierType != SpecifierType.User
                                ? (IVariableSpecifier)new CalculationSpecifier()
                                : new UserSpecifier();
                    VolumeFlow.Specify(value, Units.m3_per_h, specifier);
                }

                if (!VaporVolumeFlow.IsEmpty)
                {
                    value = VaporVolumeFlow.ValueIn(Units.m3_per_s);

                    var specifier = VaporVolumeFlow.SpecifierType != SpecifierType.User
                                ? (IVariableSpecifier)new CalculationSpecifier()
                                : new UserSpecifier();
                    VaporVolumeFlow.Specify(value, Units.m3_per_h, specifier);
                }
            }

            // Before revision 3, the vapor volume and mass flows, when present, are copied into
            // the total volume and mass flows. This runs after the revision 2 unit change, so the
            // copied vapor volume flow already carries m3/h.
            if (StoredFireCalculationIterationRevision < 3)
            {
                if (!VaporVolumeFlow.IsEmpty)
                {
                    VolumeFlow.TrySpecifyFrom(VaporVolumeFlow);
                }

                if (!VaporMassFlow.IsEmpty)
                {
                    MassFlow.TrySpecifyFrom(VaporMassFlow);
                }
            }

            // Before revision 5, the vapor fraction's number is read in Units.One and specified
            // again with Units.Percent, so 0.25 becomes 0.25 %. The specifier is kept as in the
            // flow migrations.
            if (StoredFireCalculationIterationRevision < 5)
            {
                if (!VaporFraction.IsEmpty)
                {
                    var value = VaporFraction.ValueIn(Units.One);

                    var specifier = VaporFraction.SpecifierType != SpecifierType.User
                                ? (IVariableSpecifier)new CalculationSpecifier()
                                : new UserSpecifier();
                    VaporFraction.Specify(value, Units.Percent, specifier);
                }
            }
        }

        protected FireCalculationIteration(ModelRegistry modelRegistry, AcsSeFireCalculationIteration dataModel)
            : base(modelRegistry, dataModel) { }

        /// <summary>
        /// UpdateVersionNumber writes this value only on create. The create, reset and recall
        /// branches compare the stored revision against 0, 1, 2, 3, 4 and 5.
        /// </summary>
        private static int ModelRevision { get { return 5; } }
        private AcsSeFireCalculationIteration FciDataModel { get { return (AcsSeFireCalculationIteration)DataModel; } }
        /// <summary>
        /// The revision is stored on the data record, so it is recalled with the record.
        /// </summary>
        private int StoredFireCalculationIterationRevision { get { return FciDataModel.StoredFireCalculationIterationRevision; } set { FciDataModel.StoredFireCalculationIterationRevision = value; } }

        public ProcessBool IsMultiphaseCalculation { get; private set; }

        public ProcessTime Time { get; private set; }
        public ProcessTemperature Temperature { get; private set; }
        public ProcessMassDensity Density { get; private set; }
        public ProcessSpecificEnergy Enthalpy { get; private set; }
        public ProcessSpecificEntropy Entropy { get; private set; }
        public ProcessMassFlow MassFlow { get; private set; }
        public ProcessVolumeFlow VolumeFlow { get; private set; }
        public ProcessMassFlux MassFlux { get; private set; }
        public ProcessArea Area { get; private set; }
        public ProcessArea WettedSurfaceArea { get; private set; }
        public ProcessPower HeatInput { get; private set; }
        public ProcessEnergy TotalHeatFlow { get; private set; }
        public ProcessMassFlow VaporMassFlow { get; private set; }
        public ProcessVolumeFlow VaporVolumeFlow { get; private set; }
        public ProcessFraction VaporFraction { get; private set; }
        public ProcessBool IsMaxIteration { get; private set; }

        //fluid flow results
        public ProcessDouble Compressibility { get; private set; }
        public ProcessDouble SpecificHeatRatio { get; private set; }
        public ProcessDouble MolecularWeight { get; private set; }
        public ProcessDoubleArray MoleFractions { get; private set; }

        public static FireCalculationIteration CreateNew(IAdbTop adbTop)
        {
            var newModel = new AcsSeFireCalculationIteration(adbTop);

            var modelRegistry = ModelRegistry.GetModelRegistry(adbTop);

            var newFciModel = new FireCalculationIteration(modelRegistry, newModel);

            // The data objects must exist before Initialize, because each wrapper built there
            // reads its field from FciDataModel.
            newFciModel.CreateConstiuentDataModels();
            newModel.ModelTypeGuid = Models.ModelBuilder.FireCalculationIterationGuid.ToString("D");
            newFciModel.Initialize();
            // Stamping revision 5 here means a new record skips every create, reset and migration
            // branch when it is recalled later.
            newFciModel.UpdateVersionNumber();
            newFciModel.ResetProcessVars();
            newFciModel.CustomCreateNew();

            modelRegistry.RegisterNewModel(newFciModel);

            return newFciModel;
        }

        /// <summary>
        /// Only wraps an existing record. It creates no data objects, builds no wrappers and
        /// registers nothing.
        /// </summary>
        public static FireCalculationIteration ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            var acsModel = new AcsSeFireCalculationIteration(dataRecord);
            return new FireCalculationIteration(modelRegistry, acsModel);
        }

        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredFireCalculationIterationRevision = ModelRevision;
        }

        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();

            // Creates only the data objects added after the stored revision. A record at revision
            // 0 gets IsMaxIteration plus the four fluid-property objects, one at revisions 1 to 3
            // gets just the fluid-property objects, and one at 4 or 5 gets none.
            CreateFireCalculationIterationProcessVarsByVersionAdded(StoredFireCalculationIterationRevision);
        }

        /// <summary>
        /// The thresholds are cumulative, so -1 creates all twenty-one data objects. Each later
        /// block covers the fields added at that revision and must stay in step with the matching
        /// reset helper.
        /// </summary>
        private void CreateFireCalculationIterationProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0) // create all
            {
                FciDataModel.IsMultiphaseCalculation = new AcsSeProcessBool(ModelRegistry.AdbTop);
                // Every physical quantity uses the generic AcsSeProcessQuantity data type. Its
                // kind, such as time, temperature or flow, comes from the typed wrapper built for
                // it in BoilerplateInitialize.
                FciDataModel.Time = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.Temperature = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.Density = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.Enthalpy = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.Entropy = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.MassFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.VolumeFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.MassFlux = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.Area = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.WettedSurfaceArea = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.HeatInput = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.TotalHeatFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.VaporMassFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.VaporVolumeFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                FciDataModel.VaporFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
            }

            // IsMaxIteration was added at revision 1.
            if (storedVersion < 1)
            {
                FciDataModel.IsMaxIteration = new AcsSeProcessBool(ModelRegistry.AdbTop);
            }
            
            // The fluid properties were added at revision 4. Revisions 2, 3 and 5 have no branch
            // here because their changes are value migrations, not new fields.
            if (storedVersion < 4)
            {
                FciDataModel.Compressibility = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                FciDataModel.SpecificHeatRatio = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                FciDataModel.MolecularWeight = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                FciDataModel.MoleFractions = new AcsSeProcessDoubleArray(ModelRegistry.AdbTop);
            }
        }

        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();

            // -1 passes every threshold, so a new record gets all of its data objects.
            CreateFireCalculationIterationProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();

            // Each wrapper pairs one data object with a fixed field GUID and has no default-value
            // source, so its data object must already exist when this runs.
            IsMultiphaseCalculation = new ProcessBool(this, FciDataModel.IsMultiphaseCalculation, new Guid("FAE8AE85-DFDA-4786-82D4-3D2EBEFC8A75"));
            Time = new ProcessTime(this, FciDataModel.Time, new Guid("53514AA6-0D4D-4F1F-AE65-8A2022FCF678"));
            Temperature = new ProcessTemperature(this, FciDataModel.Temperature, new Guid("D15C4048-785E-4F85-AB14-EA472EF84C71"));
            Density = new ProcessMassDensity(this, FciDataModel.Density, new Guid("A9532A81-AF13-4575-89CC-26D6CF80E348"));
            Enthalpy = new ProcessSpecificEnergy(this, FciDataModel.Enthalpy, new Guid("34B182E6-CB70-4DD6-AF9B-DDECED8FC6CD"));
            Entropy = new ProcessSpecificEntropy(this, FciDataModel.Entropy, new Guid("A956E595-CE8B-4D2A-BFE6-05D613F701FC"));
            MassFlow = new ProcessMassFlow(this, FciDataModel.MassFlow, new Guid("828175B7-5857-4BC2-9903-22A000C6CCAD"));
            VolumeFlow = new ProcessVolumeFlow(this, FciDataModel.VolumeFlow, new Guid("57A3A7ED-4B03-47DB-A258-18541FD3D30A"));
            MassFlux = new ProcessMassFlux(this, FciDataModel.MassFlux, new Guid("A96BCA8C-2129-4225-B7F5-756A1092F1A4"));
            Area = new ProcessArea(this, FciDataModel.Area, new Guid("39195B56-8174-49F0-9175-3BA871087277"));
            WettedSurfaceArea = new ProcessArea(this, FciDataModel.WettedSurfaceArea, new Guid("9623585A-0366-4199-ADDE-CC5F1B6B5237"));
            HeatInput = new ProcessPower(this, FciDataModel.HeatInput, new Guid("5EADC8F7-DA37-44DC-9931-1142EC9086BC"));
            TotalHeatFlow = new ProcessEnergy(this, FciDataModel.TotalHeatFlow, new Guid("D795F68F-3F16-48CB-9229-8A557C826D27"));
            VaporMassFlow = new ProcessMassFlow(this, FciDataModel.VaporMassFlow, new Guid("54FCD4F0-7E95-4E55-8D0F-1F5641DDD23F"));
            VaporVolumeFlow = new ProcessVolumeFlow(this, FciDataModel.VaporVolumeFlow, new Guid("D494E162-0416-48F0-B67B-2D98D88F701F"));
            VaporFraction = new ProcessFraction(this, FciDataModel.VaporFraction, new Guid("1391B08F-C7AD-4982-B5CF-101C46CE8D49"));
            IsMaxIteration = new ProcessBool(this, FciDataModel.IsMaxIteration, new Guid("345BAC0C-4EB2-431F-A083-0855AC532651"));

            // The fluid properties are unitless doubles plus an array, unlike the unit-bearing
            // quantities above.
            Compressibility = new ProcessDouble(this, FciDataModel.Compressibility, new Guid("3150F458-ED62-4E24-BA9D-58B67FB2DD06"));
            SpecificHeatRatio = new ProcessDouble(this, FciDataModel.SpecificHeatRatio, new Guid("9B803C08-D2E9-4C7B-9A14-0438D62E1CD3"));
            MolecularWeight = new ProcessDouble(this, FciDataModel.MolecularWeight, new Guid("B9421932-FFC9-41D6-9CD4-B59D059A3C0D"));
            MoleFractions = new ProcessDoubleArray(this, FciDataModel.MoleFractions, new Guid("87D435E4-2529-4F67-9DC5-7CFED44963F1"));
        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
        }

        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();

            // Resets only the fields added after the stored revision. A revision 0 record resets
            // IsMaxIteration and the fluid properties and keeps every recalled older value.
            ResetFireCalculationIterationProcessVarsByVersionAdded(StoredFireCalculationIterationRevision);
        }

        /// <summary>
        /// Uses the same thresholds as the create helper, so every newly created data object also
        /// starts from a reset value.
        /// </summary>
        private void ResetFireCalculationIterationProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                IsMultiphaseCalculation.Reset();
                Time.Reset();
                Temperature.Reset();
                Density.Reset();
                Enthalpy.Reset();
                Entropy.Reset();
                MassFlow.Reset();
                VolumeFlow.Reset();
                MassFlux.Reset();
                Area.Reset();
                WettedSurfaceArea.Reset();
                HeatInput.Reset();
                TotalHeatFlow.Reset();
                VaporMassFlow.Reset();
                VaporVolumeFlow.Reset();
                VaporFraction.Reset();
            }
            if (storedVersion < 1)
            {
                IsMaxIteration.Reset();
            }
            if (storedVersion < 4)
            {
                Compressibility.Reset();
                SpecificHeatRatio.Reset();
                MolecularWeight.Reset();
                MoleFractions.Reset();
            }
        }

        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            // -1 resets all twenty-one fields; this is the path CreateNew takes.
            ResetFireCalculationIterationProcessVarsByVersionAdded(-1);
        }

        protected override void BoilerplateDelete()
        {
            // Deletes every wrapper, one for each data object, before the base delete runs.
            IsMultiphaseCalculation.Delete();
            Time.Delete();
            Temperature.Delete();
            Density.Delete();
            Enthalpy.Delete();
            Entropy.Delete();
            MassFlow.Delete();
            VolumeFlow.Delete();
            MassFlux.Delete();
            Area.Delete();
            WettedSurfaceArea.Delete();
            HeatInput.Delete();
            TotalHeatFlow.Delete();
            VaporMassFlow.Delete();
            VaporVolumeFlow.Delete();
            VaporFraction.Delete();
            IsMaxIteration.Delete();
            Compressibility.Delete();
            SpecificHeatRatio.Delete();
            MolecularWeight.Delete();
            MoleFractions.Delete();
            base.BoilerplateDelete();
        }
    }
}
