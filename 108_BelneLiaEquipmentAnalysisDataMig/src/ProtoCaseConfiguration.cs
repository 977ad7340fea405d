/*
 * Reads a case's global simulation settings and user-defined relief orifices from a PSV database
 * record and copies them onto a CaseConfiguration model. Each setting is bound to one database
 * column under the simulation-settings key through a ProtoProperty and a converter from the stored
 * raw value. The model's boilerplate setters copy these values as user-specified. The custom
 * setters then add defaults, overrides that depend on the database version, and up to nineteen
 * user orifice slots. OrificeName separately maps a legacy orifice designation and area onto an
 * orifice already present in the active configuration.
 */
using System;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    /// <summary>
    /// Migration prototype for a CaseConfiguration; every property it reads comes from the single
    /// settings record named by SimulationSettingsKey.
    /// </summary>
    public class ProtoCaseConfiguration : ProtoModel<CaseConfiguration>
    {
        /// <summary>
        /// The key is stored before anything reads it, because every ProtoProperty and every
        /// user-orifice lookup addresses the database through it.
        /// </summary>
        internal ProtoCaseConfiguration(PSVDatabaseMgr db, PSVDBKey simulationSettingsKey)
            : base(db)
        {
            SimulationSettingsKey = simulationSettingsKey;
        }

        public PSVDBKey SimulationSettingsKey { get; private set; }
        internal ProtoProperty<Pressure, double> AmbientPressure { get; private set; }
        internal ProtoProperty<Fraction, double> ConventionalMaxAllowedBackpressureFraction { get; private set; }
        internal ProtoProperty<Fraction, double> BalancedBellowsMaxAllowedBackpressureFraction { get; private set; }
        internal ProtoProperty<Fraction, double> PilotOperatedMaxAllowedBackpressureFraction { get; private set; }
        internal ProtoProperty<bool, bool> PsvStabilityWarningDisplayed { get; private set; }
        internal ProtoProperty<Fraction, double> PsvStabilityRatedFlowFraction { get; private set; }
        internal ProtoProperty<Fraction, double> SingleValveOverpressureFraction { get; private set; }
        internal ProtoProperty<Fraction, double> MultiValveOverpressureFraction { get; private set; }
        internal ProtoProperty<Fraction, double> FireOverpressureFraction { get; private set; }
        internal ProtoProperty<ReliefTemperatureSource?, string> NonCalcReliefTemperatureSource { get; private set; }
        internal ProtoProperty<BuiltUpBackpressureSource?, int> BuiltUpBackpressureSource { get; private set; }
        internal ProtoProperty<Fraction, double> DefaultBuiltUpBackpressureFractionOfSet { get; private set; }
        internal ProtoProperty<CpCvSelectionEnum?, int> CpCvSelection { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // Ambient pressure is stored as a bare number and read as absolute bar.
            AmbientPressure = new ProtoProperty<Pressure, double>(
                DB,
                SimulationSettingsKey,
                "AmbientPress",
                d => Pressure.Absolute(d, Units.bar));
            // Each fraction column holds a percentage, so the converter builds the Fraction in
            // Units.Percent rather than as a 0 to 1 ratio.
            ConventionalMaxAllowedBackpressureFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "GLOBConvBackPress",
                d => new Fraction(d, Units.Percent));
            BalancedBellowsMaxAllowedBackpressureFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "GLOBBalancedBackPress",
                d => new Fraction(d, Units.Percent));
            PilotOperatedMaxAllowedBackpressureFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "GLOBPilotBackPress",
                d => new Fraction(d, Units.Percent));
            // The boolean is stored as is, so the converter is the identity.
            PsvStabilityWarningDisplayed = new ProtoProperty<bool, bool>(
                DB,
                SimulationSettingsKey,
                "DisplayStabilityWarning",
                value => value);
            PsvStabilityRatedFlowFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "StabilityPctRatedFlow",
                d => new Fraction(d, Units.Percent));
            SingleValveOverpressureFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "SingleValveOverpressurePct",
                d => new Fraction(d, Units.Percent));
            MultiValveOverpressureFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "MultipleValveOverpressurePct",
                d => new Fraction(d, Units.Percent));
            FireOverpressureFraction = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "FireOverpressurePct",
                d => new Fraction(d, Units.Percent));
            // This setting is stored as a string and turned into the enum by TranslateEnum, unlike
            // the two integer-backed enums below, which are cast.
            NonCalcReliefTemperatureSource = new ProtoProperty<ReliefTemperatureSource?, string>(
                DB,
                SimulationSettingsKey,
                "GLOBRelTempSource",
                TranslateEnum.ReliefTemperatureSource.Enum);
            // A plain cast maps the stored integer straight onto the enum's numeric values.
            BuiltUpBackpressureSource = new ProtoProperty<BuiltUpBackpressureSource?, int>(
                DB,
                SimulationSettingsKey,
                "BuiltUpBackPressureSource",
                d => (BuiltUpBackpressureSource?)d);
            DefaultBuiltUpBackpressureFractionOfSet = new ProtoProperty<Fraction, double>(
                DB,
                SimulationSettingsKey,
                "BuiltUpBackPressurePctOfSet",
                d => new Fraction(d, Units.Percent));
            CpCvSelection = new ProtoProperty<CpCvSelectionEnum?, int>(
                DB,
                SimulationSettingsKey,
                "CpCvSelection",
                d => (CpCvSelectionEnum?)d);
        }

        /// <summary>
        /// The base copy runs first, then every migrated value is specified on the model, each with
        /// its own new UserSpecifier.
        /// </summary>
        protected override void CopyBoilerplateData(CaseConfiguration model)
        {
            base.CopyBoilerplateData(model);
            model.AmbientPressure.Specify(AmbientPressure.Value, new UserSpecifier());
            model.ConventionalMaxAllowedBackpressureFraction.Specify(ConventionalMaxAllowedBackpressureFraction.Value, new UserSpecifier());
            model.BalancedBellowsMaxAllowedBackpressureFraction.Specify(BalancedBellowsMaxAllowedBackpressureFraction.Value, new UserSpecifier());
            model.PilotOperatedMaxAllowedBackpressureFraction.Specify(PilotOperatedMaxAllowedBackpressureFraction.Value, new UserSpecifier());
            model.PsvStabilityWarningDisplayed.Specify(PsvStabilityWarningDisplayed.Value, new UserSpecifier());
            model.PsvStabilityRatedFlowFraction.Specify(PsvStabilityRatedFlowFraction.Value, new UserSpecifier());
            model.SingleValveOverpressureFraction.Specify(SingleValveOverpressureFraction.Value, new UserSpecifier());
            model.MultiValveOverpressureFraction.Specify(MultiValveOverpressureFraction.Value, new UserSpecifier());
            model.FireOverpressureFraction.Specify(FireOverpressureFraction.Value, new UserSpecifier());
            model.NonCalcReliefTemperatureSource.Specify(NonCalcReliefTemperatureSource.Value, new UserSpecifier());
            model.BuiltUpBackpressureSource.Specify(BuiltUpBackpressureSource.Value, new UserSpecifier());
            model.DefaultBuiltUpBackpressureFractionOfSet.Specify(DefaultBuiltUpBackpressureFractionOfSet.Value, new UserSpecifier());
            model.CpCvSelection.Specify(CpCvSelection.Value, new UserSpecifier());
        }

        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();
            BuiltUpBackpressureSource = new ProtoProperty<BuiltUpBackpressureSource?, int>(
                DB,
                SimulationSettingsKey,
                "BuiltUpBackPressureSource",
                BubsConverter);
        }

        /// <summary>
        /// Maps the stored code explicitly: 1 gives Default, 2 gives Connected, and 0 or any other
        /// value gives null. For example, 3 gives null rather than whatever enum member has the
        /// numeric value 3.
        /// </summary>
        private static BuiltUpBackpressureSource? BubsConverter(int i)
        {
            switch (i)
            {
                case 0:
                    return null;
                case 1:
                    return BelneLia.EquipmentAnalysis.Infrastructure.BuiltUpBackpressureSource.Default;
                case 2:
                    return BelneLia.EquipmentAnalysis.Infrastructure.BuiltUpBackpressureSource.Connected;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The custom copy runs on top of the boilerplate values and can overwrite some of them.
        /// </summary>
        protected override void CopyCustomData(CaseConfiguration model)
        {
            base.CopyCustomData(model);
            TransferCustomOrifices(model);
            if (AmbientPressure.Value == new Pressure())
            {
                model.AmbientPressure.Specify(new Pressure(1, Units.atm, PressureReference.Absolute), new UserSpecifier());
            }
            // Databases whose loaded major version is below 35 get their relief temperature source
            // forced to Entered, replacing the converted column value.
            if (DB.GetMajorVersionLoaded() < 35)
            {
                model.NonCalcReliefTemperatureSource.Specify(ReliefTemperatureSource.Entered, new UserSpecifier());
            }
            // Both API editions are set unconditionally for every migrated case, whatever the
            // database holds.
            model.Api526Edition.Specify(Api526Ed.FourthOrEarly, new UserSpecifier());
            model.Api520Part1Edition.Specify(Api520Part1Edition.EightOrEarly, new UserSpecifier());
        }

        /// <summary>
        /// Scans slots 0 through 18 and creates an orifice only for slots flagged as user-defined;
        /// slots without the flag are skipped entirely.
        /// </summary>
        private void TransferCustomOrifices(CaseConfiguration model)
        {
            for (int i = 0; i < 19; i++)
            {
                if (IsUserDefined(i))
                {
                    string oldDesignation = UserDesignation(i);
                    string name = oldDesignation;
                    // Stars are appended until the name is unique in the model. For example, if
                    // "J" and "J*" already exist, the new orifice becomes "J**". The designation
                    // enum is still translated from the unstarred name.
                    while (!model.IsUniqueReliefOrificeName(name))
                    {
                        name += "*";
                    }

                    // The area is in cm2 and the description is empty. The flange sizes and
                    // ratings are specified on the created orifice afterwards.
                    DetailedReliefDevice orifice = model.CreatePsvOrifice(
                        name,
                        TranslateEnum.ApiDesignation.Enum(oldDesignation),
                        UserArea(i),
                        string.Empty);
                    orifice.InletFlangeNominalDiameter.Specify(UserInletFlange(i), new UserSpecifier());
                    orifice.InletRating.Specify(UserInletRating(i), new UserSpecifier());
                    orifice.OutletFlangeNominalDiameter.Specify(UserOutletFlange(i), new UserSpecifier());
                    orifice.OutletRating.Specify(UserOutletRating(i), new UserSpecifier());
                }
            }
        }

        /// <summary>
        /// Database columns are numbered from 1, so slot i reads index i + 1; slot 0 reads
        /// "GLOBUser(1)". The same shift is used by every per-slot reader below.
        /// </summary>
        private bool IsUserDefined(int i)
        {
            return DB.GetValue<bool>(SimulationSettingsKey, string.Format("GLOBUser({0})", i + 1));
        }

        private string UserDesignation(int i)
        {
            return DB.GetValue<string>(SimulationSettingsKey, string.Format("GLOBOrificeDesUSR({0})", i + 1));
        }

        /// <summary>
        /// The stored orifice area is read as square centimetres.
        /// </summary>
        private Area UserArea(int i)
        {
            var cm2 = DB.GetValue<double>(SimulationSettingsKey, string.Format("GLOBOrificeUSR({0})", i + 1));
            return new Area(cm2, Units.cm2);
        }

        /// <summary>
        /// Flange sizes are stored as inches and wrapped as a Distance.
        /// </summary>
        private Distance UserInletFlange(int i)
        {
            var inch = DB.GetValue<double>(SimulationSettingsKey, string.Format("GLOBInletFlangeUSR({0})", i + 1));
            return new Distance(inch, Units.inch);
        }

        /// <summary>
        /// Ratings are returned as raw doubles with no unit attached.
        /// </summary>
        private double UserInletRating(int i)
        {
            return DB.GetValue<double>(SimulationSettingsKey, string.Format("GLOBInletRatingUSR({0})", i + 1));
        }

        private Distance UserOutletFlange(int i)
        {
            var inch = DB.GetValue<double>(SimulationSettingsKey, string.Format("GLOBOutletFlangeUSR({0})", i + 1));
            return new Distance(inch, Units.inch);
        }

        private double UserOutletRating(int i)
        {
            return DB.GetValue<double>(SimulationSettingsKey, string.Format("GLOBOutletRatingUSR({0})", i + 1));
        }

        /// <summary>
        /// Looks in the active configuration of SafetyAnalysisCase, not in a model passed to this
        /// class, and considers only APIorifice devices whose designation matches the translated
        /// legacy one.
        /// </summary>
        public string OrificeName(string oldDesignation, double orificeSize_cm2)
        {
            var sa = SafetyAnalysisCase.ActiveConfiguration;

            ApiDesignation? oldDes = TranslateEnum.ApiDesignation.Enum(oldDesignation);
            var t = (from pair in sa.ReliefOrifices
                     where
                         pair.Value.ReliefDeviceType == ReliefDeviceType.APIorifice &&
                         pair.Value.Designation.Value == oldDes
                     select pair).ToList();
            // With exactly one match, the dictionary key is returned.
            if (t.Count == 1)
            {
                return t.Single().Key;
            }
            // No match yields an empty string rather than null.
            if (t.Count == 0)
            {
                return string.Empty;
            }

            // Among the orifices with the matching API designation, pick the one
            // with the closest area value.
            Func<ReliefOrifice, double> f = ro => AbsDiffFromOrificeSize(ro, orificeSize_cm2);
            // The seed is null, and AbsDiffFromOrificeSize scores null as double.MaxValue, so the
            // first real orifice always beats the seed. The strict less-than keeps the earlier
            // orifice on ties. For example, with areas of 10 and 12 cm2 and a target of 11.5, the
            // differences are 1.5 and 0.5, so the 12 cm2 orifice wins. Its Name value is returned,
            // not its key.
            ReliefOrifice min =
                t.Select(pair => pair.Value).Aggregate<ReliefOrifice, ReliefOrifice>(
                    null,
                    (currMin, ro) => f(ro) < f(currMin) ? ro : currMin);
            return min.Name.Value;
        }

        /// <summary>
        /// Compares areas in cm2 to match the orificeSize_cm2 argument. Returning double.MaxValue
        /// for null makes the null Aggregate seed lose to any real orifice.
        /// </summary>
        private static double AbsDiffFromOrificeSize(ReliefOrifice ro, double orificeSize_cm2)
        {
            return ro != null ? Math.Abs(ro.OrificeArea.ValueIn(Units.cm2) - orificeSize_cm2) : double.MaxValue;
        }
    }
}
