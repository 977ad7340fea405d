/*
 * Declares static lists and sets of PSVScenarioModel property names, grouped into the WACVRL,
 * WARRL, WAFFRL and V1/V2/V3 families. Entries are either PSVScenarioModel name constants or
 * string literals, and the compiler does not check the literals against the model, so renaming a
 * model property leaves them unchanged. Every field is static and mutable, so altering a
 * collection's contents at run time alters it for every PSVCalculation instance.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;


using PSVSizingEngine;


using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;

using BelneLia.Hydraulics.FluidFlowInterfaceAndEnum;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation
    {
        /// <summary>
        /// SetPress is in this list and in both WACVRLLiquidProperties and WACVRLOtherProperties,
        /// so merging these Lists without de-duplication repeats it.
        /// </summary>
        private static List<string> WACVRLCommonProperties = new List<string> {
            PSVScenarioModel.s_VFCV_100, PSVScenarioModel.s_SetPress, PSVScenarioModel.s_OverPress,
            PSVScenarioModel.s_RelFlowSource, PSVScenarioModel.s_VFMassFlowCalcMethod, PSVScenarioModel.s_VFInletTemp_Rel,
            PSVScenarioModel.s_VFFlowToProc, PSVScenarioModel.s_VFInletPress_rel, PSVScenarioModel.s_VFOutletPress, PSVScenarioModel.s_CVFKm};
        private static List<string> WACVRLLiquidProperties = new List<string>() {
            PSVScenarioModel.s_VFLInletPress_rel, PSVScenarioModel.s_VFLCoeff_Kv_Rel ,PSVScenarioModel.s_SetPress};
        private static List<string> WACVRLOtherProperties = new List<string>() {
            PSVScenarioModel. s_VFMolWeight_Rel,
            PSVScenarioModel.s_VFInletPress_rel, PSVScenarioModel.s_SetPress};

        /// <summary>
        /// Eighteen names, all PSVScenarioModel constants, with RelPress alongside the CVF-prefixed
        /// entries.
        /// </summary>
        private static List<string> WACVRLHysysCalcProperties = new List<string>() {
            PSVScenarioModel.s_CVFCv, PSVScenarioModel.s_CVFCg ,PSVScenarioModel.s_CVFC1, PSVScenarioModel.s_CVFF1,
            PSVScenarioModel. s_CVFFp ,PSVScenarioModel.s_CVFXt, PSVScenarioModel.s_CVFKc, PSVScenarioModel. s_CVFValveTypeOpening,
            PSVScenarioModel.s_CVFVaporPressure, PSVScenarioModel. s_CVFcpfac, PSVScenarioModel.s_CVFModelLiqValveChoking, PSVScenarioModel. s_CVFIsISAStd,
            PSVScenarioModel.s_CVFDoRigorousCalc, PSVScenarioModel.s_CVFDoRigorousCpCv, PSVScenarioModel. s_RelPress, PSVScenarioModel.s_CVFValveMakerVal, PSVScenarioModel.s_CVFValveTypeVal, PSVScenarioModel.s_CVFOpenFrac};

        /// <summary>
        /// Two-name lists: RFDesRate with RFSafMult here, FFDesRate with FFPercent below.
        /// </summary>
        private static List<string> WARRLProperties = new List<string> { PSVScenarioModel.s_RFDesRate, PSVScenarioModel.s_RFSafMult};
        private static List<string> WAFFRLProperties = new List<string> { PSVScenarioModel.s_FFDesRate, PSVScenarioModel.s_FFPercent };
        #region V1/V2/V3

        #region V1 

        /// <summary>
        /// A HashSet, so lookups are constant-time and order is not kept; a literal listed twice is
        /// simply dropped, since the initializer's Add returns false instead of throwing. Literals
        /// are mixed with PSVScenarioModel constants for the disengagement and selected-relief
        /// entries.
        /// </summary>
        private static HashSet<string> V1Properties = new HashSet<string> (){
              "FIREVesselActive",
              "FIREInitialLatentHeatPercent",
               "FIREFinalLatentHeatPercent",
               "FIRELatHeat_Opt",
               "FIRECalcMethod",
               "FIREWallTemp",
               "FIREVesselActive_1",
               "FIREDiameter",
               "FIREHeight",
               "FIRELiqLevel",
               "FIREElevation",
               "FIREMaxFlameHeight",
               "FIREAdditionAreaFrac",
               "FIRENumberOfFlashes",
               "SetPress",
               "FIREVesselType",
               "FIREHeadType",
               "FIREWetted",
               "FIRELiquidLevel",
               "FIREArea_IsCalculated",
               "FIREExposedVolume",
               "FIREDrainage",
               "Dummy",
               "OverPress",
               "OperTemp",
               "OperPress",
               "FIREMaxIterTemp",
               "FIREUseIdealGasAssumption",
               "FIREUserPctVap",
               "FIREVaryWettedSA",
               "FIREIncludeSensibleHeat",
               "FIREGasCorrectionFactor",
               "FIREUseIdealGasAssumption",
               "FIRETypeOfFlash",
               "FIREUserHeatFlow",
               "FIREWettedAreaExponent",
                PSVScenarioModel.s_FireCalculateDisengagement,
                PSVScenarioModel.s_FireDisengagementRegime,
                PSVScenarioModel.s_FireDisengagementVesselFlowModel,
                PSVScenarioModel.s_FireSelectedC0,
                PSVScenarioModel.s_FireSelectedReliefSource,
                PSVScenarioModel.s_FireSelectedRelief
            };

            /// <summary>
            /// Twelve literal names; unlike V1Properties this is a List, so lookups scan in order
            /// and a duplicate would be kept.
            /// </summary>
            private static List<string> V1DynamicProperties = new List<string>()
            {
               "OrificeCalcModel",
               "ValveType",
               "PRDType",
               "RuptDisk",
               "Coeff_Kb",
               "Coeff_Kc",
               "Coeff_Kd",
               "Coeff_Kv",
               "Coeff_Ksh",
               "BuiltupBackPress",
               "SuperImpVarBackPress",
               "BalancedBackPress"
           };

        #endregion
        #region V2
        /// <summary>
        /// V2Properties and V3Properties differ only in their first entry, FIREVesselActive_2
        /// versus FIREVesselActive_3, so keeping their shared names aligned means editing both.
        /// </summary>
        private static List<string> V2Properties = new List<string>()
    {
       "FIREVesselActive_2",
       "FIREDiameter",
       "FIREHeight",
       "FIRELiqLevel",
       "FIREVesselElevation",
       "FIREFlameHeight",
       "FIREAdditionAreaFrac",
       "FIREVesselType",
       "FIREHeadType",
       "FIREArea_IsCalculated",
       "FIREMaxFlameHeight"
   };
        #endregion
        #region V3
        private static List<string> V3Properties = new List<string>()
   {
       "FIREVesselActive_3",
       "FIREDiameter",
       "FIREHeight",
       "FIRELiqLevel",
       "FIREVesselElevation",
       "FIREFlameHeight",
       "FIREAdditionAreaFrac",
       "FIREVesselType",
       "FIREHeadType",
       "FIREArea_IsCalculated",
       "FIREMaxFlameHeight"
   };

        /// <summary>
        /// Three FIRE-prefixed literal names held apart from the V1, V2 and V3 collections.
        /// </summary>
        private static List<string> VOpt2 = new List<string>()
    {
       "FIREFluidTemp",
       "FIREInsThk",
       "FIREInsThermCond"
    };
        #endregion

        /// <summary>
        /// These properties cannot be dynamically changed once FIRE is set to "wetted"
        /// </summary>
        private static List<string> V1OptUnWet = new List<string>()
    {
        "FIREWallTemp",
        "FIREOperTemp",
        "FIREOperPress",
        "FIREUseIdealGasAssumption",
        PSVScenarioModel.s_SetPress,
        PSVScenarioModel.s_OverPress,
        PSVScenarioModel.s_AtmPress
    };

        #endregion
    }
}
