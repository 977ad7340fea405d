/*
 * Rebuilds the scenario's named property table from the current state of the relief model, pairing
 * each name with a value read from the model. It first adds the entries every scenario has, taken
 * from the relief scenario, its load and fluid, backpressures and orifice sizing. It then adds
 * more entries only when the optional parts exist: the relief load calculation, the pipe line, the
 * line constraints and the line rating. The runtime type of each part decides which group of names
 * is added. It also records in instance fields which names carry the line-rating results, then
 * finishes with the detailed relief-device registration.
 */
using System;
using System.ComponentModel;

using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.Hydraulics.Framework;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        /// <summary>
        /// Can be called again at any time; each call rebuilds the whole table from whatever the
        /// model holds at that moment, so changing a calculation or rating type and calling again
        /// swaps the matching group of names.
        /// </summary>
        internal void RegisterProperties()
        {
            // Clearing first makes the table reflect only the current model. Without it, names
            // from an earlier calculation type (say tube rupture after a switch to fan failure)
            // would stay behind next to the new ones.
            Properties.Clear();

            // Model, its ReliefScenario, the scenario's ReliefLoad, Fluid, ReliefDescription and
            // the discharge location, and Model.OrificeSizing are all dereferenced with no null
            // checks, so each must already exist when this runs or the call throws
            // NullReferenceException.
            Properties.Add("FlowFraction", Model.FlowFraction);
            Properties.Add(s_ScenarioDesc, Model.ReliefScenario.ScenarioDescription);
            // The total relief load name and the later calculation-specific relieving-flow names
            // (fire, fan failure, reflux, thermal expansion, tube rupture, control valve) all read
            // the same ReliefLoad.MassFlow. Each view therefore shows one shared figure under its
            // own key.
            Properties.Add(s_TotalReliefLoad, Model.ReliefScenario.ReliefLoad.MassFlow);
            Properties.Add(s_ScenarioName, Model.ReliefScenario.Name);
            Properties.Add(s_Fluid, Model.ReliefScenario.ReliefDescription.StreamName);
            Properties.Add(s_Relflow, Model.ReliefMassFlow);
            Properties.Add(s_Reltemp, Model.ReliefScenario.ReliefLoad.ReliefTemperature);
            Properties.Add(s_RelTempSource, Model.ReliefScenario.ReliefLoad.ReliefTemperatureSource);
            Properties.Add(s_RelFlowSource, Model.ReliefScenario.ReliefLoad.MassFlowSource);
            Properties.Add(s_Phase, Model.ReliefScenario.ReliefLoad.Phase);
            Properties.Add(s_OpPhase, Model.ReliefScenario.ReliefDescription.OperatingPhase);
            Properties.Add(s_OrificeCalcModel, Model.ReliefScenario.OrificeCalculationMethod);
            Properties.Add(s_VaporFraction, Model.ReliefScenario.ReliefLoad.VaporFraction);
            Properties.Add(s_SpecHeatRatio, Model.ReliefScenario.ReliefLoad.Fluid.SpecificHeatRatio);
            Properties.Add(s_NoFire, Model.ReliefScenario.ReliefDescription.EmergencyType);
            Properties.Add(s_RelMolWeight, Model.ReliefScenario.ReliefLoad.Fluid.MolarMass);
            // Some keys are string literals and others are s_ fields. Code that looks entries up
            // must use exactly the same text, because nothing here ties a literal to a constant.
            Properties.Add("RelVapMolWeight", Model.ReliefScenario.ReliefLoad.Fluid.VaporMolarMass);
            Properties.Add(s_RelCompress, Model.ReliefScenario.ReliefLoad.Fluid.Compressibility);
            Properties.Add("RelDensity", Model.ReliefScenario.ReliefLoad.Fluid.MassDensity);
            Properties.Add(s_RelViscosity, Model.ReliefScenario.ReliefLoad.Fluid.DynamicViscosity);
            // Overpressure is registered next to the flag that picks a custom value; this method
            // only records both and applies neither.
            Properties.Add(s_OverPress, Model.AllowableOverpressure);
            Properties.Add(s_UseCustomOverpressure, Model.UseCustomOverpressure);
            // The constant superimposed backpressure is read from the discharge location of the
            // scenario's pressure protection requirement, not from Model directly like the
            // variable and built-up parts below.
            Properties.Add(s_SuperImpConstBackPress, Model.ReliefScenario.PressureProtectionRequirement.DischargeLocation.ConstantSuperimposedBackpressure);
            Properties.Add(s_SuperImpVarBackPress, Model.SuperimposedVariableBackpressure);
            Properties.Add(s_BuiltupBackPress, Model.BuiltUpBackpressure);
            // The orifice sizing results come from Model.OrificeSizing in its general form;
            // entries that only a PSV or Kr-method sizing has are added near the end through type
            // tests.
            Properties.Add(s_CalcOrifice, Model.OrificeSizing.OrificeArea);
            Properties.Add(s_TypeFlow, Model.OrificeSizing.FlowType);
            Properties.Add(s_CalcNotes, Model.OrificeSizing.Notes);
            Properties.Add(s_DataStatus, Model.OrificeSizing.DataStatus);
            Properties.Add(s_PercOrificeUsed, Model.OrificeSizing.OrificeUtilization);
            Properties.Add(s_TotBackPress, Model.TotalBackpressure);
            Properties.Add(s_CapUncertFact, Model.OrificeSizing.CapacityUncertaintyFactor);
            Properties.Add(s_CalcRDDiam, Model.OrificeSizing.CalculatedDiameter);
            Properties.Add(s_Noise, Model.OrificeSizing.Noise);
            Properties.Add(s_NoiseDistance, Model.OrificeSizing.NoiseDistance);
            Properties.Add(s_ReactForces, Model.OrificeSizing.ReactionForces);
            Properties.Add(s_SelCapacity, Model.OrificeSizing.SelectedCapacity);
            Properties.Add(s_SpecGravity, Model.ReliefScenario.ReliefLoad.Fluid.SpecificGravity);
            // These single-letter-style keys map to the two-phase fluid properties of the relief
            // load fluid, each name paired with the Fluid member beside it.
            Properties.Add(s_xo, Model.ReliefScenario.ReliefLoad.Fluid.VaporMassFraction);
            Properties.Add(s_V_vo, Model.ReliefScenario.ReliefLoad.Fluid.VaporSpecificVolume);
            Properties.Add(s_V_lo, Model.ReliefScenario.ReliefLoad.Fluid.LiquidSpecificVolume);
            Properties.Add(s_vo, Model.ReliefScenario.ReliefLoad.Fluid.SpecificVolume);
            Properties.Add(s_h_vlo, Model.ReliefScenario.ReliefLoad.Fluid.LiquidMassEnthalpyOfVaporization);
            Properties.Add(s_Cp, Model.ReliefScenario.ReliefLoad.Fluid.ConstantPressureSpecificHeatCapacity);
            Properties.Add(s_Ps, Model.ReliefScenario.ReliefLoad.Fluid.BubblePressure);
            Properties.Add(s_h_vls, Model.ReliefScenario.ReliefLoad.Fluid.MassEnthalpyOfVaporization);
            // s_RelTempVF and s_VaporFraction both read ReliefLoad.VaporFraction, so the same
            // value appears under two names.
            Properties.Add(s_RelTempVF, Model.ReliefScenario.ReliefLoad.VaporFraction);
            Properties.Add(s_FIRECalcRelFlow, Model.ReliefScenario.ReliefLoad.MassFlow);
            Properties.Add(s_LineSizingMethod, Model.ReliefScenario.LineSizingCalculationMethod);

            // Everything in this block depends on the relief load calculation. When it is null, no
            // calculation-specific names are added and _RegisterFireProperties is not called.
            if (ReliefLoadCalculation != null)
            {
                // Each calculation type is tested with its own as-cast and if, not an else chain,
                // so every test is made in turn. A calculation whose runtime type matches a given
                // cast gets that group.
                var ff = ReliefLoadCalculation as FanFailure;
                if (ff != null)
                {
                    // Description is read through the base ReliefLoadCalculation reference; the
                    // type-specific values are read through the cast reference ff.
                    Properties.Add(s_FFScenarioDescr, ReliefLoadCalculation.Description);
                    Properties.Add(s_FFDesRate, ff.DesignFlowRate);
                    Properties.Add(s_FFPercent, ff.FlowFraction);
                    Properties.Add(s_FFRelievingFlow, Model.ReliefScenario.ReliefLoad.MassFlow);
                }

                // Called for any non-null relief load calculation, whatever its concrete type,
                // between the fan failure and reflux failure checks; the choice of what it adds is
                // left to that method.
                _RegisterFireProperties();

                var rf = ReliefLoadCalculation as RefluxFailure;
                if (rf != null)
                {
                    Properties.Add(s_RFScenarioDescr, ReliefLoadCalculation.Description);
                    Properties.Add(s_RFDesRate, rf.DesignFlowRate);
                    Properties.Add(s_RFSafMult, rf.SafetyMultiplier);
                    Properties.Add(s_RFRelievingFlow, Model.ReliefScenario.ReliefLoad.MassFlow);
                }

                // Thermal expansion adds the most inputs of the load calculations. These are the
                // heat input, the fluid data and coefficient B, with its source and method, plus
                // two temperature and density points.
                var te = ReliefLoadCalculation as ThermalExpansion;
                if (te != null)
                {
                    Properties.Add(s_TEScenarioDescr, ReliefLoadCalculation.Description);
                    Properties.Add(s_TEHeatInput, te.HeatInput);
                    Properties.Add(s_TESpecGravity, te.SpecificGravity);
                    Properties.Add(s_TECp, te.Cp);
                    Properties.Add(s_TECoeff_B, te.B);
                    Properties.Add(s_TERelievingFlow, Model.ReliefScenario.ReliefLoad.MassFlow);

                    // The B source and method entries use literal keys; they sit alongside B so
                    // its value and where it came from can be shown together.
                    Properties.Add("TECoeff_B_Source", te.BSource);
                    Properties.Add("TECoeff_B_Method", te.CoefficientMethod);

                    // The two temperature points are registered as matched triples (source,
                    // temperature, density). Index 1 and index 2 must stay paired the same way if
                    // more points are added.
                    Properties.Add("TETemperature1Source", te.Temperature1Source);
                    Properties.Add("TETemperature1", te.Temperature1);
                    Properties.Add("TEDensity1", te.Density1);

                    Properties.Add("TETemperature2Source", te.Temperature2Source);
                    Properties.Add("TETemperature2", te.Temperature2);
                    Properties.Add("TEDensity2", te.Density2);
                }

                // Tube rupture adds operating conditions, fluid properties, tube geometry and the
                // choke-point state used for its flow.
                var tr = ReliefLoadCalculation as TubeRupture;
                if (tr != null)
                {
                    Properties.Add(s_TRScenarioDescr, ReliefLoadCalculation.Description);
                    Properties.Add(s_TROperPress, tr.OperatingPressure);
                    Properties.Add(s_TROperPressSource, tr.OperatingPressureSource);
                    Properties.Add(s_TROperTemp, tr.OperatingTemperature);
                    Properties.Add(s_TROperTempSource, tr.OperatingTemperatureSource);
                    Properties.Add(s_TROperPhase, tr.OperatingPhase);
                    Properties.Add(s_TRCompress, tr.Compressibility);
                    Properties.Add(s_TRTypeFlow, tr.TypeFlow);
                    Properties.Add(s_TRMolWeight, tr.MolecularWeight);
                    Properties.Add(s_TRRelievingFlow, Model.ReliefScenario.ReliefLoad.MassFlow);
                    Properties.Add(s_TRSpecHeatRatio, tr.SpecificHeatRatio);
                    Properties.Add(s_TRID, tr.InnerDiameter);
                    Properties.Add(s_TRTubeToShell, tr.TubeToShell);
                    Properties.Add(s_TRVaporRatio, tr.VaporRatio);
                    Properties.Add(s_TRSpecGravity, tr.SpecificGravity);
                    Properties.Add(s_TRChokePressure, tr.ChokePressure);
                    Properties.Add(s_TRChokeTemperature, tr.ChokeTemperature);
                    Properties.Add(s_TRChokePhase, tr.ChokePhase);
                    Properties.Add(s_TRDeltaP, tr.PressureDelta);
                    Properties.Add(s_TRVaporDensity, tr.VaporDensity);
                    Properties.Add(s_TRLiquidDensity, tr.LiquidDensity);
                }

                // The control valve failure group reads both cv.ReliefFluid and cv.UpstreamFluid
                // unguarded, so both must be set on a ControlValveFailure before this runs.
                var cv = ReliefLoadCalculation as ControlValveFailure;
                if (cv != null)
                {
                    // The VFL-prefixed and the VF-prefixed groups below expose several of the same
                    // values under separate keys. Examples are TypeFlow, DesignFlowRate,
                    // UpstreamFluid.Pressure and the relief load mass flow.
                    Properties.Add(s_VFLSpecGravity_Rel, cv.ReliefFluid.SpecificGravity);
                    Properties.Add(s_VFLVapPress_Rel, cv.ReliefFluid.VaporPressure);
                    Properties.Add(s_VFLCritPress_Rel, cv.ReliefFluid.CriticalPressure);
                    Properties.Add(s_VFLInletPress_rel, cv.UpstreamFluid.Pressure);
                    Properties.Add(s_VFLTypeFlow_Rel, cv.TypeFlow);
                    Properties.Add(s_VFLFlowToProc, cv.DesignFlowRate);
                    Properties.Add(s_VFLRelievingFlow, Model.ReliefScenario.ReliefLoad.MassFlow);

                    // This group adds temperature and pressure sources and the calculated mass
                    // flow, alongside the inputs shared with the VFL group.
                    Properties.Add(s_VFMassFlowCalcMethod, cv.MassFlowCalculationMethod);
                    Properties.Add(s_VFInletTemp_Rel, cv.UpstreamFluid.Temperature);
                    Properties.Add(s_VFInletTemp_RelSource, cv.UpstreamTemperatureSource);
                    Properties.Add(s_VFInletPress_rel, cv.UpstreamFluid.Pressure);
                    Properties.Add(s_VFInletPress_RelSource, cv.UpstreamPressureSource);
                    Properties.Add(s_VFCompress_Rel, cv.ReliefFluid.Compressibility);
                    Properties.Add(s_VFTypeFlow_Rel, cv.TypeFlow);
                    Properties.Add(s_VFFlowToProc, cv.DesignFlowRate);
                    Properties.Add(s_VFRelievingFlow, Model.ReliefScenario.ReliefLoad.MassFlow);
                    Properties.Add(s_VFCalcMassFlow, cv.CalculatedMassFlow);

                    // The CVF-prefixed entries cover the valve flow-regime flags (choked,
                    // cavitating, flashing, critical), the valve sizing coefficients and the
                    // options that control the sizing method.
                    Properties.Add(s_CVFDELTA_PAllowabl, cv.AllowablePressureDelta);
                    Properties.Add(s_CVFIsChoked, cv.IsChoked);
                    Properties.Add(s_CVFIsCavitating, cv.IsCavitating);
                    Properties.Add(s_CVFIsFlashing, cv.IsFlashing);
                    Properties.Add(s_CVFIsCritical, cv.IsCritical);
                    Properties.Add(s_CVFVapEqnDominant, cv.VaporEqnIsDominant);
                    Properties.Add(s_CVFValveTypeVal, cv.ValveTypeValue);
                    Properties.Add(s_CVFOpenFrac, cv.OpenFraction);
                    Properties.Add(s_CVFValveTypeOpenin, cv.ValveTypeOpening);
                    Properties.Add(s_VFCV_100, cv.Cv);
                    Properties.Add(s_CVFCg, cv.Cg);
                    Properties.Add(s_CVFC1, cv.C1);
                    Properties.Add(s_CVFKm, cv.Km);
                    Properties.Add(s_CVFFp, cv.Fp);
                    Properties.Add(s_CVFXt, cv.Xt);
                    Properties.Add(s_CVFKc, cv.Kc);
                    Properties.Add(s_CVFcpfac, cv.FcpFac);
                    Properties.Add(s_CVFModelLiqValveCh, cv.ModelLiquidValveChoking);
                    Properties.Add(s_CVFDoRigorousCalc, cv.DoRigorousSizing);
                    Properties.Add(s_CVFDoRigorousCpCv, cv.DoRigorousCpCv);
                    Properties.Add(s_CVFCalcCvFromCg, cv.CvDataSource);

                    // Inlet state comes from UpstreamFluid and outlet state from ReliefFluid, so
                    // the outlet names report the relief-side fluid.
                    Properties.Add(s_VFInletPhase, cv.UpstreamFluid.Phase);
                    Properties.Add(s_VFOutletTemp, cv.ReliefFluid.Temperature);
                    Properties.Add(s_VFOutletPress, cv.ReliefFluid.Pressure);
                    Properties.Add(s_VFOutletPhase, cv.ReliefFluid.Phase);
                }
            }

            // Line Rating
            if (PipeLine != null)
            {
                Properties.Add(s_Ph2InND, PipeLine.InletPipe.ReferenceDiameter.NominalDiameter);
                Properties.Add(s_Ph2InSch, PipeLine.InletPipe.ReferenceDiameter.Schedule);
                Properties.Add(s_Ph2OutND, PipeLine.OutletPipe.ReferenceDiameter.NominalDiameter);
                Properties.Add(s_Ph2OutSch, PipeLine.OutletPipe.ReferenceDiameter.Schedule);
                Properties.Add(s_Ph2InID, PipeLine.InletPipe.ReferenceDiameter.InnerDiameter);
                Properties.Add(s_Ph2OutID, PipeLine.OutletPipe.ReferenceDiameter.InnerDiameter);
                // The PL2-prefixed names repeat the Ph2 diameters and schedules for the same pipes
                // and add equivalent lengths. For example, s_Ph2InND and s_PL2_In_ND both read
                // InletPipe.ReferenceDiameter.NominalDiameter.
                Properties.Add(s_PL2_In_Sch, PipeLine.InletPipe.ReferenceDiameter.Schedule);
                Properties.Add(s_PL2_In_ND, PipeLine.InletPipe.ReferenceDiameter.NominalDiameter);
                Properties.Add(s_PL2_In_ID, PipeLine.InletPipe.ReferenceDiameter.InnerDiameter);
                Properties.Add(s_PL2_In_EquivLength, PipeLine.InletPipe.EquivalentLength);
                Properties.Add(s_PL2_Out_Sch, PipeLine.OutletPipe.ReferenceDiameter.Schedule);
                Properties.Add(s_PL2_Out_ND, PipeLine.OutletPipe.ReferenceDiameter.NominalDiameter);
                Properties.Add(s_PL2_Out_ID, PipeLine.OutletPipe.ReferenceDiameter.InnerDiameter);
                Properties.Add(s_PL2_Out_EquivLength, PipeLine.OutletPipe.EquivalentLength);
            }

            // The line constraints are registered on their own null test, apart from PipeLine and
            // LineRating, so any mix of the three can be present.
            if (PipeLineConstraintsDefinition != null)
            {
                Properties.Add(s_UpratedFlow, PipeLineConstraintsDefinition.UpratedFlow);
                // s_UpratedFlow and s_CalcMassFlowrate both read UpratedFlow, so the calculated
                // mass flow name shows the uprated flow.
                Properties.Add(s_CalcMassFlowrate, PipeLineConstraintsDefinition.UpratedFlow);
                Properties.Add(s_RDFlowMethod, PipeLineConstraintsDefinition.LineRatingFlowSpec);
                // Literal key "IsLineSizingCalculated" exposes IsRatingCalculated.
                Properties.Add("IsLineSizingCalculated", PipeLineConstraintsDefinition.IsRatingCalculated);
            }

            // The three pressure-drop limits are added for any line rating; the result names
            // depend on the rating type tested below.
            if (LineRating != null)
            {
                Properties.Add(s_InMaxPDropLimit, LineRating.InletMaxPressureDropFraction);
                Properties.Add(s_InMaxPDrop, LineRating.InletMaxPressureDrop);
                Properties.Add(s_OutMaxPDrop, LineRating.OutletMaxPressureDrop);

                // The six name fields and the flag are reset before the type tests so no name from
                // a previous rating type carries over. Each field ends up holding the key of the
                // current rating's result, or null when that rating registers none. Other code can
                // read results through these fields without knowing the rating type.
                _inletPdropProperty = null;
                _inletRhoV2Property = null;
                _inletCalcVelocityProperty = null;
                _outletPdropProperty = null;
                _outletRhoV2Property = null;
                _outletCalcVelocityProperty = null;
                _hasLineSizingCriticalPressureProperty = false;

                // Single-phase rating maps every result field to the plain In/Out keys and sets
                // the critical-pressure flag, since it registers s_LineSizingCriticalPressure.
                var sp = LineRating as SinglePhaseLineRating;
                if (sp != null)
                {
                    Properties.Add(s_OutAvgVel, sp.AverageVelocityLimit);
                    Properties.Add(s_OutExitVelLimit, sp.ExitVelocityLimit);
                    Properties.Add(s_InPDrop, sp.InletPressureDrop);
                    Properties.Add(s_OutPDrop, sp.OutletPressureDrop);
                    Properties.Add(s_InCalcVel, sp.InletVelocity);
                    Properties.Add(s_OutCalcVel, sp.OutletVelocity);
                    Properties.Add(s_OutExitVel, sp.ExitVelocity);
                    Properties.Add(s_OutCritVel, sp.CriticalVelocity);
                    Properties.Add(s_InRhoV2, sp.InletRhoV2);
                    Properties.Add(s_OutRhoV2, sp.OutletRhoV2);
                    Properties.Add(s_LineSizingCriticalPressure, sp.CriticalPressure);

                    // These assignments must match the keys added just above. For instance
                    // _inletPdropProperty = s_InPDrop points at sp.InletPressureDrop.
                    _inletPdropProperty = s_InPDrop;
                    _inletRhoV2Property = s_InRhoV2;
                    _inletCalcVelocityProperty = s_InCalcVel;
                    _outletPdropProperty = s_OutPDrop;
                    _outletRhoV2Property = s_OutRhoV2;
                    _outletCalcVelocityProperty = s_OutCalcVel;
                    _hasLineSizingCriticalPressureProperty = true;
                }

                // Homogeneous rating uses the PL2-prefixed keys for two-phase results, including
                // vapor quality, phase densities and viscosities and mass flow at each end.
                var hm = LineRating as HomogeneousLineRating;
                if (hm != null)
                {
                    Properties.Add(s_PL2_In_PDrop, hm.InletPressureDrop);
                    Properties.Add(s_PL2_Out_PDrop, hm.OutletPressureDrop);
                    Properties.Add(s_PL2_In_AvgVel, hm.InletAverageVelocity);
                    Properties.Add(s_PL2_Out_AvgVel, hm.OutletAverageVelocity);
                    Properties.Add(s_PL2_In_RhoV2, hm.InletRhoV2);
                    Properties.Add(s_PL2_Out_RhoV2, hm.OutletRhoV2);
                    Properties.Add(s_PL2_In_VapQual, hm.InletVaporQuality);
                    Properties.Add(s_PL2_In_LiqDens, hm.InletLiquidMassDensity);
                    Properties.Add(s_PL2_In_GasDens, hm.InletVaporMassDensity);
                    Properties.Add(s_PL2_In_LiqFluidVisc, hm.InletLiquidViscosity);
                    Properties.Add(s_PL2_In_GasFluidVisc, hm.InletVaporViscosity);
                    Properties.Add(s_PL2_Out_VapQual, hm.OutletVaporQuality);
                    Properties.Add(s_PL2_Out_LiqDens, hm.OutletLiquidMassDensity);
                    Properties.Add(s_PL2_Out_GasDens, hm.OutletVaporMassDensity);
                    Properties.Add(s_PL2_Out_LiqFluidVisc, hm.OutletLiquidViscosity);
                    Properties.Add(s_PL2_Out_GasFluidVisc, hm.OutletVaporViscosity);
                    Properties.Add(s_PL2_In_FLow, hm.InletMassFlow);
                    Properties.Add(s_PL2_Out_FLow, hm.OutletMassFlow);

                    // Velocity fields point at the average-velocity keys. The critical-pressure
                    // flag stays false from the reset, because this rating adds no
                    // s_LineSizingCriticalPressure.
                    _inletPdropProperty = s_PL2_In_PDrop;
                    _inletRhoV2Property = s_PL2_In_RhoV2;
                    _inletCalcVelocityProperty = s_PL2_In_AvgVel;
                    _outletPdropProperty = s_PL2_Out_PDrop;
                    _outletRhoV2Property = s_PL2_Out_RhoV2;
                    _outletCalcVelocityProperty = s_PL2_Out_AvgVel;
                }

                // Omega method rating adds only its K factors, outlet flow type and maximum
                // equivalent lengths. It assigns none of the result fields, so after the reset all
                // six stay null and the flag stays false.
                var om = LineRating as OmegaMethodLineRating;
                if (om != null)
                {
                    Properties.Add(s_Ph2InK_In, om.InletK);
                    Properties.Add(s_Ph2InK_Entrance, om.InletKEntrance);
                    Properties.Add(s_Ph2OutTypeFlow, om.OutletFlowType);
                    Properties.Add(s_Ph2InEquivLength, om.InletMaxEquivalentLength);
                    Properties.Add(s_Ph2OutEquivLength, om.OutletMaxEquivalentLength);
                }

                // Rigorous rating reuses the single-phase keys for pressure drop, rhoV², critical
                // and exit velocity and critical pressure. Code reading those keys therefore works
                // with either rating type.
                var rl = LineRating as RigorousLineRating;
                if (rl != null)
                {
                    Properties.Add(s_OutExitVelLimit, rl.ExitVelocityLimit);

                    // The Rigorous-prefixed literal keys expose the correlation and method choices
                    // the rigorous solver uses for acceleration, friction, static head, swages and
                    // tees.
                    Properties.Add("RigorousAccelerationMethod", rl.AccelerationPressureDropMethod);
                    Properties.Add("RigorousPressureDropCorrelationInclined", rl.PressureDropCorrelationInclined);
                    Properties.Add("RigorousPressureDropCorrelationLevel", rl.PressureDropCorrelationLevel);
                    Properties.Add("RigorousPressureDropCorrelationVertical", rl.PressureDropCorrelationVertical);
                    Properties.Add("RigorousFrictionFactorMethod", rl.FrictionFactorMethod);
                    Properties.Add("RigorousStaticHeadMethod", rl.StaticHeadMethod);
                    Properties.Add("RigorousSwageMethod", rl.SwageMethod);
                    Properties.Add("RigorousSwageTransitionFactor", rl.SwageTransitionFactor);
                    Properties.Add("RigorousTeeExtrapolationMethod", rl.TeeExtrapolationMethod);
                    Properties.Add("RigorousTeeMethod", rl.TeeMethod);
                    Properties.Add("RigorousTeeMillerAreaLimited", rl.TeeMillerAreaLimited);
                    Properties.Add("RigorousTeePartialBodyAreaOnFlow", rl.TeePartialBodyAreaOnFlow);
                    Properties.Add("RigorousTeeSwageMethod", rl.TeeSwageMethod);
                    Properties.Add("RigorousTeeSwageTransitionFactor", rl.TeeSwageTransitionFactor);

                    // The cell count and required accuracy are the solver's discretisation and
                    // convergence settings, registered under literal keys.
                    Properties.Add("RigorousNumberOfCells", rl.NumberOfCells);
                    Properties.Add("RigorousSolverConvergenceTolerance", rl.RequiredAccuracy);

                    Properties.Add(s_InPDrop, rl.InletPressureDrop);
                    Properties.Add(s_InRhoV2, rl.InletRhoV2);
                    Properties.Add(s_OutPDrop, rl.OutletPressureDrop);
                    Properties.Add(s_OutRhoV2, rl.OutletRhoV2);
                    Properties.Add(s_OutCritVel, rl.CriticalVelocity);
                    Properties.Add(s_OutExitVel, rl.ExitVelocity);
                    Properties.Add(s_LineSizingCriticalPressure, rl.CriticalPressure);
                    // Literal key "IsLineSizingDirty" exposes the rating's IsDirty state.
                    Properties.Add("IsLineSizingDirty", rl.IsDirty);

                    // Only pressure drop and rhoV² names are set here, so
                    // _inletCalcVelocityProperty and _outletCalcVelocityProperty remain null for
                    // rigorous rating. Code reading those two fields has to allow for null. The
                    // critical-pressure flag is set because s_LineSizingCriticalPressure was
                    // added.
                    _inletPdropProperty = s_InPDrop;
                    _inletRhoV2Property = s_InRhoV2;
                    _outletPdropProperty = s_OutPDrop;
                    _outletRhoV2Property = s_OutRhoV2;

                    _hasLineSizingCriticalPressureProperty = true;
                }
            }

            // Valve type and material are added only when the relief device is a
            // PressureSafetyValve; other device types skip them.
            var psv = Model.ReliefDevice as PressureSafetyValve;
            if (psv != null)
            {
                Properties.Add(s_ValveType, psv.PsvType);
                Properties.Add(s_ValveMaterial, psv.ValveMaterial);
            }

            // PSV orifice sizing adds the K coefficients with their source options, the
            // omega-method values and the backpressure limit as both a fraction of set pressure
            // and an absolute value.
            var psvORS = Model.OrificeSizing as PsvOrificeSizing;
            if (psvORS != null)
            {
                Properties.Add(s_Coeff_kb, psvORS.Kb);
                Properties.Add(s_Coeff_Ksh, psvORS.Ksh);
                Properties.Add(s_Coeff_Kv, psvORS.Kv);
                Properties.Add(s_Coeff_kb_opt, psvORS.KbSource);
                Properties.Add(s_Coeff_C, psvORS.C);
                Properties.Add(s_Coeff_kw, psvORS.Kw);
                Properties.Add(s_Coeff_kw_opt, psvORS.KwSource);
                Properties.Add(s_Coeff_Ksh_opt, psvORS.KshSource);
                Properties.Add(s_Omega, psvORS.Omega);
                Properties.Add(s_Eta_c, psvORS.EtaC);
                Properties.Add(s_MassFlux, psvORS.MassFlux);
                Properties.Add(s_UpstrPress, psvORS.UpstreamPressure);
                Properties.Add(s_v9, psvORS.SpecificVolumeAt90P);
                Properties.Add(s_Rho_l9, psvORS.DensityAt90P);
                Properties.Add(s_MaxAllowBPPercent, psvORS.BackpressureLimitFractionOfSetPressure);
                Properties.Add(s_MaxAllowBP, psvORS.BackpressureLimit);
                Properties.Add(s_CriticalPressure, psvORS.CriticalPressure);
                // The Kp and Kn entries use literal keys; Kp is paired with its source like Kb, Kw
                // and Ksh above.
                Properties.Add("Coeff_Kp_opt", psvORS.KpSource);
                Properties.Add("Coeff_Kp", psvORS.Kp);
                Properties.Add("Coeff_Kn", psvORS.Kn);
            }

            // Kr-method orifice sizing adds a single entry, its LOverD value.
            var krORS = Model.OrificeSizing as KrMethodOrificeSizing;
            if (krORS != null) Properties.Add(s_RDLOverD, krORS.LOverD);

            // Runs last, after Properties has been cleared and refilled, so the detailed
            // relief-device registration adds to the table built here.
            RegisterDetailedReliefDeviceProperties();
        }
    }
}
