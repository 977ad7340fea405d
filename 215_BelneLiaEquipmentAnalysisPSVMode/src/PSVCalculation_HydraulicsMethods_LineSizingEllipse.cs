/*
 * Declares static lists of PSVScenarioModel property names, split by field-name suffix into Real
 * groups of pressure-drop, velocity and fluid-property names and String groups holding DataStatus.
 * Every name in ELLSRRealProperties also appears in EVLSRRealProperties, and the two String lists
 * are identical.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;

using PSVSizingEngine;

using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Models;


using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;

using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation
    {
        /// <summary>
        /// Three names; CalcMassFlowrate appears here and in no other list in this file.
        /// </summary>
        private static List<string> ERLSRRealProperties = new List<string>() {PSVScenarioModel.s_InPDrop, 
            PSVScenarioModel.s_OutPDrop, PSVScenarioModel.s_CalcMassFlowrate };            
        private static List<string> ERLSRStringProperties = new List<string>() { PSVScenarioModel.s_DataStatus };
        private static List<string> EVLSRStringProperties = new List<string>() { PSVScenarioModel.s_DataStatus};
        /// <summary>
        /// Twelve names covering inlet and outlet pressure drops, velocities and RhoV2, plus
        /// LineSizingCriticalPressure and ReactForces.
        /// </summary>
        private static List<string> EVLSRRealProperties = new List<string>() { PSVScenarioModel.s_InPDrop, 
            PSVScenarioModel.s_InMaxPDrop, PSVScenarioModel.s_InCalcVel, PSVScenarioModel.s_InRhoV2, 
            PSVScenarioModel.s_OutRhoV2, PSVScenarioModel.s_OutPDrop, 
            PSVScenarioModel.s_OutMaxPDrop, PSVScenarioModel.s_OutCalcVel, PSVScenarioModel.s_OutCritVel, PSVScenarioModel.s_OutExitVel,
            PSVScenarioModel.s_LineSizingCriticalPressure, PSVScenarioModel.s_ReactForces};
        private static List<string> ELLSRRealProperties = new List<string>() { PSVScenarioModel.s_InPDrop,
            PSVScenarioModel.s_InMaxPDrop, PSVScenarioModel.s_InCalcVel,
            PSVScenarioModel.s_OutMaxPDrop, PSVScenarioModel.s_OutCalcVel,
            PSVScenarioModel.s_OutPDrop};
        /// <summary>
        /// The trailing comma after the last entry is legal in a C# collection initializer and adds
        /// nothing.
        /// </summary>
        private static List<string> EOLSRRealProperties = new List<string>() {PSVScenarioModel.s_Ph2InK_In,
            PSVScenarioModel.s_Ph2InEquivLength, PSVScenarioModel.s_Ph2OutEquivLength,
        };

        /// <summary>
        /// Inlet and outlet entries mirror each other: five fluid-property names for In, then the
        /// same five for Out, then flow, pressure drop, average velocity and RhoV2 for In, then for
        /// Out.
        /// </summary>
        private static List<string> EHLSRRealProperties = new List<string>() {PSVScenarioModel.s_PL2_In_VapQual,
            PSVScenarioModel.s_PL2_In_LiqDens, PSVScenarioModel.s_PL2_In_LiqFluidVisc , PSVScenarioModel.s_PL2_In_GasDens, PSVScenarioModel.s_PL2_In_GasFluidVisc,
            PSVScenarioModel.s_PL2_Out_VapQual, PSVScenarioModel.s_PL2_Out_LiqDens, PSVScenarioModel.s_PL2_Out_LiqFluidVisc , PSVScenarioModel.s_PL2_Out_GasDens, PSVScenarioModel.s_PL2_Out_GasFluidVisc,
        PSVScenarioModel.s_PL2_In_FLow, PSVScenarioModel.s_PL2_In_PDrop, PSVScenarioModel.s_PL2_In_AvgVel, PSVScenarioModel.s_PL2_In_RhoV2,
        PSVScenarioModel.s_PL2_Out_FLow, PSVScenarioModel.s_PL2_Out_PDrop, PSVScenarioModel.s_PL2_Out_AvgVel, PSVScenarioModel.s_PL2_Out_RhoV2};
    }
}
