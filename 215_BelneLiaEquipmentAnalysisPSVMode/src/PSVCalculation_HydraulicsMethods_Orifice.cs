/*
 * Declares orifice-related property-name collections: static Lists for names fixed on
 * PSVScenarioModel, and expression-bodied properties for groups that need the instance's
 * myVM.s_RelievingFlow and s_UOMRelievingFlow. A static field cannot read myVM, which is why those
 * groups are properties. Each read builds a new collection, so edits to a returned list are lost,
 * and myVM must already be set, as the constructor does. The E-prefixed lists split names into
 * String and Real groups.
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
        private static List<string> WARProperties = new List<string> { PSVScenarioModel.s_SetPress, PSVScenarioModel.s_UOMSetPress, PSVScenarioModel.s_AtmPress,
            PSVScenarioModel.s_UOMAtmPress, PSVScenarioModel.s_OverPress, PSVScenarioModel.s_RelTemp, PSVScenarioModel.s_UOMRelTemp};

        private static List<string> WAOSProperties = new List<string> { PSVScenarioModel.s_RelTempSource, PSVScenarioModel.s_NoFire, PSVScenarioModel.s_Coeff_Kc, PSVScenarioModel.s_RuptDisk,
             PSVScenarioModel.s_OrificeCalcModel, PSVScenarioModel.s_PRDType, PSVScenarioModel.s_OrificeList};

        private static List<string> WACOSProperties = new List<string> {PSVScenarioModel.s_ValveType, PSVScenarioModel.s_DesTemp, PSVScenarioModel.s_UOMDesTemp,
        PSVScenarioModel.s_SuperImpConstBackPress, PSVScenarioModel.s_UOMSuperImpConstBackPress, PSVScenarioModel.s_SuperImpVarBackPress, PSVScenarioModel.s_UOMSuperImpVarBackPress,
        PSVScenarioModel.s_BuiltupBackPress, PSVScenarioModel.s_UOMBuiltupBackPress, PSVScenarioModel.s_Coeff_Kd, PSVScenarioModel.s_Coeff_kb_opt, PSVScenarioModel.s_ConvBackPress,
        PSVScenarioModel.s_BalancedBackPress, PSVScenarioModel.s_PilotBackPress, PSVScenarioModel.s_IsRestrictedLift, PSVScenarioModel.s_LiftRestriction};

        /// <summary>
        /// Rebuilt on every access from the model's relieving-flow names plus FIREWetted,
        /// NoiseDistance and CpCvSelection.
        /// </summary>
        private List<string> WAVOSProperties => new List<string>() {myVM.s_RelievingFlow, myVM.s_UOMRelievingFlow,
        PSVScenarioModel.s_FIREWetted, PSVScenarioModel.s_NoiseDistance, PSVScenarioModel.s_CpCvSelection};

        private List<string> WALOSProperties => new List<string> {myVM.s_RelievingFlow, myVM.s_UOMRelievingFlow, PSVScenarioModel.s_Coeff_kw_opt, PSVScenarioModel.s_RuptDisk, PSVScenarioModel.s_Api520Part1Edition};

        /// <summary>
        /// Same names as WALOSProperties plus Coeff_Kp_opt, returned as a HashSet.
        /// </summary>
        private HashSet<string> WANCLOSProperties => new HashSet<string> {myVM.s_RelievingFlow, myVM.s_UOMRelievingFlow,
            PSVScenarioModel.s_Coeff_kw_opt, PSVScenarioModel.s_RuptDisk, PSVScenarioModel.s_Coeff_Kp_opt, PSVScenarioModel.s_Api520Part1Edition};

        private static List<string> WASOSProperties = new List<string> { PSVScenarioModel.s_Coeff_Ksh_opt, PSVScenarioModel.s_NoiseDistance };

        /// <summary>
        /// Same names as WAMCProperties plus opt_Non_Flash.
        /// </summary>
        private List<string> WAMABProperties => new List<string> { myVM.s_RelievingFlow, myVM.s_UOMRelievingFlow,
        PSVScenarioModel.s_opt_150_Less, PSVScenarioModel.s_opt_150_Plus, PSVScenarioModel.s_opt_Non_Flash, PSVScenarioModel.s_RuptDisk};

        private List<string> WAMCProperties => new List<string> {myVM.s_RelievingFlow, myVM.s_UOMRelievingFlow,
        PSVScenarioModel.s_opt_150_Less, PSVScenarioModel.s_opt_150_Plus, PSVScenarioModel.s_RuptDisk};

        /// <summary>
        /// Contains all seven names of WARProperties after the relieving-flow, Coeff_Kv and
        /// RuptDisk entries.
        /// </summary>
        private List<string> WAMDProperties => new List<string> {myVM.s_RelievingFlow, myVM.s_UOMRelievingFlow,
        PSVScenarioModel.s_Coeff_Kv, PSVScenarioModel.s_RuptDisk,
        PSVScenarioModel.s_SetPress, PSVScenarioModel.s_UOMSetPress, PSVScenarioModel.s_AtmPress, PSVScenarioModel.s_UOMAtmPress, PSVScenarioModel.s_OverPress,
        PSVScenarioModel.s_RelTemp, PSVScenarioModel.s_UOMRelTemp};

        /// <summary>
        /// The EVO, ESOC, EMAB and EMC string lists hold DataStatus and TypeFlow, and the EMAB and
        /// EMC real lists hold the same five names in the same order.
        /// </summary>
        private static List<string> EVOStringProperties = new List<string>() {PSVScenarioModel.s_DataStatus, PSVScenarioModel.s_TypeFlow};
        private static List<string> EVORealProperties = new List<string>() {PSVScenarioModel.s_Coeff_C, PSVScenarioModel.s_Noise};

        private static List<string> ESOCStringProperties = new List<string>() { PSVScenarioModel.s_DataStatus, PSVScenarioModel.s_TypeFlow };

        private static List<string> EMABStringProperties = new List<string>() { PSVScenarioModel.s_DataStatus, PSVScenarioModel.s_TypeFlow};
        private static List<string> EMABRealProperties = new List<string>() { PSVScenarioModel.s_Omega, PSVScenarioModel.s_Eta_c, PSVScenarioModel.s_MassFlux, PSVScenarioModel.s_UpstrPress, PSVScenarioModel.s_CriticalPressure };

        private static List<string> EMCStringProperties = new List<string>() { PSVScenarioModel.s_DataStatus, PSVScenarioModel.s_TypeFlow };
        private static List<string> EMCRealProperties = new List<string>() { PSVScenarioModel.s_Omega, PSVScenarioModel.s_Eta_c, PSVScenarioModel.s_MassFlux, PSVScenarioModel.s_UpstrPress, PSVScenarioModel.s_CriticalPressure };

        private static List<string> EMDStringProperties = new List<string>() { PSVScenarioModel.s_DataStatus, PSVScenarioModel.s_TypeFlow, PSVScenarioModel.s_CriticalPressure };
    }
}
