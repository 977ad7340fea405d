/*
 * Declares one static list of 21 property names covering line geometry, back pressures and the
 * sizing-case and line-sizing-calculated flags.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;

using PSVSizingEngine;

using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Infrastructure;

using BelneLia.EquipmentAnalysis.Models;

using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;

using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation
    {
        /// <summary>
        /// Each back pressure, roughness and equivalent length sits beside its UOM name, so both
        /// the value and its unit are named here.
        /// </summary>
        private static List<string> WACLSProperties = new List<string>() {PSVScenarioModel.s_OutID, PSVScenarioModel.s_InID, PSVScenarioModel.s_ValveType, PSVScenarioModel.s_LineSizingMethod,
        PSVScenarioModel.s_UOMSuperImpConstBackPress, PSVScenarioModel.s_SuperImpConstBackPress, PSVScenarioModel.s_SuperImpVarBackPress, PSVScenarioModel.s_UOMSuperImpVarBackPress,
        PSVScenarioModel.s_BuiltupBackPress, PSVScenarioModel.s_UOMBuiltupBackPress, PSVScenarioModel.s_UOMRough, PSVScenarioModel.s_OutRough, PSVScenarioModel.s_InRough,
        PSVScenarioModel.s_UOMEquivLength, PSVScenarioModel.s_OutEquivLength, PSVScenarioModel.s_InEquivLength, PSVScenarioModel.s_InMaterial, PSVScenarioModel.s_OutMaterial,
        PSVScenarioModel.s_RDFlowMethod,  PSVScenarioModel.s_IsSizingCase, PSVScenarioModel.s_IsLineSizingCalculated};
    }
}
