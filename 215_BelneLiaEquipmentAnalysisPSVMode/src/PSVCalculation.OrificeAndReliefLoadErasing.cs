using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    // This  class implements calculations for PSV. It decides which bits of calculation to redo and which to ignore
    // based on the user data and on the actions taken.

    public partial class PSVCalculation : IDisposable
    {
        /// <summary>
        /// This returns true if the property feeds any orifice sizing, belongs to the
        /// steam-specific list, or is a coefficient whose source is user-selected.
        /// </summary>
        private bool WouldAffectSteamOrificeSizing(string propname)
        {

            bool retval = false;

            if (WouldAffectCommonOrificeSizing(propname))
                retval = true;
            else if (WASOSProperties.Contains(propname))
                retval = true;
            else if ((myVM.Coeff_kb_opt == ProcessDataSource.Selected) && (Operators.CompareString(propname, "Coeff_kb", false) == 0))
                retval = true;
            else if ((myVM.Coeff_Ksh_opt == ProcessDataSource.Selected) && (Operators.CompareString(propname, "Coeff_Ksh", false) == 0))
                retval = true;
            else if ((Operators.CompareString(propname, "Api520Part1Edition", false) == 0))
                retval = true;

            return retval;
        }

        /// <summary>
        /// A change to Coeff_Kc matters only when a rupture disk is present, and a change to
        /// Coeff_kb only when Coeff_kb is user-selected.
        /// </summary>
        public bool WouldAffectMixedAAndBOrificeSizing(string propname)
        {

            bool retval = false;

            if (WouldAffectCommonOrificeSizing(propname))
                retval = true;
            else if (WAMABProperties.Contains(propname))
                retval = true;
            else if ((myVM.Coeff_kb_opt == ProcessDataSource.Selected) && (Operators.CompareString(propname, "Coeff_kb", false) == 0))
                retval = true;
            else if ((myVM.RuptDisk) && (Operators.CompareString(propname, "Coeff_Kc", false) == 0))
                retval = true;

            return retval;
        }

        public bool WouldAffectMixedCOrificeSizing(string propname)
        {

            bool retval = false;

            if (WouldAffectCommonOrificeSizing(propname))
                retval = true;
            else if (WAMCProperties.Contains(propname))
                retval = true;
            else if ((myVM.Coeff_kb_opt == ProcessDataSource.Selected) && (Operators.CompareString(propname, "Coeff_kb", false) == 0))
                retval = true;
            else if ((myVM.RuptDisk) && (Operators.CompareString(propname, "Coeff_Kc", false) == 0))
                retval = true;

            return retval;
        }

        /// <summary>
        /// Unlike the other mixed methods, VaporFraction counts here, because the relief
        /// temperature may be calculated from it.
        /// </summary>
        public bool WouldAffectMixedDirectOrificeSizing(string propname)
        {

            bool retval = false;

            if (WouldAffectCommonOrificeSizing(propname))
                retval = true;
            else if (((myVM.get_RelTempSource(true) == ReliefTemperatureSource.Calculated) & (Operators.CompareString(propname, "VaporFraction", false) == 0)))
                retval = true;
            else if (WAMDProperties.Contains(propname))
                retval = true;
            else if ((myVM.Coeff_kb_opt == ProcessDataSource.Selected) && (Operators.CompareString(propname, "Coeff_kb", false) == 0))
                retval = true;
            else if ((myVM.RuptDisk) && (Operators.CompareString(propname, "Coeff_Kc", false) == 0))
                retval = true;

            return retval;
        }

        private void EraseOrificeResults()
        {
            // Just erase orifice selection results, rather than orifice calc,
            // preserving what was calculated for a perhaps non-selected orifice.
            myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection, null);
            // Only the selection results are cleared. The calculated orifice values stay, so a
            // non-selected orifice keeps its numbers.
            myVM.EraseSelectedOrificeResults();
        }

        private void EraseOrificeCalcResults()
        {

            myVM.EraseProperty<double>("CalcOrifice", true, null);
            myVM.EraseProperty<double>("CalcRDDiam", true, null);
            myVM.EraseProperty<double>("MassFlux", true, null);
            // UpratedFlow is erased only when no line-rating flow method is set or the method is
            // V0yr. Other methods keep it.
            if (myVM.get_LineRatingRelFlowMethod(true).HasValue == false
                || myVM.get_LineRatingRelFlowMethod(true).Value == LineRatingFlowSpec.V0yr)
                myVM.EraseProperty<double>("UpratedFlow", true, null);

            // MixedA and MixedB share one eraser, Kr erases nothing, and a model value not listed
            // here erases nothing beyond the common properties above.
            switch (myVM.get_OrificeCalcModel(true))
            {
                case OrificeSizingMethod.Vapor:
                    {
                        EraseVaporOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.Liquid:
                    {
                        EraseLiquidOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.Steam:
                    {
                        EraseSteamOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.MixedA:
                    {
                        EraseMixedAAndBOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.MixedB:
                    {
                        EraseMixedAAndBOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.MixedC:
                    {
                        EraseMixedCOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.MixedDirect:
                    {
                        EraseMixedDirectOrificeCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.Kr:
                    {
                        EraseKrMethodCalcProperties();
                        break;
                    }


                case OrificeSizingMethod.NonCertifiedLiquid:
                    {
                        EraseNonCertifiedLiquidOrificeCalcProperties();
                        break;
                    }

            }
        }

        private void EraseKrMethodCalcProperties()
        {
            // granted nothing of value is calculated by this method.
        }

        
        private void EraseVaporOrificeCalcProperties()
        {

            foreach (string item in EVOStringProperties)
                myVM.EraseProperty<string>(item, true, null);
            foreach (string item in EVORealProperties)
                myVM.EraseProperty<double>(item, true, null);

            // A user-selected Coeff_kb is preserved, and only a derived value is erased.
            if (myVM.Coeff_kb_opt != ProcessDataSource.Selected)
                myVM.EraseProperty<double>("Coeff_kb", true, null);
        }

        private void EraseLiquidOrificeCalcProperties()
        {

            myVM.EraseProperty<string>("DataStatus", true, null);
            myVM.EraseProperty<double>(PSVScenarioModel.s_Coeff_Kv, true, null);
            // Coeff_kw is erased only when it was calculated, so an entered value survives.
            if (myVM.Coeff_kw_opt == ProcessDataSource.Calculated)
                myVM.EraseProperty<double>(PSVScenarioModel.s_Coeff_kw, true, null);
        }

        private void EraseNonCertifiedLiquidOrificeCalcProperties()
        {

            myVM.EraseProperty<string>("DataStatus", true, null);
            myVM.EraseProperty<double>(PSVScenarioModel.s_Coeff_Kv, true, null);
            if (myVM.Coeff_kw_opt == ProcessDataSource.Calculated)
                myVM.EraseProperty<double>(PSVScenarioModel.s_Coeff_kw, true, null);
            // Coeff_Kp follows the same rule as Coeff_kw: it is erased only when calculated.
            if (myVM.Coeff_Kp_opt == ProcessDataSource.Calculated)
                myVM.EraseProperty<double>("Coeff_Kp", true, null);
        }
        private void EraseSteamOrificeCalcProperties()
        {

            foreach (string item in ESOCStringProperties)
                myVM.EraseProperty<string>(item, true, null);
            myVM.EraseProperty<double>("Noise", true, null);

            if (myVM.Coeff_kb_opt != ProcessDataSource.Selected)
                myVM.EraseProperty<double>("Coeff_kb", true, null);
        }

        private void EraseMixedAAndBOrificeCalcProperties()
        {

            foreach (string item in EMABStringProperties)
                myVM.EraseProperty<string>(item, true, null);
            foreach (string item in EMABRealProperties)
                myVM.EraseProperty<double>(item, true, null);

            if (myVM.Coeff_kb_opt != ProcessDataSource.Selected)
                myVM.EraseProperty<double>("Coeff_kb", true, null);
        }

        private void EraseMixedCOrificeCalcProperties()
        {

            foreach (string item in EMCStringProperties)
                myVM.EraseProperty<string>(item, true, null);
            foreach (string item in EMCRealProperties)
                myVM.EraseProperty<double>(item, true, null);

            if (myVM.Coeff_kb_opt != ProcessDataSource.Selected)
                myVM.EraseProperty<double>("Coeff_kb", true, null);
        }

        private void EraseMixedDirectOrificeCalcProperties()
        {

            foreach (string item in EMDStringProperties)
                myVM.EraseProperty<string>(item, true, null);

            if (myVM.Coeff_kb_opt != ProcessDataSource.Selected)
                myVM.EraseProperty<double>("Coeff_kb", true, null);

            // The direct-integration steps are erased together with the mixed-direct results, so a
            // later view never pairs old steps with new inputs.
            myVM.EraseDirectIntegrationSteps();
        }

        // This subroutine looks at the name of the property that changed (including a null string if we manually force a recalc)
        // and then decides whether the change could possibly affect the relieving load. If so it then erases the relieving
        // load results and recalculates them, so the results are not obsolete.
        public void AutoRunReliefLoadCalculations(string propname, bool force, double oldload = double.NaN)
        {

            // With a null propname and force false, nothing is recalculated. Only the phase update
            // below can run.
            bool DoTheCalcs = false;


            // Even if no calculation is occurring, mark the phase, as it
            // affects the icon displayed at the top level in the tree view

            if ((Operators.CompareString(propname, "OperTemp", false) == 0) | (Operators.CompareString(propname, "OperPress", false) == 0) | force)
            {
                myVM.UpdateOpPhase(true);
            }

            // Start with the assumption that we're going to recalculate the load unless we know otherwise
            if (force)
                DoTheCalcs = true;
            else if (!(propname == null))
                // Check to see if we need to recalculate the load
                DoTheCalcs = WouldAffectReliefLoadCalculations(propname);

            if (DoTheCalcs)
            {
                // Erase the messages that are used for Flow Calc,
                // but are also not specific to any emergency
                myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationFlowCalc, null);
                myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeCalc, null);

                AddMessageDelegate msgDelegate = (level, msg) => myVM.AddScenarioMessage(level, msg, PSVMessage.MessageLocationEnum.LocationFlowCalc);
                // Readiness is checked after the FlowCalc messages are cleared, so only the
                // readiness messages from this pass remain at that location.
                bool ready = IsReliefLoadCalculationReady(msgDelegate);

                // Relief-load results are erased whether or not the calculation is ready, so a
                // not-ready state never shows stale loads.
                EraseReliefLoadResults();

                if (ready)
                {
                    CalculateReliefLoad();
                    // If the orifice sizing results depend upon the flow rate,
                    // erase them if the flow rate has changed.  If not,
                    // erase them if the flow rate is not valid.
                    if (WouldAffectOrificeSizing(propname))
                    {
                        double newload = myVM.get_RelievingFlow(true);

                        // Now erase the downstream things that we depend upon.
                        if (!force && BaseModel<PrdConstraintsDefinition>.ValuesAreDifferent(oldload, newload, 1e-10, 1e-10))
                            EraseOrificeCalcResults();
                    }
                    else
                    {
                        // Regardless of whether rating or not,
                        // update the status of the Orifice report header.
                        double newload = myVM.get_RelievingFlow(true);
                        // A NaN or negative load cannot size an orifice, so both the calc results
                        // and the selection results go. A valid load keeps them, because this
                        // property does not affect orifice sizing.
                        if (Double.IsNaN(newload) | newload < 0.0)
                        {
                            EraseOrificeCalcResults();
                            EraseOrificeResults();
                        }
                    }
                }

                // Wanted this test to occur only if a significant property
                // changes, but drag and drop of a new emergency does not
                // recalc the vessel, but doesn't erase the orifice calcs.
                // That generates incorrect results in the Orifice report.
                // But no Calc Results messages occur unless not ready to calc
                else if (!force)
                {
                    EraseOrificeCalcResults();
                    EraseOrificeResults();
                    myVM.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationElsewhere, null);
                }
            }
        }

        public void EraseReliefLoadResults()
        {
            // If not required by the PrdInterface, then erase the composition.
            if (!myVM.IsRatingCalc)
                myVM.EraseReliefComposition();

            // Erase all one-point calc results properties
            myVM.EraseReliefProperties();


            // If the relief flow is calced (rather than selected), erase the calced flow.
            if ((myVM.get_RelFlowSource(true) == ProcessDataSource.Calculated) & !myVM.IsRatingCalc)

                switch (myVM.EmergencyType.GetValueOrDefault())
                {
                    // These fire and heat-input scenarios erase nothing beyond the one-point
                    // relief properties erased above.
                    case EmergScenarioType.GeneralHeatInput:      //  Unknown Heat Input
                    case EmergScenarioType.ElectricFire:      // Electric Fire, Segmented
                    case EmergScenarioType.SimultExternFire:      //  Simultaneous External Fire
                        {
                            break;
                        }


                    case EmergScenarioType.CWFailure:      //  Cooling Water Failure
                        {
                            EraseCVFailureResults();
                            break;
                        }


                    case EmergScenarioType.FanFailure:      //   FanFailure
                        {
                            EraseFanFailureResults();
                            break;
                        }


                    case EmergScenarioType.ExternalFire:      //   External Fire
                        {
                            EraseFireResults();
                            break;
                        }


                    case EmergScenarioType.RefluxFailure:      // Reflux Failure
                        {
                            EraseRefluxFailureResults();
                            break;
                        }


                    case EmergScenarioType.ThermalExpansion:      // Thermal Expansion
                        {
                            EraseThermalExpansionResults();
                            break;
                        }


                    case EmergScenarioType.TubeRupture:      // Heat Exchange Tube Rupture
                        {
                            EraseTubeRuptureResults();
                            break;
                        }

                }
        }

        private void EraseTotalReliefLoad()
        {
            // Used by flow calcs.  In the case of the PRVCalculator,
            // we don't want to erase the Total load loaded by the interface and
            // sent to flow calcs for sizing.
            if (!myVM.IsRatingCalc || !((PRDModel)(object)myVM.Owner).IfSpare)
                myVM.EraseRelievingFlow();

        }

        private void EraseCVFailureResults()
        {
            myVM.EraseProperty<string>("VFLTypeFlow_Rel", true, null);
            myVM.EraseProperty<double>("VFLRelievingFlow", true, null);
            myVM.EraseProperty<string>("VFTypeFlow_Rel", true, null);
            myVM.EraseProperty<double>("VFRelievingFlow", true, null);

            // Erase the Total Relief Load
            EraseTotalReliefLoad();

            // Erase properties of the selected vessel before commit
            myVM.EraseProperty<double>("VFMassFlowCalc", true, null);
            myVM.EraseProperty<double>("CVFDELTA_PAllowable", true, null);
            // RelTemp is erased for cooling-water failure as well as for fire.
            myVM.EraseProperty<double>("RelTemp", true, null);

            // Erase the calculated properties
            myVM.EraseProperty<bool>("CVFIsChoked", true, null);
            myVM.EraseProperty<bool>("CVFIsCavitating", true, null);
            myVM.EraseProperty<bool>("CVFIsFlashing", true, null);
            myVM.EraseProperty<bool>("CVFIsCritical", true, null);
            myVM.EraseProperty<bool>("CVFIsNormal", true, null);
            myVM.EraseProperty<bool>("CVFVapEqnDominant", true, null);
        }

        private void EraseFanFailureResults()
        {
            myVM.EraseProperty<double>("FFRelievingFlow", true, null);
            EraseTotalReliefLoad();
        }

        /// <param name="EraseRelTemp">It is possible that during backout, the relief temperatures does not need to be erased.</param>
        private void EraseFireResults(bool EraseRelTemp = true)
        {
            // The fluid is reset before any properties are erased.
            mPPPFluid.ResetFluid();

            // erase fire iteration list
            myVM.EraseIterationList();

            // erase combined fire composition name for the backout calculation process
            myVM.FIREComponentNames = null;

            // These go at this point because if they were calced, we don't want them
            // back in 'Direct' to 'EnteredValue'
            myVM.EraseProperty<double>("FIRECalcRelFlow", true, null);

            // These go at this point because if they were calced, we don't want them
            // back in the 'CalcHeatInput' to 'HeatInput' or 'CalcExposedArea' to 'ExposedArea'
            myVM.EraseProperty<double>("FIRECalcHeatInput", true, null);
            myVM.EraseProperty<double>("FIREExposedArea", true, null);

            EraseTotalReliefLoad();

            // During backout the relief and fluid temperatures can be kept by passing false.
            // FIREDeltaT is always erased.
            if (EraseRelTemp)
            {
                myVM.EraseProperty<double>("RelTemp", true, null);
                myVM.EraseProperty<double>("FIREFluidTemp", true, null);
            }
            myVM.EraseProperty<double>("FIREDeltaT", true, null);

            myVM.EraseProperty<double>("h_vlo", true, null);

            // Erase fire two-phase disengagement results
            EraseFireDisengagementCalculatedInputs();
            EraseFireDisengagementResults();

            // Erase calculated values that could override user entries
            foreach (var vessel in myVM.FIREVesselList)
            {
                // The loop stops at the first vessel whose indexer returns false, so vessels after
                // it keep their calculated values.
                if (vessel[false] == false)
                    break;

                if (vessel.FIREArea_IsCalculated)
                {
                    // Area and volume are reset only when calculated, so user-entered vessel areas
                    // survive.
                    vessel.FIREExposedArea = Double.NaN;
                    vessel.FIREExposedVolume = Double.NaN;
                }
                // The F coefficient is cleared only for the ApiNewAbsorption_Burnout method, and
                // only when it was calculated, so an entered F survives.
                if (myVM.FIRECalculationType == FireCalcMethod.ApiNewAbsorption_Burnout
                    && vessel.FIRECoeff_F_IsCalculated)
                    vessel.FIRECoeff_F = Double.NaN;
                vessel.FIRECalcHeatInput = Double.NaN;
                vessel.FIRECalcRelFlow = Double.NaN;
            }
        }

        private void EraseFireDisengagementCalculatedInputs()
        {
            // Erase calculated toggle since input values above becomes editable
            // Note that if multiple vessels, all are reset, but the calculated values
            // are only erased for first vessel.  That implies change to the calcs.
            // For a single vessel, the following works better.  But for multiple
            // vessels, the sum of disengaging volume should be an input and separate
            // calculated values should be generated for each separate diameter vessel.
            if (myVM.FIREVesselList.First<Vessel_FireCalcModel>().FIREArea_IsCalculated)
                myVM.EraseProperty<double>("FireDisengagementFullVesselArea", true, null);
            myVM.EraseProperty<double>("FireDisengagementFullVesselHeatInput", true, null);

            myVM.EraseProperty<double>("FireDisengagementLiquidDensity", true, null);
            myVM.EraseProperty<double>("FireDisengagementLiquidSurfaceTension", true, null);

            myVM.EraseProperty<double>("FireDisengagementVaporDensity", true, null);
            myVM.EraseProperty<double>("FireDisengagementVaporGenerationRate", true, null);
        }

        private void EraseFireDisengagementResults()
        {
            myVM.EraseProperty<double>("FireDisengagementLiquidLevelForSwell", true, null);
            myVM.EraseProperty<double>("FireDisengagementLiquidLevelForEntrainment", true, null);
            myVM.EraseProperty<double>("FireDisengagementLiquidLevel", true, null);

            myVM.EraseProperty<double>("FireInitialTwoPhaseVaporMassFraction", true, null);
            myVM.EraseProperty<bool>("FireIsTwoPhaseRelief", true, null);

            // The override pressure is reset to NaN together with the disengagement results, so no
            // stale two-phase pressure carries into the next calculation.
            myVM.OverrideReliefPressure = Double.NaN;
            myVM.EraseProperty<double>("FireTwoPhaseReliefRate", true, null);
            myVM.EraseProperty<double>("FireTwoPhaseRequiredArea", true, null);

            myVM.EraseProperty<double>("FireVaporReliefRate", true, null);
            myVM.EraseProperty<double>("FireVaporRequiredArea", true, null);
        }

        private void EraseRefluxFailureResults()
        {

            myVM.EraseProperty<double>("RFRelievingFlow", true, null);
            EraseTotalReliefLoad();
        }

        private void EraseThermalExpansionResults()
        {

            myVM.EraseProperty<double>("TESpecGravity", true, null);
            myVM.EraseProperty<double>("TECp", true, null);
            myVM.EraseProperty<double>("TERelievingFlow", true, null);

            // erase properties related to calculating TECoeff_B
            // (if appropriate and even if not a ThermalExpansion case, because not erased in ProcessFeedThermExp)
            if ((myVM.TECoeff_B_Source == ProcessDataSource.Calculated))
            {
                // TECoeff_B is erased only when it is calculated. The two densities are used only
                // by the AvgDensities method, so only that method clears them.
                myVM.EraseProperty<double>(PSVScenarioModel.s_TECoeff_B, true, null);
                if ((myVM.get_TECoeff_B_Method(true) == CubicalExpansionCoefficientMethod.AvgDensities))
                {
                    myVM.EraseProperty<double>("TEDensity1", true, null);
                    myVM.EraseProperty<double>("TEDensity2", true, null);
                }
            }

            EraseTotalReliefLoad();
        }

        private void EraseTubeRuptureResults()
        {

            foreach (string item in ETRRRealProperties)
                myVM.EraseProperty<double>(item, true, null);

            // The total load is erased between the real-valued and the string and integer
            // tube-rupture properties.
            EraseTotalReliefLoad();

            foreach (string item in ETRRStringProperties)
                myVM.EraseProperty<string>(item, true, null);

            foreach (string item in ETRRIntProperties)
                myVM.EraseProperty<int>(item, true, null);
        }
    }
}
