/*
 * Moves a PSV orifice-sizing record from the PSV database into a PsvOrificeSizing model, reading
 * every value through the orifice-calculation key given at construction. Fields are created first:
 * a nested ProtoOrificeSizing plus coefficient and quantity readers, each with a unit conversion.
 * They are then copied. The boilerplate step passes the model to the nested reader and specifies
 * each value as user-entered. The custom step picks the Kd column from the model's relief device
 * and sizing method, checks whether that Kd equals the device default, and fills in fallbacks for
 * the sources and UserKv. Copying reads each field's Value, so the fields must be instantiated
 * first.
 */
using System;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoPsvOrificeSizing : ProtoModel<PsvOrificeSizing>
    {
        internal ProtoPsvOrificeSizing(PSVDatabaseMgr db, PSVDBKey orificeCalcKey) : base(db)
        {
            // The nested reader shares the key, so both readers draw on the same database record.
            ProtoOrificeSizing = new ProtoOrificeSizing(db, orificeCalcKey);
            OrificeCalcKey = orificeCalcKey;
        }

        public PSVDBKey OrificeCalcKey { get; private set; }
        public ProtoOrificeSizing ProtoOrificeSizing { get; private set; }

        #region BoilerplateFields
        internal ProtoProperty<double, double> C { get; private set; }
        internal ProtoProperty<double, double> Kv { get; private set; }
        internal ProtoProperty<double, double> Kb { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> KbSource { get; private set; }
        internal ProtoProperty<double, double> Kw { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> KwSource { get; private set; }
        internal ProtoProperty<double, double> Ksh { get; private set; }
        internal ProtoProperty<ProcessDataSource?, string> KshSource { get; private set; }
        internal ProtoProperty<double, double> Omega { get; private set; }
        internal ProtoProperty<double, double> EtaC { get; private set; }
        internal ProtoProperty<MassDensity, double> DensityAt90P { get; private set; }
        internal ProtoProperty<SpecificVolume, double> SpecificVolumeAt90P { get; private set; }
        internal ProtoProperty<MassFlux, double> MassFlux { get; private set; }
        internal ProtoProperty<Pressure, double> CriticalPressure { get; private set; }
        internal ProtoProperty<Pressure, double> UpstreamPressure { get; private set; }
        internal ProtoProperty<Fraction, double> BackpressureLimitFractionOfSetPressure { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // The nested reader's fields are created here, before CopyBoilerplateData calls its
            // CopyData.
            ProtoOrificeSizing.InstantiateFields();
            C = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Coeff_C", value => value);
            Kv = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Coeff_Kv", value => value);
            Kb = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Coeff_kb", value => value);
            KbSource = new ProtoProperty<ProcessDataSource?, string>(DB, OrificeCalcKey, "Coeff_Ksh_opt", TranslateEnum.ProcessDataSource.Enum);
            Kw = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Coeff_kw", value => value);
            KwSource = new ProtoProperty<ProcessDataSource?, string>(DB, OrificeCalcKey, "Coeff_kw_opt", TranslateEnum.ProcessDataSource.Enum);
            Ksh = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Coeff_Ksh", value => value);
            KshSource = new ProtoProperty<ProcessDataSource?, string>(DB, OrificeCalcKey, "Coeff_Ksh_opt", TranslateEnum.ProcessDataSource.Enum);
            Omega = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Omega", value => value);
            EtaC = new ProtoProperty<double, double>(DB, OrificeCalcKey, "Eta_c", value => value);
            // Each lambda turns the stored raw double into a quantity in a fixed unit. For
            // example, a stored 12 under CritPress becomes an absolute pressure of 12 bar, and a
            // stored 10 under OverPress becomes a fraction of 10 percent.
            DensityAt90P = new ProtoProperty<MassDensity, double>(DB, OrificeCalcKey, "Rho_l9", d => new MassDensity(d, Units.kg_per_m3));
            SpecificVolumeAt90P = new ProtoProperty<SpecificVolume, double>(DB, OrificeCalcKey, "v9", d => new SpecificVolume(d, Units.m3_per_kg));
            MassFlux = new ProtoProperty<MassFlux, double>(DB, OrificeCalcKey, "MassFlux", d => new MassFlux(d, Units.lb_per_in2_h));
            CriticalPressure = new ProtoProperty<Pressure, double>(DB, OrificeCalcKey, "CritPress", d => Pressure.Absolute(d, Units.bar));
            UpstreamPressure = new ProtoProperty<Pressure, double>(DB, OrificeCalcKey, "UpstrPress", d => Pressure.Absolute(d, Units.bar));
            BackpressureLimitFractionOfSetPressure = new ProtoProperty<Fraction, double>(DB, OrificeCalcKey, "OverPress", d => new Fraction(d, Units.Percent));
        }

        protected override void CopyBoilerplateData(PsvOrificeSizing model)
        {
            base.CopyBoilerplateData(model);
            ProtoOrificeSizing.CopyData(model);
            // Every boilerplate value is tagged with a UserSpecifier.
            model.C.Specify(C.Value, new UserSpecifier());
            model.Kv.Specify(Kv.Value, new UserSpecifier());
            model.Kb.Specify(Kb.Value, new UserSpecifier());
            model.KbSource.Specify(KbSource.Value, new UserSpecifier());
            model.Kw.Specify(Kw.Value, new UserSpecifier());
            model.KwSource.Specify(KwSource.Value, new UserSpecifier());
            model.Ksh.Specify(Ksh.Value, new UserSpecifier());
            model.KshSource.Specify(KshSource.Value, new UserSpecifier());
            model.Omega.Specify(Omega.Value, new UserSpecifier());
            model.EtaC.Specify(EtaC.Value, new UserSpecifier());
            model.DensityAt90P.Specify(DensityAt90P.Value, new UserSpecifier());
            model.SpecificVolumeAt90P.Specify(SpecificVolumeAt90P.Value, new UserSpecifier());
            model.MassFlux.Specify(MassFlux.Value, new UserSpecifier());
            model.CriticalPressure.Specify(CriticalPressure.Value, new UserSpecifier());
            model.UpstreamPressure.Specify(UpstreamPressure.Value, new UserSpecifier());
            model.BackpressureLimitFractionOfSetPressure.Specify(BackpressureLimitFractionOfSetPressure.Value, new UserSpecifier());
        }
        #endregion

        #region CustomFields
        /// <summary>
        /// Created only in CopyCustomData, because its database column depends on the model's
        /// relief device type and sizing method, and those are known only once a model is supplied.
        /// </summary>
        internal ProtoProperty<double, double> Kd { get; private set; }

        /// <summary>
        /// Read straight from the database on each call rather than through a ProtoProperty, so the
        /// value is neither cached nor converted.
        /// </summary>
        public string SelectedOrificeDesignation()
        {
            return DB.GetValue<string>(OrificeCalcKey, "ValveDesignation");
        }

        public double SelectedOrificeArea_cm2()
        {
            return DB.GetValue<double>(OrificeCalcKey, "SelectOrifice");
        }

        protected override void InstantiateCustomFields()
        {
            base.InstantiateCustomFields();
            // These calls reassign the three source readers with a different key for KbSource and
            // with the ProcessDataSource2 translation. Whichever of this method and
            // InstantiateBoilerplateFields runs last decides what CopyBoilerplateData reads.
            KbSource = new ProtoProperty<ProcessDataSource?, string>(DB, OrificeCalcKey, "Coeff_Kb_opt", TranslateEnum.ProcessDataSource2.Enum);
            KwSource = new ProtoProperty<ProcessDataSource?, string>(DB, OrificeCalcKey, "Coeff_kw_opt", TranslateEnum.ProcessDataSource2.Enum);
            KshSource = new ProtoProperty<ProcessDataSource?, string>(DB, OrificeCalcKey, "Coeff_Ksh_opt", TranslateEnum.ProcessDataSource2.Enum);
        }

        protected override void CopyCustomData(PsvOrificeSizing model)
        {
            base.CopyCustomData(model);
            // GetKdString reads the model's device type and sizing method, so those must already
            // be set on the model when this runs.
            Kd = new ProtoProperty<double, double>(DB, OrificeCalcKey, GetKdString(model), value => value);
            // A null method becomes the enum's default value, which is then matched against the
            // cases below.
            OrificeSizingMethod selectedMethod = model.PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value.GetValueOrDefault();
            bool matchesDefault = false;
            // Each method family compares the migrated Kd with the device's Kd for that phase:
            // vapor for the API and conventional valves, liquid for the two DbyW methods, and
            // mixed for the DIERS methods. The comparison uses ==, so only exactly equal values
            // match, and any other method leaves matchesDefault false. Example: ReliefValveAPI
            // with a stored Kd of 0.975 and a device VaporKd of 0.975 counts as a match.
            switch (selectedMethod)
            {
                case OrificeSizingMethod.ReliefValveAPI:
                case OrificeSizingMethod.ConventionalSafetyValve:
                    if (Kd.Value == model.PrdConstraintsDefinition.ReliefDevice.VaporKd.Value) matchesDefault = true;
                    break;
                case OrificeSizingMethod.LiquidDbyW:
                case OrificeSizingMethod.VaporRatioDbyW:
                    if (Kd.Value == model.PrdConstraintsDefinition.ReliefDevice.LiquidKd.Value) matchesDefault = true;
                    break;
                case OrificeSizingMethod.TwoPhaseDIERS:
                case OrificeSizingMethod.TwoPhaseDIERSHeat:
                    if (Kd.Value == model.PrdConstraintsDefinition.ReliefDevice.MixedKd.Value) matchesDefault = true;
                    break;
            }
            // On a match, the device specs are recorded as the source and Kd is tagged with a
            // CalculationSpecifier. Otherwise both the source and Kd are recorded as user input.
            if (matchesDefault)
            {
                model.KdSource.Specify(ProcessDataSource.From_ReliefValveSpecs, new UserSpecifier());
                model.Kd.Specify(Kd.Value, new CalculationSpecifier());
            }
            else
            {
                model.KdSource.Specify(ProcessDataSource.User, new UserSpecifier());
                model.Kd.Specify(Kd.Value, new UserSpecifier());
            }

            // When the source says User but Kb holds no value, the source is set to Calculated
            // instead, and Kw gets the same treatment. Both checks read whatever the model holds
            // at this point.
            if(model.KbSource.Value == ProcessDataSource.User && model.Kb.IsEmpty) model.KbSource.Specify(ProcessDataSource.Calculated, new UserSpecifier());
            if(model.KwSource.Value == ProcessDataSource.User && model.Kw.IsEmpty) model.KwSource.Specify(ProcessDataSource.Calculated, new UserSpecifier());

            // UserKv is set to 1 when it is empty, for every method except VerifyOrificeArea. A
            // null method does not equal VerifyOrificeArea, so it also gets the 1.
            if (model.PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value != OrificeSizingMethod.VerifyOrificeArea && model.UserKv.IsEmpty) model.UserKv.Specify(1, new UserSpecifier());

        }

        /// <summary>
        /// Chooses the database column that holds Kd. A rupture disk always uses RDCoeff_Kd,
        /// whatever the method. Otherwise a null method is treated as VerifyOrificeArea, which
        /// falls to the default column Coeff_Kd_2ph, as do the DIERS methods. VaporRatioDbyW has a
        /// separate column, Coeff_Kd_2ph_B.
        /// </summary>
        protected string GetKdString(PsvOrificeSizing model)
        {
            if (model.PrdConstraintsDefinition.ReliefDevice.ReliefDeviceType == ReliefDeviceType.RuptureDisk)
            {
                return "RDCoeff_Kd";
            }

            switch (model.PrdConstraintsDefinition.ReliefScenario.OrificeCalculationMethod.Value ?? OrificeSizingMethod.VerifyOrificeArea)
            {
                case OrificeSizingMethod.LiquidDbyW:
                    return "Coeff_kd_liquid";
                case OrificeSizingMethod.ReliefValveAPI:
                case OrificeSizingMethod.ConventionalSafetyValve:
                    return "Coeff_Kd";
                case OrificeSizingMethod.VaporRatioDbyW:
                    return "Coeff_Kd_2ph_B";
                default:
                    return "Coeff_Kd_2ph";
            }
        }
        #endregion
    }
}
