/*
 * Declares property-name lists for the thermal part of the calculation: result names split into
 * real, string and int groups, shared input names, and two input groups built from
 * PSVScenarioModel constants. The first four lists use string literals, which the compiler does
 * not check against model properties.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;

using PSVSizingEngine;


using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Models;


using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    // Thermal Expansion
    public partial class PSVCalculation 
    {
        /// <summary>
        /// Fourteen literal names, all TR-prefixed except the final RelTemp.
        /// </summary>
        private static List<string> ETRRRealProperties = new List<string>() { "TRLRelievingFlow", "TRMRelievingFlow", "TRSpecGravity", "TRVaporRatio",
            "TRVRelievingFlow", "TRSpecHeatRatio", "TRMolWeight", "TRCompress", "TRVaporDensity", "TRLiquidDensity",
            "TRChokePressure", "TRChokeTemperature", "TRDeltaP", "RelTemp" };
        private static List<string> ETRRStringProperties = new List<string>() { "TRTypeFlow" };
        private static List<string> ETRRIntProperties = new List<string>() { "TRChokePhase", "TROperPhase" };
        private static List<string> CommonProperties = new List<string>() { "SetPress", "OverPress", "AtmPress", "CpCvSelection",
            "TRTubeToShell", "TRID", "TROperPress", "TROperTemp", "TRFlowCoefficient" };

        private static List<string> WATERLProperties = new List<string> {PSVScenarioModel.s_TEHeatInput, PSVScenarioModel.s_SetPress, PSVScenarioModel.s_OverPress,
            PSVScenarioModel.s_RelTemp, PSVScenarioModel.s_AtmPress, PSVScenarioModel.s_TECoeff_B_Source, PSVScenarioModel.s_TECoeff_B_Method};

        /// <summary>
        /// Six names paired by suffix 1 and 2: a temperature source, a temperature and a density
        /// for each.
        /// </summary>
        private static HashSet<string> WATERLEquationProperties = new HashSet<string>() { PSVScenarioModel.s_TETemperature1Source, PSVScenarioModel.s_TETemperature2Source,
        PSVScenarioModel.s_TETemperature1,  PSVScenarioModel.s_TETemperature2, PSVScenarioModel.s_TEDensity1, PSVScenarioModel.s_TEDensity2 };
    }
}
