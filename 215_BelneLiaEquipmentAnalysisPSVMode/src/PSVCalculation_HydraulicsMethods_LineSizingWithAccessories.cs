/*
 * Adds static name collections for several line-sizing input groups, two instance-held name sets,
 * and three double fields. LineSizingMethod appears in WAKRLSProperties, WAHLSProperties and
 * WAOLSProperties, and InElevation and OutElevation in both WAKRLSProperties and WARLSProperties,
 * so renaming any of these touches several groups.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;


using PSVSizingEngine;

using BelneLia.Hydraulics.Framework;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.SSNetworkSolver;
using BelneLia.EquipmentAnalysis.Infrastructure;

using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Models;

using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Windows.Forms;
using BelneLia.EquipmentAnalysis.Resources;


namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVCalculation
    {
        private static List<string> WAKRLSProperties = new List<string> {PSVScenarioModel.s_InElevation,
        PSVScenarioModel.s_OutElevation, PSVScenarioModel.s_LineSizingMethod, PSVScenarioModel.s_RDLOverD, 
            PSVScenarioModel.s_SelRDDiam, PSVScenarioModel.s_InID, PSVScenarioModel.s_OutID, PSVScenarioModel.s_InRough, PSVScenarioModel.s_OutRough,
        PSVScenarioModel.s_InEquivLength, PSVScenarioModel.s_OutEquivLength, PSVScenarioModel.s_CapUncertFact, PSVScenarioModel.s_OrificeCalcModel, 
            PSVScenarioModel.s_RelTemp, PSVScenarioModel.s_SuperImpConstBackPress, PSVScenarioModel.s_SuperImpVarBackPress };

            /// <summary>
            /// PL2-prefixed inlet and outlet names, with the roughness and equivalent-length unit
            /// names listed next to their values.
            /// </summary>
            private static List<string> WAHLSProperties = new List<string> { PSVScenarioModel.s_PL2_In_ID, PSVScenarioModel.s_PL2_In_Rough,
                PSVScenarioModel.s_PL2UOM_Rough, PSVScenarioModel.s_PL2_In_EquivLength, PSVScenarioModel.s_PL2UOM_EquivLength,
                PSVScenarioModel.s_PL2_Out_ID, PSVScenarioModel.s_PL2_Out_Rough, PSVScenarioModel.s_PL2_Out_EquivLength, PSVScenarioModel.s_LineSizingMethod};


        private static List<string> WAOLSProperties = new List<string> { PSVScenarioModel.s_ValveInSize, PSVScenarioModel.s_ValveOutSize,
            PSVScenarioModel.s_UpstrPress,  PSVScenarioModel.s_MassFlux, PSVScenarioModel.s_Omega, PSVScenarioModel.s_Coeff_Kd, PSVScenarioModel.s_Ph2InID, PSVScenarioModel.s_Ph2OutID, PSVScenarioModel.s_LineSizingMethod, PSVScenarioModel.s_Ph2InK_Entrance};


        /// <summary>
        /// Rigorous-prefixed literals with the two elevation constants; the compiler does not check
        /// the literals against the model.
        /// </summary>
        private static HashSet<string> WARLSProperties = new HashSet<string> {"IsLineSizingRatingMode",
        "RigorousAccelerationMethod",
        "RigorousFrictionFactorMethod",
        "RigorousNumberOfCells",
        "RigorousPressureDropCorrelationInclined",
        "RigorousPressureDropCorrelationLevel",
        "RigorousPressureDropCorrelationVertical",
        "RigorousSolverConvergenceTolerance",
        "RigorousStaticHeadMethod",  
        "RigorousSwageMethod",
        "RigorousSwageTransitionFactor",
        "RigorousTeeMethod",
        PSVScenarioModel.s_InElevation,
        PSVScenarioModel.s_OutElevation, };

            /// <summary>
            /// Tee-specific Rigorous names; none of them are in WARLSProperties, which holds only
            /// RigorousTeeMethod.
            /// </summary>
            private static HashSet<string> WARLSTeeProperties = new HashSet<string> {   
        "RigorousTeeExtrapolationMethod",
        "RigorousTeeMillerAreaLimited",
        "RigorousTeePartialBodyAreaOnFlow",
        "RigorousTeeSwageMethod",
        "RigorousTeeSwageTransitionFactor"};

        /// <summary>
        /// Single-name set holding SelRDDiam, which also appears in WAKRLSProperties.
        /// </summary>
        private static HashSet<string> WAKrProperties = new HashSet<string> { PSVScenarioModel.s_SelRDDiam };
        private static HashSet<string> _WAKrLSCProps = new HashSet<string>() {PSVScenarioModel.s_TotalReliefLoad,
             PSVScenarioModel.s_CalcMassFlowrate };
        /// <summary>
        /// Instance fields, so each PSVCalculation keeps its own values and they persist between
        /// calls until overwritten.
        /// </summary>
        private double PressDrop, AvgVel, AvgRhoV2;
        /// <summary>
        /// Shares ConvBackPress, BuiltupBackPress, TotBackPress and InMaxPDropLimit with
        /// _WALLSCProps, but lists the PL2 inlet and outlet pressure drops where that set has
        /// InPDrop and OutPDrop.
        /// </summary>
        private HashSet<string> _WAMDLSCProps = new HashSet<string>() {PSVScenarioModel.s_ConvBackPress, PSVScenarioModel.s_BuiltupBackPress, PSVScenarioModel.s_TotBackPress,
            PSVScenarioModel.s_PL2_Out_PDrop,  PSVScenarioModel.s_PL2_In_PDrop, PSVScenarioModel.s_InMaxPDropLimit };

    }
}
