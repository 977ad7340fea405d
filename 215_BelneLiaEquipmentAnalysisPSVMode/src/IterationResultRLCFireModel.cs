/*
 * Wraps one iteration of a fire relief calculation for display and editing. Initialize runs the
 * base initialization, then maps the FireCalculationIteration's quantities into Properties. Most
 * of them use the string constants below as keys, while the last four use nameof keys. The
 * constant-keyed properties go through GetProperty and SetProperty with a fixed unit each.
 * IsMaxIteration, VaporZ, Vapork and VaporMolWt instead read Model directly. The mole-fraction
 * composition is reached through Model.MoleFractions, with a null array clearing it.
 */
namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    using BelneLia.EquipmentAnalysis.Infrastructure;
    using BelneLia.EquipmentAnalysis.Models;
    using BelneLia.EquipmentAnalysis.Resources;
    using Microsoft.Practices.Unity;
    using System.Collections.Generic;

    public class IterationResultRLCFireModel : IterationResultModel<FireCalculationIteration>
    {
        /// <summary>
        /// These keys connect the Properties entries added in Initialize to the GetProperty and
        /// SetProperty calls in the accessors, so a key must match in both places.
        /// </summary>
        internal const string s_IsMultiphaseCalc = "IsMultiphaseCalc";
        internal const string s_IterTime = "IterTime";
        internal const string s_Temperature = "Temperature";
        internal const string s_Density = "Density";
        internal const string s_Enthalpy = "Enthalpy";
        internal const string s_Entropy = "Entropy";
        internal const string s_MassFlowRate = "MassFlowRate";
        internal const string s_MassFlux = "MassFlux";
        internal const string s_Area = "Area";
        internal const string s_WettedSurfaceArea = "WettedSurfaceArea";
        internal const string s_HeatInput = "HeatInput";
        internal const string s_TotalHeatFlow = "TotalHeatFlow";
        internal const string s_VaporMassFlow = "VaporMassFlow";
        internal const string s_VaporVolFlow = "VaporVolFlow";
        internal const string s_PctVap = "PctVap";

        public IterationResultRLCFireModel(IUnityContainer unityContainer) : base(unityContainer) { }

        public override void Initialize(ref PsvKey dbKey, string datapath, IBaseModel owner, FireCalculationIteration dataModel)
        {
            base.Initialize(ref dbKey, datapath, owner, dataModel);
            // Clearing first keeps Properties to exactly the entries listed below, replacing
            // anything base initialization placed there.
            Properties.Clear();
            Properties.Add(s_IsMultiphaseCalc, Model.IsMultiphaseCalculation);
            // The property names do not always match the model's names: IterTime maps to
            // Model.Time, VaporMassFlow to MassFlow, VaporVolFlow to VolumeFlow and PctVap to
            // VaporFraction.
            Properties.Add(s_IterTime, Model.Time);
            Properties.Add(s_Temperature, Model.Temperature);
            Properties.Add(s_Density, Model.Density);
            Properties.Add(s_Enthalpy, Model.Enthalpy);
            Properties.Add(s_Entropy, Model.Entropy);
            Properties.Add(s_MassFlux, Model.MassFlux);
            Properties.Add(s_Area, Model.Area);
            Properties.Add(s_WettedSurfaceArea, Model.WettedSurfaceArea);
            Properties.Add(s_HeatInput, Model.HeatInput);
            Properties.Add(s_TotalHeatFlow, Model.TotalHeatFlow);
            Properties.Add(s_VaporMassFlow, Model.MassFlow);
            Properties.Add(s_VaporVolFlow, Model.VolumeFlow);
            Properties.Add(s_PctVap, Model.VaporFraction);

            // These keys are written with nameof, so each key equals the name of the property
            // below that exposes it.
            Properties.Add(nameof(IsMaxIteration), Model.IsMaxIteration);
            Properties.Add(nameof(VaporZ), Model.Compressibility);
            Properties.Add(nameof(Vapork), Model.SpecificHeatRatio);
            Properties.Add(nameof(VaporMolWt), Model.MolecularWeight);
        }

        public bool IsMultiphaseCalc
        {
            get { return GetProperty<bool>(s_IsMultiphaseCalc); }
            set { SetProperty<bool?>(s_IsMultiphaseCalc, value, true, null); }
        }

        public double IterTime
        {
            // Each constant-keyed accessor fixes one unit for both reading and writing. Here time
            // is read and written in minutes.
            get { return GetProperty<double>(s_IterTime, Units.min); }
            set { SetProperty(s_IterTime, value, true, Units.min); }
        }

        public double Temperature
        {
            get { return GetProperty<double>(s_Temperature, Units.C); }
            set { SetProperty(s_Temperature, value, true, Units.C); }
        }

        public double Density
        {
            get { return GetProperty<double>(s_Density, Units.kg_per_m3); }
            set { SetProperty(s_Density, value, true, Units.kg_per_m3); }
        }

        public double Enthalpy
        {
            get { return GetProperty<double>(s_Enthalpy, Units.kJ_per_kg); }
            set { SetProperty(s_Enthalpy, value, true, Units.kJ_per_kg); }
        }

        public double Entropy
        {
            get { return GetProperty<double>(s_Entropy, Units.kJ_per_kg_K); }
            set { SetProperty(s_Entropy, value, true, Units.kJ_per_kg_K); }
        }

        public double WettedSurfaceArea
        {
            get { return GetProperty<double>(s_WettedSurfaceArea, Units.m2); }
            set { SetProperty(s_WettedSurfaceArea, value, true, Units.m2); }
        }

        public double HeatInput
        {
            get { return GetProperty<double>(s_HeatInput, Units.kJ_per_h); }
            set { SetProperty(s_HeatInput, value, true, Units.kJ_per_h); }
        }

        public double TotalHeatFlow
        {
            // Total heat flow is reported as an amount of energy in kcal, while HeatInput is a
            // rate in kJ/h.
            get { return GetProperty<double>(s_TotalHeatFlow, Units.kcal); }
            set { SetProperty(s_TotalHeatFlow, value, true, Units.kcal); }
        }

        public double VaporMassFlow
        {
            get { return GetProperty<double>(s_VaporMassFlow, Units.kg_per_h); }
            set { SetProperty(s_VaporMassFlow, value, true, Units.kg_per_h); }
        }

        public double VaporVolFlow
        {
            get { return GetProperty<double>(s_VaporVolFlow, Units.m3_per_h); }
            set { SetProperty(s_VaporVolFlow, value, true, Units.m3_per_h); }
        }

        public double MassFlux
        {
            // For example, 1 kg/(m²·s) is 3600 kg/(m²·h), which is 0.36 kg/(cm²·h).
            get { return GetProperty<double>(s_MassFlux, Units.kg_per_cm2_h); }
            set { SetProperty(s_MassFlux, value, true, Units.kg_per_cm2_h); }
        }

        public double Area
        {
            // Area is in cm², so 1 m² reads as 10,000.
            get { return GetProperty<double>(s_Area, Units.cm2); }
            set { SetProperty(s_Area, value, true, Units.cm2); }
        }

        public double PctVap
        {
            get { return GetProperty<double>(s_PctVap, Units.Percent); }
            set { SetProperty(s_PctVap, value, true, Units.Percent); }
        }

        public bool IsMaxIteration
        {
            // The model value is a nullable bool, so an unset flag reads as false.
            get { return Model.IsMaxIteration.Value.GetValueOrDefault(); }
            set { SetProperty<bool?>(value); }
        }

        public double VaporZ
        {
            // These three vapor properties return Model's raw Value with no unit conversion, and
            // their setters pass no key or unit.
            get { return Model.Compressibility.Value; }
            set { SetProperty(value); }
        }

        public double Vapork
        {
            get { return Model.SpecificHeatRatio.Value; }
            set { SetProperty(value); }
        }

        public double VaporMolWt
        {
            get { return Model.MolecularWeight.Value; }
            set { SetProperty(value); }
        }

        public bool HasCompositionData
        {
            // True whenever the model holds any mole fractions.
            get { return !Model.MoleFractions.IsEmpty; }
        }

        public double[] Compositions
        {
            get { return Model.MoleFractions.Values; }
            set
            {
                // A non-null array is specified as the mole fractions, tagged with a new
                // CalculationSpecifier.
                if (value != null)
                {
                    Model.MoleFractions.Specify(value, new CalculationSpecifier());
                }
                else
                {
                    // Assigning null clears the composition instead of specifying an empty array.
                    Model.MoleFractions.Clear(new CalculationSpecifier());
                }
            }
        }
    }
}
