/*
 * Wraps a fire-exposed vessel data model (VesselExposedToFire) so that each of its fields can be
 * read and written as a flat, named property in fixed units. Initialize must run before any
 * property is used, because it calls base.Initialize and then registers every model field in
 * Properties under a string key. Most getters read Model directly and convert with ValueIn.
 * Setters pass the same key, the raw value, a flag and the unit to SetProperty, so the key strings
 * tie the two paths together.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using PSVSizingEngine;
using System;
using System.Collections.Generic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public class Vessel_FireCalcModel : BaseModel<VesselExposedToFire>
    {
        #region Data Members
        protected PSVCalculation mPSVCalc;
        #region PropNames
        /// <summary>
        /// Each key links a registration in Initialize to the setters below. The string value is
        /// what matters, not the constant's name: s_FIRELiqLevel holds "FIRELiquidLevel" and
        /// s_FIREVesselElevation holds "FIREElevation".
        /// </summary>
        protected const string s_FIREVesselActive = "FIREVesselActive";
        protected const string s_FIRECalcRelFlow = "FIRECalcRelFlow";
        protected const string s_FIRECalcHeatInput = "FIRECalcHeatInput";
        protected const string s_FIREArea_IsCalculated = "FIREArea_IsCalculated";
        protected const string s_FIREExposedArea = "FIREExposedArea";
        protected const string s_FIREExposedVolume = "FIREExposedVolume";
        protected const string s_FIREVesselType = "FIREVesselType";
        protected const string s_FIREDiameter = "FIREDiameter";
        protected const string s_FIREHeight = "FIREHeight";
        protected const string s_FIRELiqLevel = "FIRELiquidLevel";
        protected const string s_FIREVesselElevation = "FIREElevation";
        protected const string s_FIREFlameHeight = "FIREMaxFlameHeight";
        protected const string s_FIREAdditionAreaFrac = "FIREAdditionAreaFrac";
        protected const string s_FIREHeadType = "FIREHeadType";
        protected const string s_FIRECoeff_F = "FIRECoeff_F";
        protected const string s_FIRECoeff_F_IsCalculated = "FIRECoeff_F_IsCalculated";
        protected const string s_FIREInsThermCond = "FIREInsThermCond";
        protected const string s_FIREInsThk = "FIREInsThk";
        #endregion
        #endregion
        #region Construction
        public Vessel_FireCalcModel(IUnityContainer unityContainer) : base(unityContainer)
        {

        }

        public override void Initialize(ref PsvKey Row, string CXSDatapath, IBaseModel owner, VesselExposedToFire datamodel)
        {
            // Runs first so that Model and Properties are ready before the Properties.Add calls
            // below read Model's fields.
            base.Initialize(ref Row, CXSDatapath, owner, datamodel);
            #region PropNames
            Properties.Add(s_FIREVesselActive, Model.IsActive);
            Properties.Add(s_FIRECalcRelFlow, Model.CalculatedReliefFlow);
            Properties.Add(s_FIRECalcHeatInput, Model.CalculatedHeatInput);
            // The flags for calculated area and calculated F are stored under their own keys. The
            // wrapper properties read them back with GetProperty instead of going through Model.
            Properties.Add(s_FIREArea_IsCalculated, Model.CalculateArea);
            Properties.Add(s_FIREExposedArea, Model.ExposedArea);
            Properties.Add(s_FIREExposedVolume, Model.ExposedVolume);
            Properties.Add(s_FIREVesselType, Model.VesselType);
            Properties.Add(s_FIREDiameter, Model.Diameter);
            Properties.Add(s_FIREHeight, Model.Height);
            Properties.Add(s_FIRELiqLevel, Model.LiquidLevel);
            Properties.Add(s_FIREVesselElevation, Model.Elevation);
            Properties.Add(s_FIREFlameHeight, Model.MaxFlameHeight);
            Properties.Add(s_FIREAdditionAreaFrac, Model.AdditionalAreaFraction);
            Properties.Add(s_FIREHeadType, Model.TopHeadType);
            Properties.Add(s_FIRECoeff_F, Model.F);
            Properties.Add(s_FIRECoeff_F_IsCalculated, Model.FDataSource);
            Properties.Add(s_FIREInsThermCond, Model.InsulationThermalConductivity);
            Properties.Add(s_FIREInsThk, Model.InsulationThickness);
            #endregion
        }

        #endregion
        #region Public Properties
        /// <summary>
        /// A plain position number kept in _Index. Nothing in this class reads it.
        /// </summary>
        internal int Index
        {
            get
            {
                return _Index;
            }

            set
            {
                _Index = value;
            }
        }
        #endregion
        #region PropertyGridFields
        private int _Index;

        /// <summary>
        /// IndexerName gives this indexer the compiled name FIREVesselActive, so it behaves like a
        /// property that takes an optional argument. The getter ignores the argument. The setter
        /// passes it on as the notify flag. An unset value reads as false.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("FIREVesselActive")]

        public bool this[bool notify = false]
        {
            get { return GetProperty<bool?>(s_FIREVesselActive).GetValueOrDefault(false); }
            set { SetProperty<bool?>(s_FIREVesselActive, value, notify); }
        }
        /// <summary>
        /// Values are converted to and from fixed units. Here that is kg/h, so the number a caller
        /// sees is always expressed in kg/h, whatever unit the model holds internally.
        /// </summary>
        public double FIRECalcRelFlow { get { return Model.CalculatedReliefFlow.ValueIn(Units.kg_per_h); } set { SetProperty(s_FIRECalcRelFlow, value, true, Units.kg_per_h); } }
        public HeadType FIREHeadType
        {
            // If no head type is set, GetValueOrDefault returns the enum's default member and not
            // null.
            get { return Model.TopHeadType.Value.GetValueOrDefault(); }
            set { SetProperty<HeadType?>(s_FIREHeadType, value); }
        }
        public double FIRECalcHeatInput { get { return Model.CalculatedHeatInput.ValueIn(Units.kJ_per_h); } set { SetProperty(s_FIRECalcHeatInput, value, true, Units.kJ_per_h); } }
        public bool FIREArea_IsCalculated { get { return GetProperty<bool?>(s_FIREArea_IsCalculated).GetValueOrDefault(false); } set { SetProperty<bool?>(s_FIREArea_IsCalculated, value); } }
        public double FIREExposedArea { get { return Model.ExposedArea.ValueIn(Units.m2); } set { SetProperty(s_FIREExposedArea, value, true, Units.m2); } }
        public double FIREExposedVolume { get { return Model.ExposedVolume.ValueIn(Units.m3); } set { SetProperty(s_FIREExposedVolume, value, true, Units.m3); } }
        public VesselTypeEnum FIREVesselType
        {
            get { return Model.VesselType.Value.GetValueOrDefault(); }
            set { SetProperty<VesselTypeEnum?>(s_FIREVesselType, value); }
        }
        public double FIREDiameter { get { return Model.Diameter.ValueIn(Units.m); } set { SetProperty(s_FIREDiameter, value, true, Units.m); } }
        public double FIREHeight { get { return Model.Height.ValueIn(Units.m); } set { SetProperty(s_FIREHeight, value, true, Units.m); } }
        public double FIRELiqLevel { get { return Model.LiquidLevel.ValueIn(Units.m); } set { SetProperty(s_FIRELiqLevel, value, true, Units.m); } }
        public double FIREVesselElevation { get { return Model.Elevation.ValueIn(Units.m); } set { SetProperty(s_FIREVesselElevation, value, true, Units.m); } }
        public double FIREFlameHeight { get { return Model.MaxFlameHeight.ValueIn(Units.m); } set { SetProperty(s_FIREFlameHeight, value, true, Units.m); } }
        /// <summary>
        /// The getter returns the stored fraction as a percent. The setter converts the incoming
        /// percent back with Fraction.FromPercent. This setter passes neither a flag nor a unit,
        /// unlike the unit-converted setters.
        /// </summary>
        public double FIREAdditionalAreaPct { get { return Model.AdditionalAreaFraction.Percent; } set { SetProperty(s_FIREAdditionAreaFrac, Fraction.FromPercent(value)); } }
        /// <summary>
        /// Reads and writes through the key as a raw double with no unit conversion. It passes
        /// false where the unit-converted setters pass true.
        /// </summary>
        public double FIRECoeff_F { get { return GetProperty<double>(s_FIRECoeff_F); } set { SetProperty(s_FIRECoeff_F, value, false); } }
        /// <summary>
        /// Converts ProcessDataSource to a bool: only Calculated gives true. A null value is
        /// treated as Specified and so reads as false. Setting true stores Calculated; setting
        /// false stores Specified.
        /// </summary>
        public bool FIRECoeff_F_IsCalculated { get { return GetProperty<ProcessDataSource?>(s_FIRECoeff_F_IsCalculated).GetValueOrDefault(ProcessDataSource.Specified) == ProcessDataSource.Calculated; } set { SetProperty<ProcessDataSource?>(s_FIRECoeff_F_IsCalculated, value ? ProcessDataSource.Calculated : ProcessDataSource.Specified); } }
        public double FIREInsThermCond { get { return Model.InsulationThermalConductivity.ValueIn(Units.kcal_per_m_h_C); } set { SetProperty(s_FIREInsThermCond, value, true, Units.kcal_per_m_h_C); } }
        public double FIREInsThk { get { return Model.InsulationThickness.ValueIn(Units.mm); } set { SetProperty(s_FIREInsThk, value, true, Units.mm); } }
        #endregion

        #region Unit Ids

        /// <summary>
        /// Each label names the same unit that the matching property converts into. For example,
        /// FIREUOMInsThk gives millimetres to match the Units.mm conversion in FIREInsThk. If a
        /// property's unit changes, its label here must change with it.
        /// </summary>
        public string FIREUOMDiameter => PSVControlResources.UnitStrings.Length_m;

        public string FIREUOMHeight => PSVControlResources.UnitStrings.Length_m;

        public string FIREUOMLiqLevel => PSVControlResources.UnitStrings.Length_m;

        public string FIREUOMVesselElevation => PSVControlResources.UnitStrings.Length_m;

        public string FIREUOMFlameHeight => PSVControlResources.UnitStrings.Length_m;

        /// <summary>
        /// Matches the kcal/(m·h·°C) conversion used by FIREInsThermCond.
        /// </summary>
        public string FIREUOMInsThermCond => PSVControlResources.UnitStrings.TCond_SI;

        public string FIREUOMInsThk => PSVControlResources.UnitStrings.SmallLength_mm;

        public string FIREUOMExposedArea => PSVControlResources.UnitStrings.Area_m2;

        /// <summary>
        /// Goes with FIRECalcHeatInput, whose value is converted to kJ/h.
        /// </summary>
        public string FIREUOMCalcHeatInput => PSVControlResources.UnitStrings.FireHeatInputSI;

        public string FIREUOMCalcRelFlow => PSVControlResources.UnitStrings.MassFlow_kgh;



        #endregion Unit Ids

    }
}
