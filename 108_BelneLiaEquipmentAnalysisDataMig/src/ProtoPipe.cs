/*
 * Migrates line-sizing data from the PSV database into pipe-line models by binding named database
 * fields under a line-sizing key as typed properties and copying their values into the real model.
 * Both classes follow the same sequence: the constructor stores the key,
 * InstantiateBoilerplateFields builds one ProtoProperty per field with a unit conversion, and
 * CopyBoilerplateData specifies each value on the model. ProtoPipeLineConstraintsDefinition adds
 * RecallFixup, which derives LineRatingFlowSpec for data loaded from a major version below 35 by
 * comparing the stored uprated flow with the device's flows.
 */
using System;
using System.Linq;


using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVDatabase;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.DataMigration
{
    public class ProtoPipeLineConstraintsDefinition : ProtoModel<PipeLineConstraintsDefinition>
    {
        internal ProtoPipeLineConstraintsDefinition(PSVDatabaseMgr db, PSVDBKey lineSizingKey)
            : base(db)
        {
            // Every ProtoProperty built in InstantiateBoilerplateFields reads this key, so it has
            // to be set before those properties are created.
            LineSizingKey = lineSizingKey;
        }

        public PSVDBKey LineSizingKey { get; private set; }

        internal ProtoProperty<LineRatingFlowSpec?, string> LineRatingFlowSpec { get; private set; }
        internal ProtoProperty<MassFlow, double> UpratedFlow { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // The stored field is a string that is translated to the enum; the nullable type lets
            // the spec stay empty.
            LineRatingFlowSpec = new ProtoProperty<LineRatingFlowSpec?, string>(DB, LineSizingKey, "RDFlowMethod", TranslateEnum.LineRatingFlowSpec.Enum);
            // The raw double is taken as kg/h.
            UpratedFlow = new ProtoProperty<MassFlow, double>(DB, LineSizingKey, "UpratedFlow", d => new MassFlow(d, Units.kg_per_h));
        }

        protected override void CopyBoilerplateData(PipeLineConstraintsDefinition model)
        {
            // Base data is copied first, then the two line-specific values are specified on the
            // model.
            base.CopyBoilerplateData(model);
            model.LineRatingFlowSpec.Specify(LineRatingFlowSpec.Value);
            model.UpratedFlow.Specify(UpratedFlow.Value);
        }

        /// <summary>
        /// Works on the already-populated RealModel, so it must run after the data has been copied;
        /// it only changes lines whose relief device is a PRD and that were loaded from a major
        /// version below 35.
        /// </summary>
        public void RecallFixup()
        {
            var lineModel = RealModel;

            if (lineModel.PipeLine.ReliefDevice.ReliefDeviceType != ReliefDeviceType.PRD)
                // this is the header entry: we only fix up each line
                return;

            // Data from major version 35 and later is left as loaded.
            var versionLoaded = DB.GetMajorVersionLoaded();
            if (versionLoaded < 35)
            {
                var prevLineSizingMethod = lineModel.ReliefScenario.LineSizingCalculationMethod.Value;

                if (!prevLineSizingMethod.HasValue)
                {
                    /* no line sizing was performed; this can't really happen (empty lines are skipped in recall) 
                     * as the LineSizingCalculationMethod is always specified on creation of a line.
                     * Anyway, leave the LineRatingFlowSpec empty  
                     */
                }
                else if (prevLineSizingMethod == LineSizingMethod.ReliefLoadUnderRelief)
                {
                    // we always used, and continue to use, the relief load
                    lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.DeviceCapacity);
                }
                else if (lineModel.UpratedFlow.IsEmpty)
                {
                    // we don't have upratedflowunderrelief, just clear 
                    if (versionLoaded < 30 && prevLineSizingMethod == LineSizingMethod.BlockedOutletUnderRelief)
                    {
                        // 2.4 and earlier sometimes had empty upratedflow, and would use relief load in that case
                        lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.DeviceCapacity);
                    }
                    else
                    {
                        // Leaves the line with no flow spec, so the device comparison below is
                        // never reached.
                        lineModel.LineRatingFlowSpec.Clear();
                    }
                    // no need for expensive calculation in this case
                    return;
                }
                else
                {
                    /* we have an uprated flow, let's compute from what was the previous behaviour */
                    var upratedflow = lineModel.UpratedFlow.ValueIn(Units.kg_per_h);
                    // The tolerance is 0.005 % of the uprated flow, for example 0.5 kg/h for an
                    // uprated flow of 10000 kg/h.
                    var tolerance = 0.005 * 0.01 * upratedflow;

                    PrdConstraintsDefinition prd = null;
                    // If the scenario holds no constraints for this relief device,
                    // LineRatingFlowSpec is left unchanged.
                    if (lineModel.ReliefScenario.PrdConstraints.TryGetValue(lineModel.PipeLine.ReliefDevice, out prd))
                    {
                        var prdOrificeFlow = prd.OrificeSizing.SelectedCapacity.ValueIn(Units.kg_per_h);
                        // The device flow is its fraction of the scenario relief load, for example
                        // 0.5 × 20000 kg/h = 10000 kg/h.
                        var prdFlow = prd.FlowFraction.Value.Number * lineModel.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h);
                        // r.OrificeSizing.SelectedCapacity is the true relieving rate
                        if (Math.Abs(prdOrificeFlow - prdFlow) < tolerance && Math.Abs(prdOrificeFlow - upratedflow) < 2* tolerance)
                        {
                            // for most cases (with no calculations acting) the line shares the same flow as the device. In such cases,
                            // upratedflow should be equal to the orificesizing.selectedcapacity, and the prdfraction = 1.
                            // but prdfraction can also be 0 or > 1...
                            // uprated = relieving: use orificecapacity
                            if (lineModel.ReliefScenario.ReliefDescription.EmergencyType.Value == EmergScenarioType.FireHeatingVaporizing
                                || lineModel.ReliefScenario.ReliefLoad.Phase.Value == FluidPhaseRegime.Vapor
                                || lineModel.ReliefScenario.OrificeCalculationMethod.Value == OrificeSizingMethod.VapourOrGas)
                            {
                                // When uprated, orifice and fraction flows all agree, a fire case,
                                // a vapour relief phase or vapour orifice sizing selects
                                // DeviceCapacity.
                                lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.DeviceCapacity);
                            }
                            else
                            {
                                // Otherwise the matching flows select RelievingRate.
                                lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.RelievingRate);
                            }
                        }
                        else if (Math.Abs(prdOrificeFlow - upratedflow) < tolerance)
                        {
                            // Only the orifice capacity matches the uprated flow, so the line was
                            // sized on the relieving rate.
                            lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.RelievingRate);
                        }
                        else if (Math.Abs(prdFlow - upratedflow) < tolerance)
                        {
                            // Only the fraction of the relief load matches the uprated flow, so
                            // the line was sized on the device capacity.
                            lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.DeviceCapacity);
                        }
                        else
                        {
                            // Neither device flow is within tolerance, so the stored uprated flow
                            // is treated as user specified.
                            lineModel.LineRatingFlowSpec.Specify(Infrastructure.LineRatingFlowSpec.UserSpecified);
                        }
                    }
                }
            }
        }       
    }

    /// <summary>
    /// Carries the line-rating results stored under the same line-sizing key as the constraints and
    /// copies them into a LineRating model.
    /// </summary>
    public class ProtoLineRating : ProtoModel<LineRating>
    {
        internal ProtoLineRating(PSVDatabaseMgr db, PSVDBKey lineSizingKey)
            : base(db)
        {
            LineSizingKey = lineSizingKey;
        }

        public PSVDBKey LineSizingKey { get; private set; }

        internal ProtoProperty<PressureDifference, double> PressureDrop { get; private set; }
        internal ProtoProperty<PressureDifference, double> InletMaxPressureDrop { get; private set; }
        internal ProtoProperty<Fraction, double> InletMaxPressureDropFraction { get; private set; }
        internal ProtoProperty<PressureDifference, double> OutletMaxPressureDrop { get; private set; }
        internal ProtoProperty<Velocity, double> ExitVelocity { get; private set; }

        protected override void InstantiateBoilerplateFields()
        {
            // Pressure drops are stored in bar.
            PressureDrop = new ProtoProperty<PressureDifference, double>(DB, LineSizingKey, "PressureDrop", d => new PressureDifference(d, Units.bar));
            InletMaxPressureDrop = new ProtoProperty<PressureDifference, double>(DB, LineSizingKey, "InMaxPDrop", d => new PressureDifference(d, Units.bar));
            // The inlet pressure-drop limit is stored as a percent.
            InletMaxPressureDropFraction = new ProtoProperty<Fraction, double>(DB, LineSizingKey, "InMaxPDropLimit", d => new Fraction(d, Units.Percent));
            OutletMaxPressureDrop = new ProtoProperty<PressureDifference, double>(DB, LineSizingKey, "OutMaxPDrop", d => new PressureDifference(d, Units.bar));
            // The exit velocity is stored in m/s.
            ExitVelocity = new ProtoProperty<Velocity, double>(DB, LineSizingKey, "OutExitVel", d => new Velocity(d, Units.m_per_s));
        }

        protected override void CopyBoilerplateData(LineRating model)
        {
            // Each rating value is specified after the base copy, mirroring the constraints class.
            base.CopyBoilerplateData(model);
            model.PressureDrop.Specify(PressureDrop.Value);
            model.InletMaxPressureDrop.Specify(InletMaxPressureDrop.Value);
            model.InletMaxPressureDropFraction.Specify(InletMaxPressureDropFraction.Value);
            model.OutletMaxPressureDrop.Specify(OutletMaxPressureDrop.Value);
            model.ExitVelocity.Specify(ExitVelocity.Value);
        }
    }
}
