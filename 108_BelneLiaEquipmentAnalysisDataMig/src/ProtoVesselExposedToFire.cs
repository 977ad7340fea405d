/*
 * Builds a VesselExposedToFire model from the fire-case values stored for one equipment key in a
 * PSV database. InstantiateBoilerplateFields binds each property to a stored tag and a converter
 * that turns the raw stored value into a typed quantity with a fixed unit. CopyBoilerplateData
 * then writes every converted value onto the model. CopyCustomData afterwards adjusts values
 * already on the model, based on the major and minor version of the loaded database: some lengths
 * are rescaled and the top head type is overridden.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;


namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoVesselExposedToFire : ProtoModel<VesselExposedToFire>
    {
        /// <summary>
        /// Only stores the key. InstantiateBoilerplateFields reads EquipmentKey, so the key has to
        /// be set before that method runs.
        /// </summary>
        internal ProtoVesselExposedToFire(PSVDatabaseMgr db, PSVDBKey equipmentKey) : base(db)
        {
            EquipmentKey = equipmentKey;
        }

        /// <summary>
        /// Every property below reads its value under this key, and so do the unit-of-measure
        /// lookups in CopyCustomData.
        /// </summary>
        public PSVDBKey EquipmentKey { get; private set; }

        #region ProtoProperties

        /// <summary>
        /// Each property is typed as model type, then raw stored type; the converter passed in
        /// InstantiateBoilerplateFields maps the second to the first.
        /// </summary>
        internal ProtoProperty<bool, bool> IsActive { get; private set; }

        internal ProtoProperty<MassFlow, double> CalculatedReliefFlow { get; private set; }

        internal ProtoProperty<Power, double> CalculatedHeatInput { get; private set; }

        internal ProtoProperty<bool, bool> CalculateArea { get; private set; }

        /// <summary>
        /// The stored value is a string, which TranslateEnum turns into a nullable enum value.
        /// </summary>
        internal ProtoProperty<VesselTypeEnum?, string> VesselType { get; private set; }

        internal ProtoProperty<Distance, double> Diameter { get; private set; }

        internal ProtoProperty<Distance, double> Height { get; private set; }

        internal ProtoProperty<Displacement, double> LiquidLevel { get; private set; }

        internal ProtoProperty<Displacement, double> Elevation { get; private set; }

        internal ProtoProperty<Distance, double> MaxFlameHeight { get; private set; }

        internal ProtoProperty<Fraction, double> AdditionalAreaFraction { get; private set; }

        internal ProtoProperty<Area, double> ExposedArea { get; private set; }

        /// <summary>
        /// Stored and exposed as a plain double with no unit attached, unlike the dimensional
        /// properties around it.
        /// </summary>
        internal ProtoProperty<double, double> F { get; private set; }

        internal ProtoProperty<Distance, double> InsulationThickness { get; private set; }

        internal ProtoProperty<ThermalConductivity, double> InsulationThermalConductivity { get; private set; }

        internal ProtoProperty<HeadType?, string> TopHeadType { get; private set; }

        internal ProtoProperty<Volume, double> ExposedVolume { get; private set; }
        #endregion

        #region Itemization
        /// <summary>
        /// Each converter fixes the unit of the raw number, so a stored value is always read as
        /// that unit whatever unit it was entered in. For example, 2.5 under FIREDiameter becomes a
        /// Distance of 2.5 m, and 50 under FIREInsThk becomes 50 mm.
        /// </summary>
        protected override void InstantiateBoilerplateFields()
        {
            IsActive = new ProtoProperty<bool, bool>(DB, EquipmentKey, ProtoXmlTagNames.FIREVesselActive, value => value);
            CalculatedReliefFlow = new ProtoProperty<MassFlow, double>(DB, EquipmentKey, ProtoXmlTagNames.FIRECalcRelFlow, d => new MassFlow(d, Units.kg_per_h));
            CalculatedHeatInput = new ProtoProperty<Power, double>(DB, EquipmentKey, ProtoXmlTagNames.FIRECalcHeatInput, d => new Power(d, Units.kJ_per_h));
            CalculateArea = new ProtoProperty<bool, bool>(DB, EquipmentKey, ProtoXmlTagNames.FIREArea_IsCalculated, value => value);
            VesselType = new ProtoProperty<VesselTypeEnum?, string>(DB, EquipmentKey, ProtoXmlTagNames.FIREVesselType, TranslateEnum.VesselTypeEnum.Enum);
            Diameter = new ProtoProperty<Distance, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREDiameter, d => new Distance(d, Units.m));
            Height = new ProtoProperty<Distance, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREHeight, d => new Distance(d, Units.m));
            LiquidLevel = new ProtoProperty<Displacement, double>(DB, EquipmentKey, ProtoXmlTagNames.FIRELiquidLevel, d => new Displacement(d, Units.m));
            Elevation = new ProtoProperty<Displacement, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREElevation, d => new Displacement(d, Units.m));
            MaxFlameHeight = new ProtoProperty<Distance, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREMaxFlameHeight, d => new Distance(d, Units.m));
            // The raw number is taken as a percentage, so a stored 10 becomes a Fraction of 10
            // percent.
            AdditionalAreaFraction = new ProtoProperty<Fraction, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREAdditionAreaFrac, d => new Fraction(d, Units.Percent));
            ExposedArea = new ProtoProperty<Area, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREExposedArea, d => new Area(d, Units.m2));
            F = new ProtoProperty<double, double>(DB, EquipmentKey, ProtoXmlTagNames.FIRECoeff_F, value => value);
            InsulationThickness = new ProtoProperty<Distance, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREInsThk, d => new Distance(d, Units.mm));
            // Conductivity is read in kcal per metre-hour-degree Celsius, not an SI unit.
            InsulationThermalConductivity = new ProtoProperty<ThermalConductivity, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREInsThermCond, d => new ThermalConductivity(d, Units.kcal_per_m_h_C));
            TopHeadType = new ProtoProperty<HeadType?, string>(DB, EquipmentKey, ProtoXmlTagNames.FIREHeadType, TranslateEnum.HeadType.Enum);
            ExposedVolume = new ProtoProperty<Volume, double>(DB, EquipmentKey, ProtoXmlTagNames.FIREExposedVolume, d => new Volume(d, Units.m3));
        }
        #endregion

        #region With
        protected override void CopyBoilerplateData(VesselExposedToFire model)
        {
            // The base data is copied first, then each fire property overwrites its model
            // counterpart.
            base.CopyBoilerplateData(model);
            // Every Specify call here gets its own new UserSpecifier.
            model.IsActive.Specify(IsActive.Value, new UserSpecifier());
            model.CalculatedReliefFlow.Specify(CalculatedReliefFlow.Value, new UserSpecifier());
            model.CalculatedHeatInput.Specify(CalculatedHeatInput.Value, new UserSpecifier());
            model.CalculateArea.Specify(CalculateArea.Value, new UserSpecifier());
            model.VesselType.Specify(VesselType.Value, new UserSpecifier());
            model.Diameter.Specify(Diameter.Value, new UserSpecifier());
            model.Height.Specify(Height.Value, new UserSpecifier());
            model.LiquidLevel.Specify(LiquidLevel.Value, new UserSpecifier());
            model.Elevation.Specify(Elevation.Value, new UserSpecifier());
            model.MaxFlameHeight.Specify(MaxFlameHeight.Value, new UserSpecifier());
            model.AdditionalAreaFraction.Specify(AdditionalAreaFraction.Value, new UserSpecifier());
            model.ExposedArea.Specify(ExposedArea.Value, new UserSpecifier());
            model.F.Specify(F.Value, new UserSpecifier());
            model.InsulationThickness.Specify(InsulationThickness.Value, new UserSpecifier());
            model.InsulationThermalConductivity.Specify(InsulationThermalConductivity.Value, new UserSpecifier());
            model.TopHeadType.Specify(TopHeadType.Value, new UserSpecifier());
            model.ExposedVolume.Specify(ExposedVolume.Value, new UserSpecifier());
        }

        /// <summary>
        /// Works on the values already present on the model rather than rereading the database, so
        /// it depends on those properties holding their converted values when it runs.
        /// </summary>
        protected override void CopyCustomData(VesselExposedToFire model)
        {
            base.CopyCustomData(model);
            // These are the versions of the loaded database, not of the running program.
            int major = DB.GetMajorVersionLoaded();
            int minor = DB.GetMinorVersionLoaded();

            // Versions before 30.5 are rescaled: 30.4 and 29.8 are, 30.5 is not, and neither is
            // 31.0, which fails the major test. The minor test applies only when the major is 30.
            if (major < 30 || (major == 30 && minor < 5))
            {
                // These unit tags are looked up by literal name rather than through
                // ProtoXmlTagNames, and only in this older-version branch.
                string dUOM = DB.GetValue<string>(EquipmentKey, "FIREUOMDiameter");
                string hUOM = DB.GetValue<string>(EquipmentKey, "FIREUOMHeight");
                string fUOM = DB.GetValue<string>(EquipmentKey, "FIREUOMFlameHeight");
                string vUOM = DB.GetValue<string>(EquipmentKey, "FIREUOMVesselElevation");
                string lUOM = DB.GetValue<string>(EquipmentKey, "FIREUOMLiqLevel");

                // The boilerplate converter read the raw number as metres. When the stored unit
                // string is the millimetre string, dividing by 1000 gives the intended length. For
                // example, a raw 1500 became 1500 m and is now 1.5 m.
                if (dUOM == UnitStrings.SmallLength_mm)
                {
                    // The value is passed with an explicit Units.m, so it stays in metres and is
                    // marked user-specified like the other copied values.
                    model.Diameter.Specify(model.Diameter.Value.ValueIn(Units.m) / 1.0e3, Units.m, new UserSpecifier());
                }
                if (hUOM == UnitStrings.SmallLength_mm)
                {
                    model.Height.Specify(model.Height.Value.ValueIn(Units.m) / 1.0e3, Units.m, new UserSpecifier());
                }
                if (fUOM == UnitStrings.SmallLength_mm)
                {
                    model.MaxFlameHeight.Specify(model.MaxFlameHeight.Value.ValueIn(Units.m) / 1.0e3, Units.m, new UserSpecifier());
                }
                if (vUOM == UnitStrings.SmallLength_mm)
                {
                    model.Elevation.Specify(model.Elevation.Value.ValueIn(Units.m) / 1.0e3, Units.m, new UserSpecifier());
                }
                // Only these five lengths are rescaled. The insulation thickness already has a
                // millimetre converter, so it is left as it is.
                if (lUOM == UnitStrings.SmallLength_mm)
                {
                    model.LiquidLevel.Specify(model.LiquidLevel.Value.ValueIn(Units.m) / 1.0e3, Units.m, new UserSpecifier());
                }
            }

            // This test is separate from the one above, so a database older than 30.5 goes through
            // both blocks.
            if (major < 34)
            {
                // For these versions, the head type read from the database and copied in
                // CopyBoilerplateData is replaced, whatever it was.
                model.TopHeadType.Specify(HeadType.SphericalOrHemispherical, new UserSpecifier()); //was never used prior to v34
            }
        }
        #endregion
    }
}
