/*
 * Migrates one relief scenario from the PSV database into a ReliefScenario model and adjusts
 * settings the model no longer accepts in their stored form. Four columns of the relief load
 * record are bound as ProtoProperty fields and copied as user input. CopyCustomData then overrides
 * the orifice sizing method for the mixed direct and user defined cases. RecallFixupOverpressure
 * reads the stored overpressure of the controlling relief device and switches the model to a
 * custom overpressure only when that value departs from the computed default. The static helpers
 * keep the line sizing method within the set the orifice method and device type allow, and derive
 * relief pressure from set pressure and overpressure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoReliefScenario :
        ProtoModel<ReliefScenario>
    {
        /// <summary>
        /// The relief load key selects the columns read here and, through its parent, the PRD
        /// system that IsSizingCase inspects.
        /// </summary>
        internal ProtoReliefScenario(
            PSVDatabaseMgr db,
            PSVDBKey reliefLoadKey)
            : base(db)
        {
            this.ReliefLoadKey = reliefLoadKey;
        }

        public PSVDBKey ReliefLoadKey { get; private set; }

        internal ProtoProperty<string, string> Name { get; private set; }
        internal ProtoProperty<OrificeSizingMethod?, string> OrificeCalculationMethod { get; private set; }
        internal ProtoProperty<LineSizingMethod?, string> LineSizingCalculationMethod { get; private set; }
        internal ProtoProperty<string, string> ScenarioDescription { get; private set; }

        /// <summary>
        /// Bindings are created only here, so Name and the other three properties stay null until
        /// this runs, and CopyBoilerplateData reads them through Value.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            this.Name =
               new ProtoProperty<string, string>(
                   this.DB,
                   this.ReliefLoadKey,
                   "ScenarioName",
                   value => value);

            this.OrificeCalculationMethod =
               new ProtoProperty<OrificeSizingMethod?, string>(
                   this.DB,
                   this.ReliefLoadKey,
                   "OrificeCalcModel",
                   TranslateEnum.OrificeSizingMethod.Enum);

            this.LineSizingCalculationMethod =
               new ProtoProperty<LineSizingMethod?, string>(
                   this.DB,
                   this.ReliefLoadKey,
                   "LineSizingMethod",
                   TranslateEnum.LineSizingMethod.Enum);

            this.ScenarioDescription =
               new ProtoProperty<string, string>(
                   this.DB,
                   this.ReliefLoadKey,
                   "ScenarioDescr",
                   value => value);
        }

        /// <summary>
        /// Values are copied as user input, and CopyCustomData may still overwrite
        /// OrificeCalculationMethod.
        /// </summary>
        protected override void CopyBoilerplateData(ReliefScenario model)
        {
            base.CopyBoilerplateData(model);

            model.Name.Specify(this.Name.Value, new UserSpecifier());
            model.OrificeCalculationMethod.Specify(this.OrificeCalculationMethod.Value, new UserSpecifier());
            model.LineSizingCalculationMethod.Specify(this.LineSizingCalculationMethod.Value, new UserSpecifier());
            model.ScenarioDescription.Specify(this.ScenarioDescription.Value, new UserSpecifier());
        }

        /// <summary>
        /// The parent of the relief load key is the PRD system record. The scenario is the sizing
        /// case when that system's SizingReliefLoadID equals this relief load's key value.
        /// </summary>
        public bool IsSizingCase()
        {
            PSVDBKey prdKey = this.DB.GetParentKey(this.ReliefLoadKey);

            PSVDB.PRDSystemRow prdRow =
                this.DB.DS.PRDSystem.FindByID(prdKey.Value);

            return this.ReliefLoadKey.Value == prdRow.SizingReliefLoadID;
        }

        /// <summary>
        /// The raw "OrificeCalcModel" text is read directly rather than through the translated
        /// property, and a match on "Mixed - Direct" specifies StchMixedDirect explicitly.
        /// </summary>
        protected override void CopyCustomData(ReliefScenario model)
        {
            base.CopyCustomData(model);

            // Mixed-Direct does not require line sizing in active PSV but does in 10.0.2
            string psvOrificeSizingModel =
                this.DB.GetValue<string>(this.ReliefLoadKey, "OrificeCalcModel");

            if (!string.IsNullOrEmpty(psvOrificeSizingModel) &&
                psvOrificeSizingModel == "Mixed - Direct")
            {
                model.OrificeCalculationMethod.Specify(
                    OrificeSizingMethod.StchMixedDirect,
                    new UserSpecifier());
            }

            //8760 - [Curated Data 10020] Old PSV files have UDM chosen but it no longer available.
            //Hence changing UDM to the standard API method.
            if (model.OrificeCalculationMethod.Value == OrificeSizingMethod.StchUserDefined)
            {
                // This check reads the model after the mixed direct step, so a StchUserDefined
                // value from the boilerplate copy is replaced by ApiStandard.
                model.OrificeCalculationMethod.Specify(
                    OrificeSizingMethod.ApiStandard,
                    new UserSpecifier());
            }
        }

        /// <summary>
        /// Picks the device whose OrificeCalc row holds the stored overpressure and compares that
        /// value with the computed default. A custom overpressure is written only when the two
        /// differ. If no row matches, the model keeps the default and nothing changes.
        /// </summary>
        public void RecallFixupOverpressure(
            ReliefScenario model,
            IList<IProtoReliefDevice> protoPrds,
            bool isSizingCase)
        {
            ReliefDeviceConfiguration drConfig =
                model.PressureProtectionRequirement.SelectedReliefDeviceConfiguration;

            // "Which PRD should be used to grab the overpressure?"

            ReliefDevice controllingDevice = null;

            // With a single device or a non sizing case, the device attached to
            // TotalOrificeConstraints controls. With several devices in the sizing case, the first
            // device of the selected configuration is taken.
            if (drConfig.ReliefDevices.Count == 1 || !isSizingCase)
            {
                // If there is only one relief device or this is not the sizing case
                controllingDevice = model.TotalOrificeConstraints.ReliefDevice;
            }
            else
            {
                // If there is more than one relief device and this is the sizing
                // case, assume that the relief devices were in the flipped order.
                controllingDevice = drConfig.ReliefDevices[0];
            }

            int majorVersion = this.DB.GetMajorVersionLoaded();

            bool useDefaultTotalOverpressure = false;

            // When the loaded database's major version is below 35, a non sizing case is compared
            // against the default total overpressure. For version 35 and later, or for the sizing
            // case, the flag stays false.
            if (majorVersion < 35)
            {
                // Use default total overpressure for older versions in non sizing case because
                // results are not available for non sizing case.
                useDefaultTotalOverpressure = !isSizingCase;
            }

            // Compute the default overpressure of the total orifice set.
            double defaultOverpressure =
                OverpressureDefaultCalculator.GetDefaultOverpressure(
                    model.TotalOrificeConstraints,
                    (CaseConfiguration)null,
                    useDefaultTotalOverpressure);

            // Single throws unless exactly one proto device wraps the controlling device.
            // SingleOrDefault below throws if more than one OrificeCalc row matches the load and
            // device pair.
            IProtoReliefDevice protoPrd =
                protoPrds.Single(x => x.ProtoReliefDevice.RealModel == controllingDevice);

            // Find the OrificeCalc row for the controlling PRD.
            PSVDB.OrificeCalcRow orificeCalcRow =
                 this.DB.DS.OrificeCalc.SingleOrDefault(
                    row => row.ReliefLoadID == this.ReliefLoadKey.Value &&
                           row.PRDID == protoPrd.PRDKey.Value);

            // SingleOrDefault yields null when no OrificeCalc row matches this load and device,
            // and then the default overpressure is kept.
            if (orificeCalcRow == null)
            {
                return;
            }

            PSVDBKey orificeCalcKey =
                this.DB.GetRecordDBKey(
                    eRecordType.OrificeCalc, (int)orificeCalcRow[this.DB.DS.OrificeCalc.IDColumn]);

            // The stored value is divided by 100, so a stored 10 becomes the fraction 0.1 that the
            // model holds with Units.One.
            double retrievedOverpressure =
                this.DB.GetValue<double>(orificeCalcKey, "OverPress") / 100.0;

            // Values equal within the given tolerances leave the default in place. A difference
            // turns on the custom overpressure, stores the retrieved fraction and turns off the
            // API arrangement on the selected configuration.
            if (MyMath.ValuesDiffer(
                retrievedOverpressure, defaultOverpressure, 1e-6, 1e-12))
            {
                model.TotalOrificeConstraints.UseCustomOverpressure.Specify(
                    true,
                    new UserSpecifier());

                model.TotalOrificeConstraints.AllowableOverpressure.Specify(
                    retrievedOverpressure, Units.One, new UserSpecifier());

                // Force the valve set override.
                drConfig.UseApiArrangement.Specify(false, new UserSpecifier());
            }
        }

        /// <summary>
        /// Returns a filtered, IsAllowed collection of LineSizingMethods.
        /// </summary>
        protected static ISet<LineSizingMethod> GetAllowedLineSizingModels(ReliefScenario model)
        {
            // The set depends only on the orifice method and the device type, and a null value of
            // either is tested as its enum's default value. For example, a non blast disk device
            // with ApiStandard reaches the last branch and allows Isothermal and ExistingPipe,
            // while StchMixedDirect allows only Isothermal.
            HashSet<LineSizingMethod> allowedLineSizingModels =
                new HashSet<LineSizingMethod>();

            OrificeSizingMethod osm =
                model.OrificeCalculationMethod.Value.GetValueOrDefault();

            ReliefDeviceType reliefDeviceType =
                model.PressureProtectionRequirement.ReliefDeviceType.Value.GetValueOrDefault();

            if (reliefDeviceType == ReliefDeviceType.BlastDisk &&
                osm == OrificeSizingMethod.DynaFlow)
            {
                allowedLineSizingModels.Add(LineSizingMethod.DynaFlow);
            }
            else if (osm == OrificeSizingMethod.ApiForApproval ||
                     osm == OrificeSizingMethod.ApiForCertification ||
                     osm == OrificeSizingMethod.FmForApproval)
            {
                allowedLineSizingModels.Add(LineSizingMethod.Fluid);
            }
            else
            {
                // All Others
                allowedLineSizingModels.Add(LineSizingMethod.Isothermal);

                if (reliefDeviceType != ReliefDeviceType.BlastDisk &&
                    osm != OrificeSizingMethod.StchMixedDirect)
                {
                    allowedLineSizingModels.Add(LineSizingMethod.ExistingPipe);
                }
            }

            return allowedLineSizingModels;
        }

        /// <summary>
        /// Follows the same branch order as GetAllowedLineSizingModels, and each result lies in the
        /// set that method returns for the same model. ValidateLineSizingMethod therefore never
        /// replaces a value with a disallowed one.
        /// </summary>
        protected static LineSizingMethod GetDefaultLineSizingModel(ReliefScenario model)
        {
            OrificeSizingMethod osm =
                model.OrificeCalculationMethod.Value.GetValueOrDefault();

            ReliefDeviceType reliefDeviceType =
                model.PressureProtectionRequirement.ReliefDeviceType.Value.GetValueOrDefault();

            if (reliefDeviceType == ReliefDeviceType.BlastDisk &&
                osm == OrificeSizingMethod.DynaFlow)
            {
                return LineSizingMethod.DynaFlow;
            }

            if (osm == OrificeSizingMethod.ApiForApproval ||
                osm == OrificeSizingMethod.ApiForCertification ||
                osm == OrificeSizingMethod.FmForApproval)
            {
                return LineSizingMethod.Fluid;
            }

            // Reached only outside the DynaFlow blast disk and API or FM approval cases. Mixed
            // direct methods and blast disks get Isothermal here because the allowed set excludes
            // ExistingPipe for them.
            if (osm == OrificeSizingMethod.StchMixedDirect ||
                reliefDeviceType == ReliefDeviceType.BlastDisk)
            {
                return LineSizingMethod.Isothermal;
            }

            return LineSizingMethod.ExistingPipe;
        }

        /// <summary>
        /// Forces a valid LineSizingModel. If possible, does not change a valid one.
        /// </summary>
        public static void ValidateLineSizingMethod(ReliefScenario model)
        {
            // A null method is tested as the enum's default value, so it is replaced only when
            // that value is outside the allowed set. An allowed method is left unchanged.
            LineSizingMethod lsm =
                model.LineSizingCalculationMethod.Value.GetValueOrDefault();

            ISet<LineSizingMethod> validLsms =
                GetAllowedLineSizingModels(model);

            if (!validLsms.Contains(lsm))
            {
                model.LineSizingCalculationMethod.Specify(
                    GetDefaultLineSizingModel(model),
                    new UserSpecifier());
            }
        }

        /// <summary>
        /// Relief pressure is the absolute set pressure raised by the overpressure fraction of the
        /// gauge set pressure.
        /// </summary>
        public static void UpdateReliefPressure(ReliefScenario model)
        {
            // The overpressure is a dimensionless fraction, the form RecallFixupOverpressure
            // writes. For example, an absolute set pressure of 11.01325 bar, a gauge set pressure
            // of 10 bar and an overpressure of 0.1 give 11.01325 + 0.1 × 10 = 12.01325 bar
            // absolute, which is specified as calculated rather than as user input.
            double overpressure =
                model.TotalOrificeConstraints.AllowableOverpressure.Value.Number;

            double setPressure =
                model.TotalOrificeConstraints.ReliefDevice.SetPressure.ValueIn(
                    Units.bar, PressureReference.Absolute);

            double setPressureGauge =
                model.TotalOrificeConstraints.ReliefDevice.SetPressure.ValueIn(
                    Units.bar, PressureReference.Gauge);

            // Overpressure applies to the gauge set pressure; the absolute set pressure carries
            // atmospheric pressure.
            double reliefPressure = setPressure + overpressure * setPressureGauge;

            model.ReliefPressure.Specify(
                new Pressure(reliefPressure, Units.bar, PressureReference.Absolute),
                new CalculationSpecifier());
        }
    }
}
