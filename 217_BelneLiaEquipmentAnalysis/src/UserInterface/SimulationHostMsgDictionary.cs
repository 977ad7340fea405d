using System.Collections;
using System.Globalization;
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.UserInterface
{
    /// <summary>
    /// The simulation host's (stubs/CydaRa) names, units and commands for the PSV parts of its case, laid out as the
    /// LanroVex host type it answers to: a flowsheet X holds its PSVs as X.PSValve.name and their scenarios as
    /// X.PSVScenario.name, the case key is Top's case_key, a scenario's fluid is its Fluid child, each fluid property is read as the
    /// fluid's child of the property's own name (Name[i] for the i-th component) and each flash is a text command sent to the
    /// fluid, its numbers in the invariant culture. The host answers the fluid's commands, each done when it returns; it
    /// builds no PSV, scenario or tank on a command and keeps no status lines, so those commands report failure.
    /// </summary>
    public class SimulationHostMsgDictionary : ISimMsgDictionary, ISimPSVNavigationStrings, ISimPSVPropertyStrings, ISimUnitStrings, ISimPSVCommands
    {
        public ISimPSVNavigationStrings PSVNavigationStrings => this;
        public ISimPSVPropertyStrings PSVPropertyStrings => this;
        public ISimUnitStrings UnitStrings => this;
        public ISimPSVCommands PSVCommands => this;
        public double EmptyValue => -32767;

        private static string Command(string name, params double[] values)
        {
            foreach (double value in values)
                name += " " + value.ToString(CultureInfo.InvariantCulture);
            return name;
        }

        #region ISimPSVNavigationStrings

        public string Action_SendMessage => "SendMessage";
        public string TopNode => "Top";
        public string Attribute_CaseKey => "case_key";
        public string PSVKey => "PSVKey";
        public string PSVProtectedUO => "ProtectedUnitOperation";
        public string PSVAssociatedStream => "AssociatedStream";
        public string PSVAttachedScenario => "PSVScenario";
        public string PSVStreamTemperature => "StreamTemperature";
        public string ScenarioKey => "ScenarioKey";
        public string ScenarioFluid => "Fluid";
        public string ScenarioOverrideStream => "OverrideStream";
        public string ScenarioRefStream => "RefStream";
        public string ScenarioOverrideStreamID => "OverrideStreamID";
        public string ScenarioRefStreamMassFlow => "MassFlow";
        public string ScenarioIsDirty => "IsDirty";
        public string ScenarioRefStreamTemperature => "Temperature";
        public string ScenarioCalcOrificeSize => "CalcOrificeSize";
        public string ScenarioSelOrificeSize => "SelOrificeSize";
        public string ScenarioOrificeDesignation => "OrificeDesignation";
        public string ScenarioInletPipeID => "InletPipeID";
        public string ScenarioOutletPipeID => "OutletPipeID";
        public string ScenarioIsSizingCase => "IsSizingCase";

        /// <summary>
        /// The flowsheet that holds the PSV: "X.PSValve.P1" gives "X", under which its scenarios are X.PSVScenario.name.
        /// </summary>
        public string ExtractPsvNodeKey(string psvNodeKey)
        {
            int index = psvNodeKey == null ? -1 : psvNodeKey.LastIndexOf(".PSValve.");
            return index < 0 ? psvNodeKey : psvNodeKey.Substring(0, index);
        }

        public string TankKey => "TankKey";
        public string TankFluid => "Fluid";
        public string TankUseRefStream => "UseRefStream";
        public string TankRefStream => "RefStream";
        public string TankIsDirty => "IsDirty";
        public string TankDirectory => "Tanks";
        public string ObjectName => "Name";
        public string StreamPress => "Pressure";

        #endregion

        #region ISimPSVPropertyStrings

        public string Fluid_T => nameof(Fluid_T);
        public string Fluid_P => nameof(Fluid_P);
        public string Fluid_SaturationP => nameof(Fluid_SaturationP);
        public string Fluid_VaporFraction => nameof(Fluid_VaporFraction);
        public string Fluid_HeatOfVaporization => nameof(Fluid_HeatOfVaporization);
        public string Ideal_CpCvRatio => nameof(Ideal_CpCvRatio);
        public string SemiIdeal_CpCvRatio => nameof(SemiIdeal_CpCvRatio);
        public string Rigorous_CpCvRatio => nameof(Rigorous_CpCvRatio);
        public string Critical_P => nameof(Critical_P) + "[{0}]";
        public string Critical_T => nameof(Critical_T) + "[{0}]";
        public string Liquid_CriticalPressure => nameof(Liquid_CriticalPressure);
        public string Liquid_PseudoCriticalPressure => nameof(Liquid_PseudoCriticalPressure);
        public string Liquid_MassDensity => nameof(Liquid_MassDensity);
        public string Liquid_MassEnthalpy => nameof(Liquid_MassEnthalpy);
        public string Liquid_MassEntropy => nameof(Liquid_MassEntropy);
        public string Liquid_MassHeatCapacity => nameof(Liquid_MassHeatCapacity);
        public string Liquid_MolecularWeight => nameof(Liquid_MolecularWeight);
        public string Liquid_Viscosity => nameof(Liquid_Viscosity);
        public string Liquid_MassFlow => nameof(Liquid_MassFlow);
        public string Liquid_SurfaceTension => nameof(Liquid_SurfaceTension);
        public string Vapor_CriticalPressure => nameof(Vapor_CriticalPressure);
        public string Vapor_PseudoCriticalPressure => nameof(Vapor_PseudoCriticalPressure);
        public string Vapor_MassFraction => nameof(Vapor_MassFraction);
        public string Vapor_MassDensity => nameof(Vapor_MassDensity);
        public string Vapor_MassEnthalpy => nameof(Vapor_MassEnthalpy);
        public string Vapor_MassEntropy => nameof(Vapor_MassEntropy);
        public string Vapor_MassHeatCapacity => nameof(Vapor_MassHeatCapacity);
        public string Vapor_MolecularWeight => nameof(Vapor_MolecularWeight);
        public string Vapor_Viscosity => nameof(Vapor_Viscosity);
        public string Vapor_ZFactor => nameof(Vapor_ZFactor);
        public string Vapor_MassFlow => nameof(Vapor_MassFlow);
        public string Overall_CriticalPressure => nameof(Overall_CriticalPressure);
        public string Overall_PseudoCriticalPressure => nameof(Overall_PseudoCriticalPressure);
        public string Overall_Density => nameof(Overall_Density);
        public string Overall_MassFlow => nameof(Overall_MassFlow);
        public string Overall_MolecularWeight => nameof(Overall_MolecularWeight);
        public string Overall_Mass_Heat_Capacity => nameof(Overall_Mass_Heat_Capacity);
        public string Overall_Mass_Enthalpy => nameof(Overall_Mass_Enthalpy);
        public string Overall_Mass_Entropy => nameof(Overall_Mass_Entropy);
        public string NumComponents => nameof(NumComponents);
        public string Fluid_ComponentName => nameof(Fluid_ComponentName) + "[{0}]";
        public string Fluid_Composition => nameof(Fluid_Composition) + "[{0}]";
        public string Fluid_StoredComposition => nameof(Fluid_StoredComposition) + "[{0}]";
        public string StreamName => nameof(StreamName);
        public string Component_MolecularWeight => nameof(Component_MolecularWeight) + "[{0}]";

        #endregion

        #region ISimUnitStrings

        public string Length_m => "m";
        public string Length_in => "in";
        public string Area_cm2 => "cm2";
        public string Temperature_C => "C";
        public string Pressure_kPa => "kPa";
        public string MassDensity_kg_m3 => "kg/m3";
        public string MassEnthalpy_kJ_kg => "kJ/kg";
        public string MassHeatCapacity_kJ_kg_C => "kJ/kg-C";
        public string MolarEnthalpy_kJ_kgmol => "kJ/kgmole";
        public string Viscosity_cP => "cP";
        public string MassFlow_kg_h => "kg/h";
        public string MassEntropy_kJ_kg_C => "kJ/kg-C";
        public string SurfaceTension_dyn_cm => "dyne/cm";

        #endregion

        #region ISimPSVCommands

        public string Flash_ConstH(double P) => Command("IsenthalpicFlash", P);
        public string Flash_ConstS(double P) => Command("IsentropicFlash", P);
        public string Flash_PVf(double P, double Vf) => Command("PVFlash", P, Vf);
        public string Flash_PH(double P, double H) => Command("PHFlash", P, H);
        public string Flash_PS(double P, double S) => Command("PSFlash", P, S);
        public string Flash_TP(double T, double P) => Command("TPFlash", T, P);
        public string Flash_TP_Fire(double T, double P) => Command("TPFlashFire", T, P);
        public string Flash_TVf(double T, double Vf) => Command("TVFlash", T, Vf);
        public string Create_PSV => "CreatePSV";
        public string Delete_PSV => "DeletePSV";
        public string PSVCreate_Scenario(string name) => "CreateScenario " + name;
        public string PSVDelete_Scenario(PsvModelKey Key) => Command("DeleteScenario", Key.Value);
        public string PSVDuplicate_Scenario(PsvModelKey Key) => Command("DuplicateScenario", Key.Value);
        public string PSVAddStatus(string level, int count, string message) => "AddStatus " + level + " " + count.ToString(CultureInfo.InvariantCulture) + " " + message;
        public string PSVClearStatus => "ClearStatus";
        public string Create_Tank => "CreateTank";
        public string Delete_Tank(int Key) => Command("DeleteTank", Key);

        /// <summary>The host's actions are done when they return: nothing is left to wait for.</summary>
        public void WaitForScenarioConstruction(object prdModel)
        {
        }

        /// <summary>Deletes the PSV node of that name under the path; the host has done so when the action returns.</summary>
        public void DeletePSVFromCaseAndWait(string cxsPath, string psvName, IList modelContainer)
        {
            CxsCaseHelper.MyDataProvider.InvokeAction(cxsPath, "DeleteChild", true, psvName);
        }

        #endregion
    }
}
