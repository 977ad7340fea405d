/*
 * Models a relief-load case for a failed control valve, keeping valve sizing inputs and results as
 * process variables backed by an AcsSeControlValveFailure data record. A new model is built by
 * CreateNew: it creates every sub-record, initializes the model, stamps the current revision,
 * resets the variables to defaults, creates two fluids and registers the model. ReInstantiate only
 * wraps an existing record. The fix-up overrides then compare the stored revision against
 * ModelRevision so that only variables added after that revision are created and reset. A single
 * shared updater, attached to ValveTypeValue, keeps ValveTypeDescription in step with the selected
 * maker and type by looking the name up in a static repository.
 */
using System;

using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class ControlValveFailure : ReliefLoadCalculation
    {
        /// <summary>
        /// Attaches the shared description updater to ValveTypeValue, so each later change to the
        /// type re-derives ValveTypeDescription. The same updater instance serves every model,
        /// which is why it finds its model through the changed variable.
        /// </summary>
        protected override void CustomInitialize()
        {
            base.CustomInitialize();
            ValveTypeValue.AddAffectedProcessAction(ControlValveDescriptionUpdater.GetSingleton());
        }

        /// <summary>
        /// Runs only on fresh creation, after the variables have been reset. A recalled model gets
        /// its fluids back through BoilerplateRecall instead.
        /// </summary>
        protected override void CustomCreateNew()
        {
            base.CustomCreateNew();
            UpstreamFluid = Fluid.CreateNew(AdbTop);
            ReliefFluid = Fluid.CreateNew(AdbTop);
        }

        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();
            // Records saved before revision 1 carry no description, and the updater only fires
            // when an input changes. The description is therefore derived once here from the saved
            // maker and type. For example, a record stored at revision 0 with both values set gets
            // its name specified, while a record with either value empty keeps the value set by
            // the fix-up reset.
            if (StoredControlValveFailureRevision < 1 && !ValveTypeValue.IsEmpty && !ValveMaker.IsEmpty)
            {
                // Value is nullable; the two IsEmpty checks above guard these unwraps from falling
                // back to the type's default.
                ControlValveMaker valveMaker = ValveMaker.Value.GetValueOrDefault();
                int valveType = ValveTypeValue.Value.GetValueOrDefault();
                ValveTypeDescription.Specify(ValveTypeRepository.GetValveType(valveMaker, valveType).Name, new CalculationSpecifier());
            }
        }

        /// <summary>
        /// Copies the base values first and then the upstream fluid's values, passing
        /// onlyUserSpecified through. The cast throws InvalidCastException when model is not a
        /// ControlValveFailure.
        /// </summary>
        public override void CopyFrom(BaseModel model, bool onlyUserSpecified)
        {
            base.CopyFrom(model, onlyUserSpecified);
            var copyModel = (ControlValveFailure)model;
            UpstreamFluid.CopyFrom(copyModel.UpstreamFluid, onlyUserSpecified);
        }
        /// <summary>
        /// Protected, so instances come from CreateNew (a new record) or ReInstantiate (an existing
        /// record).
        /// </summary>
        protected ControlValveFailure(ModelRegistry modelRegistry, BelneLia.Adb.Acs.AcsSeControlValveFailure dataModel)
            : base(modelRegistry, dataModel)
        {
        }

        /// <summary>
        /// Current schema revision, stamped into the record by UpdateVersionNumber. The two
        /// ByVersionAdded methods test the stored value against thresholds 0 and 1. A variable
        /// added in a later revision needs its own block, with the new number, in both of those
        /// methods.
        /// </summary>
        private static int ModelRevision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Typed view of the base DataModel. The cast throws if the model was built over some other
        /// record type.
        /// </summary>
        private AcsSeControlValveFailure CvfDataModel
        {
            get { return (AcsSeControlValveFailure)DataModel; }
        }

        /// <summary>
        /// Revision persisted in the record itself. The fix-up methods read it to decide what an
        /// older record lacks, and UpdateVersionNumber overwrites it.
        /// </summary>
        private int StoredControlValveFailureRevision
        {
            get { return CvfDataModel.StoredControlValveFailureRevision; }
            set { CvfDataModel.StoredControlValveFailureRevision = value; }
        }

        /// <summary>
        /// Static and shared by every instance and by ControlValveDescriptionUpdater, which maps a
        /// maker and an integer type to a valve type with a Name.
        /// </summary>
        public static BelneLia.EquipmentAnalysis.Models.ControlValveTypeRepository ValveTypeRepository = new ControlValveTypeRepository();

        // Process variable declarations
        public ProcessMassFlow DesignFlowRate { get; private set; }
        public ProcessFraction Ratio { get; private set; }
        public ProcessDouble Kv { get; private set; }
        public ProcessEnum<FlowType> TypeFlow { get; private set; }
        public ProcessDouble Cv { get; private set; }
        public ProcessEnum<ProcessDataSource> CvDataSource { get; private set; }
        public ProcessDouble Cg { get; private set; }
        public ProcessDouble C1 { get; private set; }
        public ProcessDouble Km { get; private set; }
        public ProcessDouble Fp { get; private set; }
        public ProcessDouble Xt { get; private set; }
        public ProcessDouble Kc { get; private set; }
        public ProcessPressureDifference AllowablePressureDelta { get; private set; }
        public ProcessBool IsChoked { get; private set; }
        public ProcessBool IsCavitating { get; private set; }
        public ProcessBool IsFlashing { get; private set; }
        public ProcessBool IsCritical { get; private set; }
        public ProcessBool VaporEqnIsDominant { get; private set; }
        public ProcessEnum<ControlValveMaker> ValveMaker { get; private set; }
        public ProcessInt ValveTypeValue { get; private set; }
        /// <summary>
        /// Derived value: it is specified from ValveMaker and ValveTypeValue by the updater and by
        /// CustomRecallFixUp. Only ValveTypeValue carries the updater, and the maker is read at the
        /// moment the type changes.
        /// </summary>
        public ProcessString ValveTypeDescription { get; private set; }
        public ProcessFraction OpenFraction { get; private set; }
        public ProcessDouble ValveTypeOpening { get; private set; }
        public ProcessDouble FcpFac { get; private set; }
        public ProcessBool ModelLiquidValveChoking { get; private set; }
        public ProcessBool DoRigorousSizing { get; private set; }
        public ProcessBool DoRigorousCpCv { get; private set; }
        public ProcessMassFlow CalculatedMassFlow { get; private set; }
        public ProcessEnum<ControlValveSizingSource> MassFlowCalculationMethod { get; private set; }
        public ProcessEnum<ProcessDataSource> UpstreamTemperatureSource { get; private set; }
        public ProcessEnum<ProcessDataSource> UpstreamPressureSource { get; private set; }

        // Variable Reference declarations

        private FluidReference _upstreamFluid;
        /// <summary>
        /// Delegates to a FluidReference whose lambdas read and write the fluid slot of the data
        /// record. The private setter is used in CustomCreateNew.
        /// </summary>
        public Fluid UpstreamFluid
        {
            get { return _upstreamFluid.Value; }
            private set { _upstreamFluid.Value = value; }
        }
        private FluidReference _reliefFluid;
        public Fluid ReliefFluid
        {
            get { return _reliefFluid.Value; }
            private set { _reliefFluid.Value = value; }
        }

        // CreateNew for main object
        public static ControlValveFailure CreateNew(IAdbTop adbTop)
        {
            // A fresh record for this database top; its sub-records do not exist yet.
            AcsSeControlValveFailure dataModel = new AcsSeControlValveFailure(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            ControlValveFailure controlValveFailure = new ControlValveFailure(modelRegistry, dataModel);
            // Must come before Initialize, because BoilerplateInitialize wraps each CvfDataModel
            // sub-record in a process variable. The -1 revision makes every sub-record get
            // created.
            controlValveFailure.CreateConstiuentDataModels();
            // The "D" format gives the hyphenated form without braces.
            dataModel.ModelTypeGuid = ModelBuilder.ControlValveFailureGuid.ToString("D");
            controlValveFailure.Initialize();
            // Stamps revision 1, so a later reload of this record skips every version-gated fix-up
            // block.
            controlValveFailure.UpdateVersionNumber();
            controlValveFailure.ResetProcessVars();
            // Runs after ResetProcessVars, so the fluids are created on top of already-defaulted
            // variables.
            controlValveFailure.CustomCreateNew();
            modelRegistry.RegisterNewModel(controlValveFailure);
            return controlValveFailure;
        }

        /// <summary>
        /// Wraps an existing record only. Unlike CreateNew, it does not create sub-records,
        /// initialize the model, reset variables or register the model.
        /// </summary>
        public static ControlValveFailure ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSeControlValveFailure dataModel = new AcsSeControlValveFailure(dataRecord);
            return new ControlValveFailure(modelRegistry, dataModel);
        }

        /// <summary>
        /// Records ModelRevision in the persisted record after the base class has stamped its own
        /// version.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredControlValveFailureRevision = ModelRevision;
        }

        /// <summary>
        /// Creates the sub-records an older stored revision lacks. For example, stored revision 0
        /// creates only the ValveTypeDescription record, while stored revision 1 creates nothing.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            CreateControlValveFailureProcessVarsByVersionAdded(StoredControlValveFailureRevision);
        }

        /// <summary>
        /// The thresholds are cumulative: -1 passes both tests and creates all records, and 0
        /// passes only the second. The first block holds variables present from revision 0 onward,
        /// and the second holds the description added at revision 1.
        /// </summary>
        private void CreateControlValveFailureProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                CvfDataModel.DesignFlowRate = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CvfDataModel.Ratio = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CvfDataModel.Kv = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.TypeFlow = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CvfDataModel.Cv = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.CvDataSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CvfDataModel.Cg = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.C1 = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.Km = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.Fp = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.Xt = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.Kc = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.AllowablePressureDelta = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CvfDataModel.IsChoked = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.IsCavitating = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.IsFlashing = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.IsCritical = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.VaporEqnIsDominant = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.ValveMaker = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CvfDataModel.ValveTypeValue = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CvfDataModel.OpenFraction = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CvfDataModel.ValveTypeOpening = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.FcpFac = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                CvfDataModel.ModelLiquidValveChoking = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.DoRigorousSizing = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.DoRigorousCpCv = new AcsSeProcessBool(ModelRegistry.AdbTop);
                CvfDataModel.CalculatedMassFlow = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                CvfDataModel.MassFlowCalculationMethod = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CvfDataModel.UpstreamTemperatureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                CvfDataModel.UpstreamPressureSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }
            if (storedVersion < 1)
            {
                CvfDataModel.ValveTypeDescription = new AcsSeProcessString(ModelRegistry.AdbTop);
            }
        }

        /// <summary>
        /// Passing -1 creates every sub-record, as a brand-new model has none stored.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreateControlValveFailureProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Binds each process variable to its sub-record under a fixed GUID. Most variables also
        /// get a default from the registry's DefaultValueDefiner; TypeFlow, IsChoked, IsCavitating,
        /// IsFlashing, IsCritical, ValveTypeDescription and CalculatedMassFlow get none. This step
        /// reads CvfDataModel members, so the sub-records must already exist.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            DesignFlowRate = new ProcessMassFlow(this, CvfDataModel.DesignFlowRate, Guid.ParseExact("0C6D2BF5-DE12-4640-847A-C403207CEF1B", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_DesignFlowRate);
            Ratio = new ProcessFraction(this, CvfDataModel.Ratio, Guid.ParseExact("D11F0C17-6E57-4AFE-BA3E-298378AA6226", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Ratio);
            Kv = new ProcessDouble(this, CvfDataModel.Kv, Guid.ParseExact("2344B442-25A1-46CD-9697-CD2FECAFEBB2", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Kv);
            TypeFlow = new ProcessEnum<FlowType>(this, CvfDataModel.TypeFlow, Guid.ParseExact("F09D98E5-E542-456E-98BB-8728DD652C23", "D"));
            Cv = new ProcessDouble(this, CvfDataModel.Cv, Guid.ParseExact("5401F083-288A-4873-98D1-1A188197FCCC", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Cv);
            CvDataSource = new ProcessEnum<ProcessDataSource>(this, CvfDataModel.CvDataSource, Guid.ParseExact("64087317-6CF2-44DA-8996-7C01E37C0BD0", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_CvDataSource);
            Cg = new ProcessDouble(this, CvfDataModel.Cg, Guid.ParseExact("C91F014D-5323-489F-9BF4-44D35237717C", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Cg);
            C1 = new ProcessDouble(this, CvfDataModel.C1, Guid.ParseExact("F5C59DEB-B53F-4EB1-BF2B-87ED067C7407", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_C1);
            Km = new ProcessDouble(this, CvfDataModel.Km, Guid.ParseExact("7C07EAD5-B6D1-4CB1-90B9-A6945D68FE63", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Km);
            Fp = new ProcessDouble(this, CvfDataModel.Fp, Guid.ParseExact("60954129-6468-4771-BE8E-35E4954EFBEF", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Fp);
            Xt = new ProcessDouble(this, CvfDataModel.Xt, Guid.ParseExact("C0321DF8-2D48-41B1-990B-BE4246BE3419", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Xt);
            Kc = new ProcessDouble(this, CvfDataModel.Kc, Guid.ParseExact("60BEDB68-907A-4C14-9876-4B220C6DFFC6", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_Kc);
            AllowablePressureDelta = new ProcessPressureDifference(this, CvfDataModel.AllowablePressureDelta, Guid.ParseExact("9A88CA11-9A87-4168-9E08-B3F0A66C5ED1", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_AllowablePressureDelta);
            IsChoked = new ProcessBool(this, CvfDataModel.IsChoked, Guid.ParseExact("13690603-6DCC-4079-B296-E05F648F4440", "D"));
            IsCavitating = new ProcessBool(this, CvfDataModel.IsCavitating, Guid.ParseExact("D74569CD-8902-49AF-8A7C-A469E2727A73", "D"));
            IsFlashing = new ProcessBool(this, CvfDataModel.IsFlashing, Guid.ParseExact("10FA2242-1628-4A60-A214-372EF987CAFE", "D"));
            IsCritical = new ProcessBool(this, CvfDataModel.IsCritical, Guid.ParseExact("CDA0BEB5-D990-435A-9CCD-0692F145226D", "D"));
            VaporEqnIsDominant = new ProcessBool(this, CvfDataModel.VaporEqnIsDominant, Guid.ParseExact("55689204-73B7-4111-88C5-B1B80A17E1CC", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_VaporEqnIsDominant);
            ValveMaker = new ProcessEnum<ControlValveMaker>(this, CvfDataModel.ValveMaker, Guid.ParseExact("B8E2A89E-AE8E-48C0-8843-67983F2EBEEE", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_ValveMaker);
            ValveTypeValue = new ProcessInt(this, CvfDataModel.ValveTypeValue, Guid.ParseExact("51A5C301-2239-4BB9-9408-52810C4C0910", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_ValveTypeValue);
            ValveTypeDescription = new ProcessString(this, CvfDataModel.ValveTypeDescription, Guid.ParseExact("8B032B5A-9C8A-4D25-B329-F0943FB50D1F", "D"));
            OpenFraction = new ProcessFraction(this, CvfDataModel.OpenFraction, Guid.ParseExact("42D02242-5E5D-43FB-8E99-C1542125EBF2", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_OpenFraction);
            ValveTypeOpening = new ProcessDouble(this, CvfDataModel.ValveTypeOpening, Guid.ParseExact("80CE5C18-5EC1-4DAD-A61A-9961E8880497", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_ValveTypeOpening);
            FcpFac = new ProcessDouble(this, CvfDataModel.FcpFac, Guid.ParseExact("E862AA10-C7E2-414E-BECE-C2BD86617EB6", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_FcpFac);
            ModelLiquidValveChoking = new ProcessBool(this, CvfDataModel.ModelLiquidValveChoking, Guid.ParseExact("D5E984AE-5E6D-4184-9A12-BC37D08FAF4D", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_ModelLiquidValveChoking);
            DoRigorousSizing = new ProcessBool(this, CvfDataModel.DoRigorousSizing, Guid.ParseExact("C0B5CA05-76B6-4DA0-8AA0-9B8640BA82EC", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_DoRigorousSizing);
            DoRigorousCpCv = new ProcessBool(this, CvfDataModel.DoRigorousCpCv, Guid.ParseExact("81551601-4C99-4F5A-AEE1-C4F7CDCCAFAF", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_DoRigorousCpCv);
            CalculatedMassFlow = new ProcessMassFlow(this, CvfDataModel.CalculatedMassFlow, Guid.ParseExact("1428FFAC-4DAA-479C-ABB3-31C64682BD14", "D"));
            MassFlowCalculationMethod = new ProcessEnum<ControlValveSizingSource>(this, CvfDataModel.MassFlowCalculationMethod, Guid.ParseExact("EBDB038A-1885-48C7-AD87-C2032F2390A9", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_MassFlowCalculationMethod);
            UpstreamTemperatureSource = new ProcessEnum<ProcessDataSource>(this, CvfDataModel.UpstreamTemperatureSource, Guid.ParseExact("D8B2C088-2C64-4117-BE7B-98A3B73F6C63", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_UpstreamTemperatureSource);
            UpstreamPressureSource = new ProcessEnum<ProcessDataSource>(this, CvfDataModel.UpstreamPressureSource, Guid.ParseExact("2C70F608-992A-4C11-BF11-55A470D9733D", "D"), ModelRegistry.DefaultValueDefiner.ControlValveFailure_UpstreamPressureSource);
            // The getter and setter lambdas make the reference read and write the data record's
            // fluid slot each time, instead of caching a copy of it.
            _upstreamFluid = new FluidReference(this, () => CvfDataModel.UpstreamFluid, dm => CvfDataModel.UpstreamFluid = dm);
            _reliefFluid = new FluidReference(this, () => CvfDataModel.ReliefFluid, dm => CvfDataModel.ReliefFluid = dm);

        }

        /// <summary>
        /// Restores both fluid references from the stored record after the base recall.
        /// </summary>
        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();
            _upstreamFluid.Recall();
            _reliefFluid.Recall();
        }

        /// <summary>
        /// Resets only the variables whose records were just created for an older revision, giving
        /// them defaults while stored values are kept.
        /// </summary>
        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            ResetControlValveFailureProcessVarsByVersionAdded(StoredControlValveFailureRevision);
        }
        /// <summary>
        /// Uses the same thresholds as CreateControlValveFailureProcessVarsByVersionAdded; the two
        /// methods must list the same variables under the same revision.
        /// </summary>
        private void ResetControlValveFailureProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                DesignFlowRate.Reset();
                Ratio.Reset();
                Kv.Reset();
                TypeFlow.Reset();
                Cv.Reset();
                CvDataSource.Reset();
                Cg.Reset();
                C1.Reset();
                Km.Reset();
                Fp.Reset();
                Xt.Reset();
                Kc.Reset();
                AllowablePressureDelta.Reset();
                IsChoked.Reset();
                IsCavitating.Reset();
                IsFlashing.Reset();
                IsCritical.Reset();
                VaporEqnIsDominant.Reset();
                ValveMaker.Reset();
                ValveTypeValue.Reset();
                OpenFraction.Reset();
                ValveTypeOpening.Reset();
                FcpFac.Reset();
                ModelLiquidValveChoking.Reset();
                DoRigorousSizing.Reset();
                DoRigorousCpCv.Reset();
                CalculatedMassFlow.Reset();
                MassFlowCalculationMethod.Reset();
                UpstreamTemperatureSource.Reset();
                UpstreamPressureSource.Reset();
            }

            if (storedVersion < 1)
            {
                ValveTypeDescription.Reset();
            }
        }

        /// <summary>
        /// -1 passes both thresholds, so every variable, the description included, returns to its
        /// default.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetControlValveFailureProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Deletes this model's process variables before handing over to the base deletion.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            DesignFlowRate.Delete();
            Ratio.Delete();
            Kv.Delete();
            TypeFlow.Delete();
            Cv.Delete();
            CvDataSource.Delete();
            Cg.Delete();
            C1.Delete();
            Km.Delete();
            Fp.Delete();
            Xt.Delete();
            Kc.Delete();
            AllowablePressureDelta.Delete();
            IsChoked.Delete();
            IsCavitating.Delete();
            IsFlashing.Delete();
            IsCritical.Delete();
            VaporEqnIsDominant.Delete();
            ValveMaker.Delete();
            ValveTypeValue.Delete();
            ValveTypeDescription.Delete();
            OpenFraction.Delete();
            ValveTypeOpening.Delete();
            FcpFac.Delete();
            ModelLiquidValveChoking.Delete();
            DoRigorousSizing.Delete();
            DoRigorousCpCv.Delete();
            CalculatedMassFlow.Delete();
            MassFlowCalculationMethod.Delete();
            UpstreamTemperatureSource.Delete();
            UpstreamPressureSource.Delete();
            base.BoilerplateDelete();
        }

    }
    /// <summary>
    /// One stateless instance is shared by all ControlValveFailure models; it derives the
    /// description whenever the variable it is attached to changes.
    /// </summary>
    class ControlValveDescriptionUpdater : ProcessConfigUpdater
    {
        private ControlValveDescriptionUpdater() { }
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, even under concurrent first
        /// calls.
        /// </summary>
        internal static ControlValveDescriptionUpdater GetSingleton()
        {
            return _controlValveDescriptionUpdater.Value;
        }
        /// <summary>
        /// Expects the changed variable to be ValveTypeValue on a ControlValveFailure. It reads the
        /// current maker and the new type; when both are present, it specifies the repository name
        /// as a calculated value, and otherwise it clears the description.
        /// </summary>
        public override void InputChanged(IProcessVariable variable)
        {
            var prc = variable.Model as ControlValveFailure;
            if (prc != null)
            {
                var valveMaker = prc.ValveMaker.Value;
                // The unboxing cast to int? throws if the variable's value is boxed as any other
                // type.
                var valveType = (int?)variable.GetValue();
                if (valveMaker != null && valveType != null)
                {
                    prc.ValveTypeDescription.Specify(ControlValveFailure.ValveTypeRepository.GetValveType(valveMaker.Value, valveType.Value).Name, new CalculationSpecifier());
                }
                else
                {
                    prc.ValveTypeDescription.Clear(new CalculationSpecifier());
                }
            }
            else
            {
                // Reached when the updater is attached to a variable of some other model type.
                throw new InvalidOperationException();
            }
        }
        /// <summary>
        /// Holds the single instance handed out by GetSingleton; the private constructor blocks any
        /// other instance.
        /// </summary>
        private static Lazy<ControlValveDescriptionUpdater> _controlValveDescriptionUpdater = new Lazy<ControlValveDescriptionUpdater>(() => new ControlValveDescriptionUpdater());

    }
}
