/*
 * Decides, for one PSV scenario held in myVM, whether a changed property invalidates cached line
 * sizing, whether line sizing inputs are complete, and then runs line sizing and its constraint
 * checks. Each public entry point routes on the same two settings: the line sizing method and the
 * orifice calculation model. Hydraulics line sizing overrides the orifice model unless that model
 * is Mixed_DIERS_Hydraulics. CalculateLineSize clears its messages, checks readiness, dispatches
 * to one sizing routine and then runs CheckLinePiping. CalculateLineSizeConstraints follows the
 * same routing for the constraint routines, and sizing results and messages are written to myVM.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Hydraulics.TeeJunctionMethodLib;
using PSVSizingEngine;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// This class handles all calculations and function related to PSVScenarioModel class
    /// As we plan to use it outside of PSVScenarioModel, we define this class instead of putting it in PSVScenarioModel
    /// </summary>
    public partial class PSVCalculation : IDisposable
    {
        #region Changed Property Detect
        /// <summary>
        /// Determines whether given property would affect common line sizing
        /// </summary>
        /// <param name="propname">Name of property</param>
        public bool WouldAffectCommonLineSizing(string propname)
        {
            //When the common line sizing flow is by rating... the user may change relflow or somewhere else, we need to know if commonLS cache have to be changed
            if (myVM.get_LineRatingRelFlowMethod(true) == LineRatingFlowSpec.Specified_Flow)
            {
                // With Specified_Flow, the flow property that matters depends on the mode: rating
                // calculations react to RelFlow and design calculations react to TotalReliefLoad,
                // so this branch does not count a change to the other one.
                if (myVM.IsRatingCalc)
                {
                    if (string.Compare(propname, "RelFlow") == 0)
                    {
                        return true;
                    }
                }
                else
                {
                    if (string.Compare(propname, "TotalReliefLoad") == 0)
                    {
                        return true;
                    }
                }
            }
            else if (myVM.get_LineRatingRelFlowMethod(true) == LineRatingFlowSpec.Rated_Flow)
            {
                // With Rated_Flow, a SelCapacity change always counts. An orifice selection change
                // counts only while SelectOrifice is still NaN.
                if (string.Compare(propname, "SelCapacity") == 0)
                {
                    return true;
                }
                else if (string.Compare(propname, PSVScenarioModel.s_SelectOrifice) == 0 && double.IsNaN(myVM.SelectOrifice))
                {
                    return true;
                }
            }
            else if (myVM.get_LineRatingRelFlowMethod(true) == LineRatingFlowSpec.Uprated_Flow)
            {
                // Under Uprated_Flow the uprated flow property is the only flow-specific trigger.
                if (string.Compare(propname, PSVScenarioModel.s_UpratedFlow) == 0)
                {
                    return true;
                }
            }

            // The shared WACLSProperties set is checked whatever the flow method, after the
            // flow-specific branches. A name that matches nothing so far still returns true if it
            // affects relief properties.
            if (WACLSProperties.Contains(propname))
            {
                return true;
            }

            if (WouldAffectReliefProperties(propname))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether given property would affect Kr line sizing
        /// </summary>
        /// <param name="propname">Name of property</param>
        public bool WouldAffectKrLineSizing(string propname)
        {
            // Kr line sizing is decided only by membership in WAKRLSProperties.
            if (WAKRLSProperties.Contains(propname))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether given property would affect homogeneous line sizing
        /// </summary>
        /// <param name="calcOption">Calculation option</param>
        /// <param name="propname">Name of property</param>
        public bool WouldAffectHomogeneousLineSizing(OrificeSizingMethod calcOption, string propname)
        {
            // The answer depends only on membership in WAHLSProperties, whatever the orifice model
            // passed in.
            if (WAHLSProperties.Contains(propname))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether given property would affect Omega line sizing
        /// </summary>
        /// <param name="calcOption">Calculation option</param>
        /// <param name="propname">Name of property</param>
        public bool WouldAffectOmegaLineSizing(OrificeSizingMethod calcOption, string propname)
        {
            // Properties in WAOLSProperties affect Omega sizing for every orifice model.
            if (WAOLSProperties.Contains(propname))
            {
                return true;
            }

            // The extra properties depend on the model: every model except Steam_Modified reacts
            // to vo and its unit, while Steam_Modified reacts to V_ls and Rho_l9 with their units.
            // For example "vo" returns true under Vapor but false under Steam_Modified unless
            // WAOLSProperties contains it.
            if (calcOption != OrificeSizingMethod.Steam_Modified)
            {
                switch (propname)
                {
                    case "UOM_vo": return true;
                    case "vo": return true;
                    default:
                        break;
                }
            }
            else
            {
                switch (propname)
                {
                    case "UOM_V_ls": return true;
                    case "V_ls": return true;
                    case "UOM_Rho_l9": return true;
                    case "Rho_l9": return true;
                    default:
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether given property would affect rigorous line sizing
        /// </summary>
        /// <param name="propname">Name of property</param>
        public bool WouldAffectRigorousLineSizing(string propname)
        {
            if (WARLSProperties.Contains(propname))
            {
                return true;
            }

            // Tee properties matter only when a tee method is set and is not Default. A null
            // RigorousTeeMethod skips WARLSTeeProperties, so a tee property that is not also in
            // WARLSProperties returns false.
            if (myVM.RigorousTeeMethod.HasValue && myVM.RigorousTeeMethod != MethodTypeForTee.Default)
            {
                if (WARLSTeeProperties.Contains(propname))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Line Size Calculation
        /// <summary>
        /// Determines whether line sizing is okay to run as is
        /// </summary>
        /// <param name="MessageHandler">Delegate to store any error messages</param>
        public bool IsLineSizingReady(AddMessageDelegate MessageHandler)
        {
            bool isLineSizingReady = true;
            // More than one split PRD model blocks design-mode line sizing, while rating
            // calculations pass through. The flag on myVM is cleared and no message is added, so
            // the user sees no error for this case.
            if (myVM.PRDSystem.SplitPRDModels.Count > 1 && !myVM.IsRatingCalc)
            {
                //Silently flag as not ready, without showing an error message
                myVM.IsLineSizingReady = false;
                return false;
            }

            // When line sizing is switched off, the inputs count as ready and
            // myVM.IsLineSizingReady is left as it was. CalculateLineSize never reaches this call
            // in that state, because it returns first.
            if (!myVM.get_IsLineSizingCalculated(true))
            {
                return true;
            }
            // Hydraulics line sizing takes precedence over the orifice model, except for
            // Mixed_DIERS_Hydraulics. That model falls through to the switch and uses the rigorous
            // readiness check.
            if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Hydraulics_For_Line_Sizing && myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Mixed_DIERS_Hydraulics)
            {
                isLineSizingReady = IsHydraulicsLineSizingReady(MessageHandler);
            }
            else
            {
                OrificeSizingMethod omethod = myVM.get_OrificeCalcModel(true);
                // Liquid and Liquid_Subcooled share one check. Steam has its own readiness check
                // here, although the constraint routines below treat it like Vapor.
                switch (omethod)
                {
                    case OrificeSizingMethod.Vapor:
                        isLineSizingReady = IsVaporLineSizingReady(MessageHandler);
                        break;
                    case OrificeSizingMethod.Liquid:
                    case OrificeSizingMethod.Liquid_Subcooled:
                        isLineSizingReady = IsLiquidLineSizingReady(MessageHandler);
                        break;
                    case OrificeSizingMethod.Steam:
                        isLineSizingReady = IsSteamLineSizingReady(MessageHandler);
                        break;
                    case OrificeSizingMethod.Mixed_DIERS_Hydraulics:
                        isLineSizingReady = IsRigorousLineSizingReady(MessageHandler);
                        break;
                    default:
                        // For any other orifice model, Perry's incompressible method uses the
                        // Omega check, which also receives the model, and every other method uses
                        // the homogeneous check.
                        if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Perrys_Incompressible_List_Length)
                        {
                            isLineSizingReady = IsOmegaLineSizingReady(omethod, MessageHandler);
                        }
                        else
                        {
                            isLineSizingReady = IsHomogeneousLineSizingReady(MessageHandler);
                        }
                        break;
                }
            }
            // The result is stored on myVM as well as returned.
            myVM.IsLineSizingReady = isLineSizingReady;
            return isLineSizingReady;
        }
        /// <summary>
        /// Determines whether line sizing flow is okay to run as is
        /// </summary>
        /// <param name="MessageHandler">Delegate to store any error messages</param>
        public bool IsCommonLineSizingFlowReady(AddMessageDelegate MessageHandler)
        {
            bool ready = true;

            // Only a NaN sizing flow fails this check, so zero or negative flows pass it.
            if (double.IsNaN(myVM.get_LineSizingFlow(false)))
            {
                if (myVM.get_LineRatingRelFlowMethod(true) == LineRatingFlowSpec.Rated_Flow)
                {
                    // Under Rated_Flow the message depends on mode: design calculations get
                    // LineSizing_RatedNoFlow and rating calculations get the _Split variant. Other
                    // flow methods get a generic message formatted with the translated name of the
                    // flow method.
                    var errMsg = !myVM.IsRatingCalc
                        ? PSVControlResources.FormResource.LineSizing_RatedNoFlow
                        : PSVControlResources.FormResource.LineSizing_RatedNoFlow_Split;
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelError, errMsg);
                }
                else
                {
                    var errMsg = string.Format(PSVControlResources.FormResource.LineSizing_NoFlow,
                        TranslateUiStrings.LineRatingFlowSpec.StringValue(myVM.get_LineRatingRelFlowMethod(true)));
                    MessageHandler(PSVMessage.MessageLevelEnum.LevelError, errMsg);
                }
                ready = false;
            }

            return ready;
        }
        /// <summary>
        /// Determines whether common line sizing is okay to run as is (from IsLineSizingReady())
        /// </summary>
        /// <param name="MessageHandler">Delegate to store any error messages</param>
        public bool IsCommonLineSizingReady(AddMessageDelegate MessageHandler)
        {
            // Every check below runs even after one fails, so the handler collects one message per
            // missing input rather than stopping at the first. ready only ever flips from true to
            // false. Relief property and flow problems are reported first, as errors, and the
            // input checks that follow add warnings.
            bool ready = IsReliefPropertiesReady(MessageHandler);

            //Check that number of input are present
            if (!IsCommonLineSizingFlowReady(MessageHandler))
                ready = false;

            // Unit strings count as missing when null, empty or whitespace, and numeric inputs
            // count as missing when NaN.
            if (string.IsNullOrWhiteSpace(myVM.UOMRelievingFlow))
            { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.UOMRelFlow); ready = false; }

            if (double.IsNaN(myVM.InID)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.InID); ready = false; }
            if (double.IsNaN(myVM.OutID)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.OutID); ready = false; }
            if (string.IsNullOrWhiteSpace(myVM.UOMSuperImpConstBackPress)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.UOMSuperImpConstBackPress); ready = false; }
            if (double.IsNaN(myVM.SuperImpConstBackPress)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.SuperImpConstBackPress); ready = false; }
            if (double.IsNaN(myVM.SuperImpVarBackPress)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.SuperImpVarBackPress); ready = false; }
            if (string.IsNullOrWhiteSpace(myVM.UOMSuperImpVarBackPress)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.UOMSuperImpVarBackPress); ready = false; }
            if (double.IsNaN(myVM.get_BuiltupBackPress(true))) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.BuiltupBackPress); ready = false; }
            if (string.IsNullOrWhiteSpace(myVM.UOMBuiltupBackPress)) { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.UOMBuiltupBackPress); ready = false; }

            //Omega method will use roughness and equivalent length when there are more than one line, however, it's not required
            if (myVM.get_LineSizingMethod(true) != LineSizingMethod.Use_Perrys_Incompressible_List_Length)
            {
                // Roughness and equivalent lengths are required for every line sizing method
                // except Perry's incompressible method, where NaN values here go unreported.
                if (string.IsNullOrWhiteSpace(myVM.UOMRough))
                { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.UOMRough); ready = false; }
                if (double.IsNaN(myVM.OutRough))
                { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.OutRough); ready = false; }
                if (double.IsNaN(myVM.InRough))
                { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.InRough); ready = false; }
                if (string.IsNullOrWhiteSpace(myVM.UOMEquivLength))
                { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.UOMEquivLength); ready = false; }
                if (double.IsNaN(myVM.OutEquivLength))
                { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.OutEquivLength); ready = false; }
                if (double.IsNaN(myVM.InEquivLength))
                { MessageHandler(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.InEquivLength); ready = false; }
            }

            return ready;
        }
        /// <summary>
        /// Determines whether additional line sizing constraint calculations are okay to run as is.
        /// Where constraint input values are still nan, do not calculate
        /// </summary>
        public bool IsLineSizingConstraintsReady()
        {
            // For every model except Mixed_DIERS_Hydraulics, all pressure and pressure-drop inputs
            // must be non-NaN. Any NaN returns false before a model-specific check is consulted.
            // For Mixed_DIERS_Hydraulics, only the Kr constraint check below decides.
            if (myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Mixed_DIERS_Hydraulics)
            {
                if (double.IsNaN(myVM.AtmPress))
                    return false;
                if (double.IsNaN(myVM.get_SetPress(true)))
                    return false;
                if (double.IsNaN(myVM.SuperImpConstBackPress))
                    return false;
                if (double.IsNaN(myVM.SuperImpVarBackPress))
                    return false;
                if (double.IsNaN(myVM.get_BuiltupBackPress(true)))
                    return false;
                if (double.IsNaN(myVM.InPDrop))
                    return false;
                if (double.IsNaN(myVM.OutPDrop))
                    return false;

            }

            //The mixed line sizing check only for those whose original models are not rigorous
            if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Hydraulics_For_Line_Sizing && myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Mixed_DIERS_Hydraulics)
            {
                // This follows the same precedence as IsLineSizingReady: hydraulics line sizing
                // with a model other than Mixed_DIERS_Hydraulics uses the rigorous constraint
                // check.
                return IsRigorousLineSizingConstraintsReady();
            }

            // Steam shares the vapor constraint check here. Under Perry's incompressible method
            // the remaining models have no constraint inputs to check, so true is returned.
            switch (myVM.get_OrificeCalcModel(true))
            {
                case OrificeSizingMethod.Vapor:
                case OrificeSizingMethod.Steam:
                    return IsVaporLineSizingConstraintsReady();
                case OrificeSizingMethod.Liquid:
                case OrificeSizingMethod.Liquid_Subcooled:
                    return IsLiquidLineSizingConstraintsReady();
                case OrificeSizingMethod.Mixed_DIERS_Hydraulics:
                    return IsKrLineSizingConstraintsReady();
                default:
                    if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Perrys_Incompressible_List_Length)
                    {
                        return true;
                    }
                    return IsMixedDirectLineSizingConstraintsReady();
            }
        }
        /// <summary>
        /// Carries out calculations to size the outlet line of the PSV given the scenario parameters.
        /// </summary>
        /// <param name="force"></param>
        public void CalculateLineSize(bool force = false)
        {
            // Messages for this location are cleared before any early return, so the sizing
            // location shows only what this run adds.
            myVM.ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizing);

            // Do not calculate if flagged not to calculate
            if (!myVM.get_IsLineSizingCalculated(true))
                return;

            // The handler sends readiness messages into the line sizing location on myVM, the same
            // location cleared above.
            PSVCalculation.AddMessageDelegate MessageHandler = new PSVCalculation.AddMessageDelegate((level, msg) => myVM.AddLineSizingMessage(level, msg, PSVMessage.MessageLocationEnum.LocationLineSizing));
            // Check that line sizing inputs are ready for orifice calc model   
            if (!IsLineSizingReady(MessageHandler))
                return;

            //Line Sizing model changed when M&HEM using Hydraulics orifice model
            if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Hydraulics_For_Line_Sizing &&
                (String.Compare(myVM.Host, "HYSYS") == 0 || myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Mixed_DIERS_Hydraulics))
            {
                // Unlike the readiness check, a HYSYS host sends Mixed_DIERS_Hydraulics to the
                // hydraulics calculator as well. For other hosts that model reaches the rigorous
                // case of the switch. The force flag is passed on only in this branch.
                CalculateHydraulicsLineSize(force);//In this calculator, we don't need to distinguish vapor line or liquid line.
            }
            else
            {
                OrificeSizingMethod omethod = myVM.get_OrificeCalcModel(true);
                switch (omethod)
                {
                    case OrificeSizingMethod.Vapor:
                        CalculateVaporLineSize();
                        break;
                    case OrificeSizingMethod.Liquid:
                    case OrificeSizingMethod.Liquid_Subcooled:
                        CalculateLiquidLineSize();
                        break;
                    case OrificeSizingMethod.Steam:
                        CalculateSteamLineSize();
                        break;
                    case OrificeSizingMethod.Mixed_DIERS_Hydraulics:
                        // The rigorous calculation is the only branch that shows a wait cursor.
                        // The saved cursor is put back afterwards, but only if the current one
                        // differs from it.
                        var cursor = Cursor.Current;
                        Cursor.Current = Cursors.WaitCursor;
                        CalculateRigorousLineSize(false);
                        if (Cursor.Current != cursor)
                        {
                            Cursor.Current = cursor;
                        }
                        break;
                    default:
                        //hard code for fire case gas
                        if (myVM.EmergencyType.GetValueOrDefault() == EmergScenarioType.Fire_PoolFire && myVM.get_RelFlowSource(true) == ProcessDataSource.Provided)
                        {
                            if (myVM.FIRECalculationType.GetValueOrDefault() != FireCalcMethod.FireCase_Gas)
                            {
                                // Recalculation happens when the fluid's overall molecular weight
                                // and the relief molecular weight differ by more than 0.05, or
                                // when exactly one of them is NaN. For example, 18.00 against
                                // 18.10 gives 0.10 and triggers it. When both are NaN, the
                                // difference is NaN, the comparison is false and the XOR is false,
                                // so nothing is recalculated.
                                if (Math.Abs(mPPPFluid.OverallMolecularWeight() - myVM.get_RelMolWeight(true, false)) > 0.05 ||
                                    double.IsNaN(myVM.get_RelMolWeight(true, false)) ^ double.IsNaN(mPPPFluid.OverallMolecularWeight()))
                                {
                                    CalculateFireReliefLoad();
                                }
                            }
                        }

                        // Perry's incompressible method uses the A-and-B calculation with the
                        // orifice model passed in, and every other method uses the direct
                        // calculation.
                        if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Perrys_Incompressible_List_Length)
                        {
                            CalculateMixedAAndBLineSize(omethod);
                        }
                        else
                        {
                            CalculateMixedDirectLineSize();
                        }
                        break;
                }
            }
            // Pipe length and diameter warnings are added after whichever sizing branch ran, into
            // the same location as the sizing messages.
            CheckLinePiping();

            //Notify after calculation, if any constraints not met, notification will be raised later
            myVM.NotifyLineSizingMessagesPropertyChanged();
        }

        /// <summary>
        /// Carries out calculation for line constraints.
        /// </summary>
        public void CalculateLineSizeConstraints()
        {
            // Nothing is cleared when line sizing is off or constraint inputs are incomplete, so
            // earlier constraint messages stay until a run passes both checks.
            if (!myVM.get_IsLineSizingCalculated(true))
                return;

            // Check if constraint values provided
            if (!IsLineSizingConstraintsReady())
                return;

            // Clearing happens only after both checks pass, and before the dispatch, so each
            // constraint routine starts from an empty constraint location.
            myVM.ClearLineSizingMessages(PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);

            if (myVM.get_LineSizingMethod(true) == LineSizingMethod.Use_Hydraulics_For_Line_Sizing && myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Mixed_DIERS_Hydraulics)
            {
                // This mirrors the routing in CalculateLineSize but without the HYSYS exception:
                // hydraulics sizing with a model other than Mixed_DIERS_Hydraulics uses the
                // rigorous constraints and returns.
                CalculateRigorousLineSizingConstraints();
                return;
            }

            //CAUTION: When hardcode vapor or liquid, this part did not consider the calculation of vapor + liquid line.
            switch (myVM.get_OrificeCalcModel(true))
            {
                case OrificeSizingMethod.Vapor:
                case OrificeSizingMethod.Steam:
                    CalculateVaporLineSizingConstraints();
                    break;
                case OrificeSizingMethod.Liquid:
                case OrificeSizingMethod.Liquid_Subcooled:
                    CalculateLiquidLineSizingConstraints();
                    break;
                case OrificeSizingMethod.Mixed_DIERS_Hydraulics:
                    CalculateKrLineSizingConstraints();
                    break;
                default:
                    // For the remaining models, Perry's incompressible method has no constraint
                    // routine, matching IsLineSizingConstraintsReady returning true for that case.
                    if (myVM.get_LineSizingMethod(true) != LineSizingMethod.Use_Perrys_Incompressible_List_Length)
                    {
                        CalculateMixedDirectLineSizingConstraints();
                    }
                    break;
            }
        }

        #endregion
        
        /// <summary>
        /// Adds an error constraint message when the calculated mass flow is finite but below the
        /// required relieving flow, and a NaN or infinite value on either side skips the check.
        /// Both values are converted from kg/h to the display mass flow unit and rounded to two
        /// decimals. For example, with a kg/h display unit, 9000 against 10000 is reported as 9000
        /// and 10000.
        /// </summary>
        private void CheckCalcMassFlowrate()
        {
            // Each & evaluates both of its NaN and infinity tests, while the && chain stops at the
            // first group that is false.
            if (!double.IsNaN(myVM.get_CalcMassFlowrate(true)) & !double.IsInfinity(myVM.get_CalcMassFlowrate(true)) &&
                !double.IsNaN(myVM.get_RelievingFlow(true)) & !double.IsInfinity(myVM.get_RelievingFlow(true)) &&
                myVM.get_CalcMassFlowrate(true) < myVM.get_RelievingFlow(true))
            {
                double tmpCalcInReliefRate = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, myVM.get_CalcMassFlowrate(true), "MassFlow");
                double tmpReliefRate = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, myVM.get_RelievingFlow(true), "MassFlow");

                string cmsg = string.Format(PSVControlResources.FormResource.CalcIOFlowLessThanReq, Math.Round(tmpCalcInReliefRate, 2), DefaultUnits.Instance.MassFlowDisplayUnit, Math.Round(tmpReliefRate, 2), DefaultUnits.Instance.MassFlowDisplayUnit);
                myVM.AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum.LevelError, cmsg, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }
        }
        /// <summary>
        /// Checks the inlet and outlet line lengths against 8x inlet and 5x outlet diameter,
        /// and the line diameters against the relief device diameter
        /// </summary>
        private void CheckLinePiping() {
            #region Initialize the control points
            double dInMinDiam = double.NaN, dOutMinDiam = double.NaN;
            // The selected relief device diameter is converted from centimetres to inches, because
            // the checks below treat line nominal diameters as inches.
            double theWarnLimit8xCurrentLineInN_di_m = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength2_cm, UnitStrings.SmallLength_in, myVM.SelRDDiam, "SmallLength");
            double dInrEquivLength_in = double.NaN, dOutrEquivLength_in = double.NaN;
            double dInrEquivLength_m = double.NaN, dOutrEquivLength_m = double.NaN;
            double inrEquivLength = 0; double outrEquivLength = 0;
            #endregion

            // Piping checks run only for devices that are not Simple and for models other than
            // Mixed_DIERS_Hydraulics.
            if (myVM.PRDType != ReliefDeviceType.Simple && myVM.get_OrificeCalcModel(true) != OrificeSizingMethod.Mixed_DIERS_Hydraulics) { 
                //Assign control pts for rating mode
                if (myVM.IsLineSizingRatingMode)
                {
                    // In rating mode, the lengths are the summed actual lengths of every inlet and
                    // outlet pipe element, and the governing diameter is the smallest element
                    // nominal diameter. Because the minimum starts at PositiveInfinity, an empty
                    // element list leaves the diameter infinite and the length zero, so the length
                    // checks below do not warn.
                    double dIltMinND = double.PositiveInfinity;
                    foreach (ILineSizingPipeElement le in myVM.OwnerPRD.InletPipe.Elements)
                    {
                        inrEquivLength += le.ActualLength;
                        if (le.NominalDiameter < dIltMinND) { dIltMinND = le.NominalDiameter; }
                    }
                    dInMinDiam = dIltMinND;
                    double dOltMinND = double.PositiveInfinity;
                    foreach (ILineSizingPipeElement le in myVM.OwnerPRD.OutletPipe.Elements)
                    {
                        outrEquivLength += le.ActualLength;
                        if (le.NominalDiameter < dOltMinND) { dOltMinND = le.NominalDiameter; }
                    }
                    dOutMinDiam = dOltMinND;

                    // Summed lengths in metres are converted twice: to the display length unit for
                    // the message text, and to inches for comparison with diameters. For example,
                    // 1 m becomes about 39.37 in.
                    dInrEquivLength_m = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, DefaultUnits.Instance.LengthDisplayUnit, inrEquivLength, "Length");
                    dOutrEquivLength_m = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, DefaultUnits.Instance.LengthDisplayUnit, outrEquivLength, "Length");
                    dInrEquivLength_in = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, UnitStrings.SmallLength_in, inrEquivLength, "SmallLength");
                    dOutrEquivLength_in = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, UnitStrings.SmallLength_in, outrEquivLength, "SmallLength");
                }
                else {
                    // In design mode, the scenario's own nominal diameters and equivalent lengths
                    // are used instead of pipe elements.
                    dInMinDiam = myVM.InND;
                    dOutMinDiam = myVM.OutND;
                    //Total equivalent length of the inlet/outlet line in inch
                    dInrEquivLength_in = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, UnitStrings.SmallLength_in, myVM.InEquivLength, "SmallLength");
                    //Total equivalent length of the inlet/outlet line in display length unit
                    dInrEquivLength_m = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, DefaultUnits.Instance.LengthDisplayUnit, myVM.InEquivLength, "Length");
                    dOutrEquivLength_in = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, UnitStrings.SmallLength_in, myVM.OutEquivLength, "SmallLength");
                    dOutrEquivLength_m = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.Length_m, DefaultUnits.Instance.LengthDisplayUnit, myVM.OutEquivLength, "Length");
                }

                // Checks if inlet equivalent length is within 8x inlet diameter
                if (dInrEquivLength_in > 8 * dInMinDiam)
                {
                    // For example, a 4 in inlet gives a limit of 32 in, so an equivalent length of
                    // 1 m (about 39.37 in) warns. The minimum diameter is converted to the display
                    // unit only for the message, which shows the length against eight times that
                    // diameter. A NaN length or diameter makes the comparison false and gives no
                    // warning.
                    double theInMinDiam = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, DefaultUnits.Instance.LengthDisplayUnit, dInMinDiam, "SmallLength");
                    string msg = string.Format(PSVControlResources.FormResource.PipeLengthDetailInlet, dInrEquivLength_m, DefaultUnits.Instance.LengthDisplayUnit, 8 * theInMinDiam, DefaultUnits.Instance.LengthDisplayUnit);
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, msg, PSVMessage.MessageLocationEnum.LocationLineSizing);
                }
                // Checks if outlet equivalent length is within 5x outlet diameter
                if (dOutrEquivLength_in > 5 * dOutMinDiam)
                {
                    // The outlet uses five diameters: a 6 in outlet has a 30 in limit, so 0.5 m
                    // (about 19.7 in) does not warn while 1 m does.
                    double theOutMinDiam = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.SmallLength_in, DefaultUnits.Instance.LengthDisplayUnit, dOutMinDiam, "SmallLength");
                    string strMSG = string.Format(PSVControlResources.FormResource.PipeLengthDetailOutlet, dOutrEquivLength_m, DefaultUnits.Instance.LengthDisplayUnit, 5 * theOutMinDiam, DefaultUnits.Instance.LengthDisplayUnit);
                    myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, strMSG, PSVMessage.MessageLocationEnum.LocationLineSizing);
                }
                // MyMath.ValueExceeds compares the device diameter in inches, passed first, with
                // each line's smallest diameter, using 1e-6 tolerances. This gives separate
                // too-small warnings for inlet and outlet against the same device diameter.
                if (Resources.MyMath.ValueExceeds(theWarnLimit8xCurrentLineInN_di_m, dInMinDiam, 1e-06, 1e-06)) myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.InPipeDiamTooSmall, PSVMessage.MessageLocationEnum.LocationLineSizing);
                if (Resources.MyMath.ValueExceeds(theWarnLimit8xCurrentLineInN_di_m, dOutMinDiam, 1e-06, 1e-06)) myVM.AddLineSizingMessage(PSVMessage.MessageLevelEnum.LevelWarning, PSVControlResources.FormResource.OutPipeDiamTooSmall, PSVMessage.MessageLocationEnum.LocationLineSizing);
            }
        }
    }
}
