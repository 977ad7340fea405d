/*
 * Models a pressure safety valve orifice-sizing record as typed process variables backed by a
 * stored data model, plus a child list of direct-integration steps. CreateNew builds a fresh
 * record: it creates every stored field, wraps them, stamps the current revision, resets values
 * and registers the model. Fix-up creates and resets only the fields added after the revision a
 * record was saved at. For records below revision 3, fix-up re-marks the Kd source as
 * user-specified when Kd does not match the value expected for the sizing method. Kv picks a
 * calculated or a user value depending on the relief scenario's sizing method.
 */
using System;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using System.Collections.Generic;
using BelneLia.Adb.Acs;

namespace BelneLia.EquipmentAnalysis.Models
{
    public class PsvOrificeSizing : OrificeSizing
    {
        /// <summary>
        /// Child collection bound to the data model's IntegrationSteps; it is only assigned in
        /// BoilerplateInitialize, so the step methods and IntegrationSteps depend on initialization
        /// having run.
        /// </summary>
        private DirectIntegrationStepChildren _integrationSteps;

        /// <summary>
        /// True only for the simplified liquid discharge equation and direct integration; any other
        /// method, including an unset nullable value (whose comparisons are false), yields false.
        /// </summary>
        protected bool CanCalculateKv()
        {
            if (PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value == OrificeSizingMethod.SimplifiedLiquidDischargeEquation
                || PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value == OrificeSizingMethod.DirectIntegration)

            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// With direct integration selected this returns CalculatedKv; with the Omega method
        /// CanCalculateKv is false, so it returns UserKv instead.
        /// </summary>
        public ProcessDouble Kv 
        {
            get 
            {
                if (!CanCalculateKv())
                {
                    return UserKv;
                }
                return CalculatedKv;
            }
        }
        
        /// <summary>
        /// The new step's data model is created in the same database top and appended to the child
        /// list, then returned for the caller to fill; steps accumulate until ClearSteps.
        /// </summary>
        public DirectIntegrationStep CreateIntegrationStep()
        {
            var dataModel = DirectIntegrationStep.CreateNew(AdbTop);
            _integrationSteps.Add(dataModel);
            return dataModel;
        }

        public void ClearSteps()
        {
            _integrationSteps.Clear();
        }

        /// <summary>
        /// For records saved below revision 3, the base fix-up runs first, then this works out
        /// which method calcless would have used. It checks Kd against that method's expected value
        /// and sets the Kd source to Specified when they differ.
        /// </summary>
        protected override void CustomRecallFixUp()
        {
            base.CustomRecallFixUp();
                                         
            //This is needed if a user upgrades and the user Kd specified does not match the PRD Kd that Engineering Assistant used during calcless. 
            if (StoredPsvOrificeSizingRevision < 3)
            {
                OrificeSizingMethod orificeCalculationMethoodUsedByCalcless;
                // Simplified vapor discharge is remapped by relief load phase: Gas gives Omega,
                // Liquid gives the simplified liquid equation, any other phase gives simple
                // multiphase; every other method is kept as is.
                switch (PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value.GetValueOrDefault())
                {
                    case OrificeSizingMethod.SimplifiedVaporDischargeEquation:
                        if (ReliefLoad.Phase.Value.GetValueOrDefault() == FluidPhaseRegime.Gas)
                        {
                            orificeCalculationMethoodUsedByCalcless = OrificeSizingMethod.OmegaMethod;
                        }
                        else if (ReliefLoad.Phase.Value.GetValueOrDefault() == FluidPhaseRegime.Liquid)
                        {
                            orificeCalculationMethoodUsedByCalcless =
                                OrificeSizingMethod.SimplifiedLiquidDischargeEquation;
                        }
                        else
                        {
                            orificeCalculationMethoodUsedByCalcless = OrificeSizingMethod.SimpleMultiPhaseDesign;
                        }
                        break;
                    default:
                        orificeCalculationMethoodUsedByCalcless = PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value.GetValueOrDefault();
                        break;
                }

                // At the time of calcless
                /// The Kd was set to be the same as the PRD Kd
                /// and the orifice calculation method was consistent with the reliefLoad phase and the user's specified orificeCalculationMethod.
                bool calclessInputTheExpectedKd = false; 
                // Each method is checked against the PRD Kd for its phase: vapor Kd for Omega and
                // Fm, liquid Kd for the liquid methods, and mixed Kd for the multiphase methods. A
                // method not listed leaves the flag false, so the Kd is taken as user-specified.
                switch (orificeCalculationMethoodUsedByCalcless)
                {
                    case OrificeSizingMethod.OmegaMethod:
                    case OrificeSizingMethod.FmFactorMethod:
                        if (Kd.Value == PrdConstraintsDefinition.ReliefDevice.VaporKd.Value)
                        {
                            calclessInputTheExpectedKd = true;
                        }
                        break;
                    case OrificeSizingMethod.SimplifiedLiquidDischargeEquation:
                    case OrificeSizingMethod.ThreeKLiquidMethod:
                        if (Kd.Value == PrdConstraintsDefinition.ReliefDevice.LiquidKd.Value)
                        {
                            calclessInputTheExpectedKd = true;
                        }
                        break;          
                    case OrificeSizingMethod.DirectIntegration:
                        // Direct integration compares Kd with the fixed value 0.62 rather than a
                        // device Kd; only a Kd exactly equal to it keeps the stored source.
                        if (Kd.Value == 0.62)
                        {
                            calclessInputTheExpectedKd = true;
                        }
                        break;
                    case OrificeSizingMethod.SimpleMultiPhaseDesign:
                    case OrificeSizingMethod.NonHemMultiPhaseMethod:
                        if (Kd.Value == PrdConstraintsDefinition.ReliefDevice.MixedKd.Value)
                        {
                            calclessInputTheExpectedKd = true;
                        }
                        break;
                }
                
                // Example: a gas-phase record saved with simplified vapor discharge maps to Omega;
                // if Kd is 0.9 while the device vapor Kd is 0.975, the flag stays false and the
                // source becomes Specified.
                if (!calclessInputTheExpectedKd)
                {
                    // There is a possibility that the user would have tweaked a Kd value specified by the Engineering Assistant at the start of the calcless that
                    // coincidentally matched the PRDs Kd at that time.  Due to rounding we won't worry about that possibility.  If this becomes a problem we can add
                    // a new column to calcless to store whether EA was used.
                    KdSource.Specify(ProcessDataSource.Specified, new UserSpecifier());
                }
            }
        }

        /// <summary>
        /// Coefficients and results exposed as process variables, all assigned in
        /// BoilerplateInitialize; each Source enum holds a ProcessDataSource for the coefficient it
        /// is paired with.
        /// </summary>
        public ProcessDouble C { get; private set; }
        public ProcessDouble UserKv { get; private set; }
        public ProcessDouble CalculatedKv { get; private set; }
        public ProcessDouble Kd { get; private set; }
        public ProcessEnum<ProcessDataSource> KdSource { get; private set; }
        public ProcessDouble Kb { get; private set; }
        public ProcessEnum<ProcessDataSource> KbSource { get; private set; }
        public ProcessDouble Kw { get; private set; }
        public ProcessEnum<ProcessDataSource> KwSource { get; private set; }
        public ProcessDouble Kn { get; private set; }
        public ProcessDouble Ksh { get; private set; }
        public ProcessEnum<ProcessDataSource> KshSource { get; private set; }
        public ProcessDouble Kp { get; private set; }
        public ProcessEnum<ProcessDataSource> KpSource { get; private set; }
        public ProcessDouble Omega { get; private set; }
        public ProcessDouble EtaC { get; private set; }
        public ProcessMassDensity DensityAt90P { get; private set; }
        public ProcessSpecificVolume SpecificVolumeAt90P { get; private set; }
        public ProcessMassFlux MassFlux { get; private set; }
        public ProcessPressure CriticalPressure { get; private set; }
        public ProcessPressure UpstreamPressure { get; private set; }
        public ProcessFraction BackpressureLimitFractionOfSetPressure { get; private set; }
        public ProcessEnum<ProcessDataSource> BackpressureLimitFractionSource { get; private set; }
        public ProcessPressure BackpressureLimit { get; private set; }

        /// <summary>
        /// Read-only view, so callers add steps only through CreateIntegrationStep and remove them
        /// only through ClearSteps.
        /// </summary>
        public IReadOnlyList<DirectIntegrationStep> IntegrationSteps
        {
            get { return _integrationSteps.AsReadOnly(); }
        }

    /// <summary>
    /// Only passes the registry and data model to the base; fields and wrappers are set up later by
    /// CreateNew's steps or by fix-up and initialization.
    /// </summary>
    protected PsvOrificeSizing(ModelRegistry modelRegistry, AcsSePsvOrificeSizing dataModel) : base (modelRegistry, dataModel)
    {
    }

    /// <summary>
    /// Current revision stamped by UpdateVersionNumber. A new field needs a matching gated block in
    /// both the create and reset methods, so that older records gain it and reset it.
    /// </summary>
    private static int ModelRevision { get { return 4; } }

        private AcsSePsvOrificeSizing PosDataModel { get { return (AcsSePsvOrificeSizing)DataModel; } }

        /// <summary>
        /// Revision stored in the record; it decides which fields fix-up creates and resets, and
        /// whether the Kd source repair runs.
        /// </summary>
        private int StoredPsvOrificeSizingRevision
        {
            get { return PosDataModel.StoredPsvOrificeSizingRevision; }
            set { PosDataModel.StoredPsvOrificeSizingRevision = value; }
        }

        /// <summary>
        /// Order matters: constituent data models must exist before Initialize wraps them. The
        /// revision is stamped before the reset, and registration comes last, once the model is
        /// complete.
        /// </summary>
        public static PsvOrificeSizing CreateNew(IAdbTop adbTop)
        {
            AcsSePsvOrificeSizing acsSePsvOrificeSizingDataModel = new AcsSePsvOrificeSizing(adbTop);
            ModelRegistry modelRegistry = ModelRegistry.GetModelRegistry(adbTop);
            PsvOrificeSizing newModel = new PsvOrificeSizing(modelRegistry, acsSePsvOrificeSizingDataModel);
            newModel.CreateConstiuentDataModels();
            acsSePsvOrificeSizingDataModel.ModelTypeGuid = ModelBuilder.PsvOrificeSizingGuid.ToString("D");
            newModel.Initialize();
            newModel.UpdateVersionNumber();
            newModel.ResetProcessVars();
            newModel.CustomCreateNew();
            modelRegistry.RegisterNewModel(newModel);
            return newModel;
        }


        /// <summary>
        /// Only wraps an existing record; none of CreateNew's field creation, initialization,
        /// revision stamping or registration happens here.
        /// </summary>
        public static PsvOrificeSizing ReInstantiate(ModelRegistry modelRegistry, IAdbRecord dataRecord)
        {
            AcsSePsvOrificeSizing acsSePsvOrificeSizingDataModel = new AcsSePsvOrificeSizing(dataRecord);
            return new PsvOrificeSizing(modelRegistry, acsSePsvOrificeSizingDataModel);
        }

        /// <summary>
        /// Writes revision 4 after the base stamp, so a later fix-up skips all revision-gated
        /// creation and resets as well as the Kd repair.
        /// </summary>
        protected override void UpdateVersionNumber()
        {
            base.UpdateVersionNumber();
            StoredPsvOrificeSizingRevision = ModelRevision;
        }

        /// <summary>
        /// Creates only the fields missing for the stored revision: a revision 1 record gains just
        /// Kn, and a revision 0 record gains Kp, KpSource and Kn.
        /// </summary>
        protected override void DataModelBoilerplateFixUp()
        {
            base.DataModelBoilerplateFixUp();
            CreatePsvOrificeSizingProcessVarsByVersionAdded(StoredPsvOrificeSizingRevision);
        }

        /// <summary>
        /// The gates are cumulative: a lower stored version falls through every later block, so -1
        /// creates all 24 fields.
        /// </summary>
        private void CreatePsvOrificeSizingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0)
            {
                PosDataModel.C = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.UserKv = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.CalculatedKv = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.Kd = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.KdSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PosDataModel.Kb = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.KbSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PosDataModel.Kw = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.KwSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PosDataModel.Ksh = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.KshSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PosDataModel.Omega = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.EtaC = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.DensityAt90P = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PosDataModel.SpecificVolumeAt90P = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PosDataModel.MassFlux = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PosDataModel.CriticalPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                PosDataModel.UpstreamPressure = new AcsSeProcessPressure(ModelRegistry.AdbTop);
                PosDataModel.BackpressureLimitFractionOfSetPressure = new AcsSeProcessQuantity(ModelRegistry.AdbTop);
                PosDataModel.BackpressureLimitFractionSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
                PosDataModel.BackpressureLimit = new AcsSeProcessPressure(ModelRegistry.AdbTop);
            }

            if (storedVersion < 1)
            {
                PosDataModel.Kp = new AcsSeProcessDouble(ModelRegistry.AdbTop);
                PosDataModel.KpSource = new AcsSeProcessInt(ModelRegistry.AdbTop);
            }

            // No block gates on revisions 2 or 3, so records at those revisions gain only Kn.
            if (storedVersion < 4)
            {
                PosDataModel.Kn = new AcsSeProcessDouble(ModelRegistry.AdbTop);
            }
        }


        /// <summary>
        /// Passes -1 so a brand-new record gets every field, whatever the revision.
        /// </summary>
        protected override void CreateConstiuentDataModels()
        {
            base.CreateConstiuentDataModels();
            CreatePsvOrificeSizingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// Binds each stored field to a typed wrapper with a fixed GUID identity and a default from
        /// the registry's definer. Computed outputs such as CalculatedKv, Kn, Omega, MassFlux and
        /// BackpressureLimit get a null default.
        /// </summary>
        protected override void BoilerplateInitialize()
        {
            base.BoilerplateInitialize();
            C = new ProcessDouble(this, PosDataModel.C, Guid.ParseExact("39a6a885-81a5-479b-a7e9-23ea7e3c5a1d", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_C);

            UserKv = new ProcessDouble(this, PosDataModel.UserKv, Guid.ParseExact("a4e7f25c-e72d-4601-badd-f58eff39da1c", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_UserKv);

            CalculatedKv = new ProcessDouble(this, PosDataModel.CalculatedKv, Guid.ParseExact("B402090C-4B57-49B2-A754-B9ABB92933CC", "D"),
                null);

            Kd = new ProcessDouble(this, PosDataModel.Kd, Guid.ParseExact("1c3dbf52-4358-4e3a-853e-ffd2900767a0", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_Kd);

            KdSource = new ProcessEnum<ProcessDataSource>(this, PosDataModel.KdSource, Guid.ParseExact("9ED113F5-635A-4DC3-86CC-0442DD4ADBAA", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_KdSource);

            Kb = new ProcessDouble(this, PosDataModel.Kb, Guid.ParseExact("8d4ad5df-87c0-4587-a5dc-5421ce6aebad", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_Kb);

            KbSource = new ProcessEnum<ProcessDataSource>(this, PosDataModel.KbSource, Guid.ParseExact("F6A6636E-DEDE-4E32-B9D0-557CFAC7612E", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_KbSource);

            Kw = new ProcessDouble(this, PosDataModel.Kw, Guid.ParseExact("c4469e97-a1d0-4817-8792-32371c89ce2a", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_Kw);

            KwSource = new ProcessEnum<ProcessDataSource>(this, PosDataModel.KwSource, Guid.ParseExact("BBF48C06-DCF9-4989-AE89-115F45C08D02", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_KwSource);

            Kn = new ProcessDouble(this, PosDataModel.Kn, Guid.ParseExact("2DD8F57D-A0A8-414D-B84F-A2218F3B9632", "D"),
                null);

            Ksh = new ProcessDouble(this, PosDataModel.Ksh, Guid.ParseExact("27b60a73-615f-487d-8227-9bbab6bb2a81", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_Ksh);

            KshSource = new ProcessEnum<ProcessDataSource>(this, PosDataModel.KshSource, Guid.ParseExact("0FE3CB0E-604C-4F99-A564-B37FEFBF717E", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_KshSource);

            Kp = new ProcessDouble(this, PosDataModel.Kp, Guid.ParseExact("C4620E74-001B-4E20-8602-79B7DC7CD257", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_Kp);

            KpSource = new ProcessEnum<ProcessDataSource>(this, PosDataModel.KpSource, Guid.ParseExact("3B6BA003-4CFE-4D08-A355-C04EA49C84C7", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_KpSource);

            Omega = new ProcessDouble(this, PosDataModel.Omega, Guid.ParseExact("1480a46a-a2e9-4454-8d63-e0b33e961a5f", "D"),
                null);

            EtaC = new ProcessDouble(this, PosDataModel.EtaC, Guid.ParseExact("0295B99D-CF33-44BE-BC6E-433B0932ECFA", "D"),
                null);

            DensityAt90P = new ProcessMassDensity(this, PosDataModel.DensityAt90P, Guid.ParseExact("F2ADD981-089D-4C94-A847-8C7E03BB6A7C", "D"),             
                null);

            SpecificVolumeAt90P = new ProcessSpecificVolume(this, PosDataModel.SpecificVolumeAt90P, Guid.ParseExact("9697273B-A0E7-4DD2-B939-FF7AFE522AC9", "D"),
                null);

            MassFlux = new ProcessMassFlux(this, PosDataModel.MassFlux, Guid.ParseExact("906d5260-9521-4e08-987d-bd498aae34c9", "D"), 
                null);

            CriticalPressure = new ProcessPressure(this, PosDataModel.CriticalPressure, Guid.ParseExact("1E215A56-DB89-48C2-896D-04D9A851684C", "D"),
                null);

            UpstreamPressure = new ProcessPressure(this, PosDataModel.UpstreamPressure, Guid.ParseExact("3e333154-806c-422b-aa7b-061b7251a6a6", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_UpstreamPressure);

            BackpressureLimitFractionOfSetPressure = new ProcessFraction(this, PosDataModel.BackpressureLimitFractionOfSetPressure, Guid.ParseExact("767CC155-1D12-459A-A631-D98B6C5B0CDC", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_BackpressureLimitFractionOfSetPressure);

            BackpressureLimitFractionSource = new ProcessEnum<ProcessDataSource>(this, PosDataModel.BackpressureLimitFractionSource, Guid.ParseExact("352014E5-3294-4BA9-88C5-733357B33E0B", "D"),
                ModelRegistry.DefaultValueDefiner.PsvOrificeSizing_BackpressureLimitFractionSource);

            BackpressureLimit = new ProcessPressure(this, PosDataModel.BackpressureLimit, Guid.ParseExact("80e322a5-430a-4303-aa29-e3509e45442e", "D"),
                null);
            

            // The field stays null until this line runs, which is why the step methods depend on
            // initialization.
            _integrationSteps = new DirectIntegrationStepChildren(this, PosDataModel.IntegrationSteps);

        }

        protected override void BoilerplateRecall()
        {
            base.BoilerplateRecall();

            // The step children are recalled after the base recall.
            _integrationSteps.Recall();
        }


        protected override void BoilerplateRecallFixUp()
        {
            base.BoilerplateRecallFixUp();
            ResetPsvOrificeSizingProcessVarsByVersionAdded(StoredPsvOrificeSizingRevision); // because the Kd source may be reset
        }

        /// <summary>
        /// Uses the same gates as creation: a negative version resets all 24 variables, version 0
        /// resets Kp, KpSource and Kn, and versions 1 to 3 reset Kn only.
        /// </summary>
        private void ResetPsvOrificeSizingProcessVarsByVersionAdded(int storedVersion)
        {
            if (storedVersion < 0) //Version 0 = calcless
            {
                C.Reset();
                UserKv.Reset();
                CalculatedKv.Reset();
                Kd.Reset();
                KdSource.Reset();
                Kb.Reset();
                KbSource.Reset();
                Kw.Reset();
                KwSource.Reset();
                Ksh.Reset();
                KshSource.Reset();
                Omega.Reset();
                EtaC.Reset();
                DensityAt90P.Reset();
                SpecificVolumeAt90P.Reset();
                MassFlux.Reset();
                CriticalPressure.Reset();
                UpstreamPressure.Reset();
                BackpressureLimitFractionOfSetPressure.Reset();
                BackpressureLimitFractionSource.Reset();
                BackpressureLimit.Reset();
            }

            if (storedVersion < 1)
            {
                Kp.Reset();
                KpSource.Reset();
            }

            if (storedVersion < 4)
            {
                Kn.Reset();
            }
        }

        /// <summary>
        /// Passing -1 resets every variable; CreateNew calls this after stamping the revision.
        /// </summary>
        protected override void BoilerplateResetProcessVars()
        {
            base.BoilerplateResetProcessVars();
            ResetPsvOrificeSizingProcessVarsByVersionAdded(-1);
        }

        /// <summary>
        /// The step list is cleared and each process variable deleted, and the base delete runs
        /// last.
        /// </summary>
        protected override void BoilerplateDelete()
        {
            _integrationSteps.Clear();
            C.Delete();
            UserKv.Delete();
            CalculatedKv.Delete();
            Kd.Delete();
            KdSource.Delete();
            Kb.Delete();
            KbSource.Delete();
            Kw.Delete();
            KwSource.Delete();
            Kn.Delete();
            Ksh.Delete();
            KshSource.Delete();
            Kp.Delete();
            KpSource.Delete();
            Omega.Delete();
            EtaC.Delete();
            DensityAt90P.Delete();
            SpecificVolumeAt90P.Delete();
            MassFlux.Delete();
            CriticalPressure.Delete();
            UpstreamPressure.Delete();
            BackpressureLimitFractionOfSetPressure.Delete();
            BackpressureLimitFractionSource.Delete();
            BackpressureLimit.Delete();
            base.BoilerplateDelete();
        }
    }
}
