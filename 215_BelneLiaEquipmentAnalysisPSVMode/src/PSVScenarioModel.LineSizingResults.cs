using System;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using System.Runtime.CompilerServices;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// Class PSVScenarioModel.  This is the model corresponding to a specific scenario.
    /// This is the main model used by the PSV scenario viewmodel.  
    /// </summary>
    /// <seealso cref="BelneLia.EquipmentAnalysis.Infrastructure.BaseModel{BelneLia.EquipmentAnalysis.Models.PrdConstraintsDefinition}" />
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>
    {
        /// <summary>
        /// Gets the uom equiv length.
        /// </summary>
        /// <value>The uom equiv length.</value>
        public string UOMEquivLength
        {
            get { return UnitStrings.Length_m; }
        }
        /// <summary>
        /// Gets or sets the in equiv length.
        /// </summary>
        /// <value>The in equiv length.</value>
        public double InEquivLength
        {
            // The value is read from and written to OwnerPRD, not this scenario's own definition.
            get { return OwnerPRD.InEquivLength; }
            set { OwnerPRD.InEquivLength = value; }
        }
        /// <summary>
        /// Gets or sets the out equiv length.
        /// </summary>
        /// <value>The out equiv length.</value>
        public double OutEquivLength
        {
            get { return OwnerPRD.OutEquivLength; }
            set { OwnerPRD.OutEquivLength = value; }
        }

        /// <summary>
        /// Gets the uom pdrop.
        /// </summary>
        /// <value>The uom pdrop.</value>
        public string UOMPDrop
        {
            get { return UnitStrings.DeltaPressure_bar; }
        }
        /// <summary>
        /// Gets or sets the in pdrop.
        /// </summary>
        /// <value>The in pdrop.</value>
        public double InPDrop
        {
            get
            {
                double value;
                // The rating types are tried in a fixed order: rigorous, then homogeneous, then
                // single-phase. The result is NaN when LineRating is null or of any other type.
                RigorousLineRating lineRating = LineRating as RigorousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.InletPressureDrop.ValueIn(Units.bar);
                } 
                else
                {
                    HomogeneousLineRating homLineRating = LineRating as HomogeneousLineRating;
                    if (homLineRating != null)
                    {
                        value = homLineRating.InletPressureDrop.ValueIn(Units.bar);
                    }
                    else
                    {
                        SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                        if (spLineRating != null)
                        {
                            value = spLineRating.InletPressureDrop.ValueIn(Units.bar);
                        }
                        else
                        {
                            value = double.NaN;
                        }
                    }
                }
                return value;
            }
            set
            {
                // The write is skipped when no backing property name is registered for the current
                // rating, so the value is silently dropped.
                if (!string.IsNullOrEmpty(_inletPdropProperty))
                {
                    SetProperty(_inletPdropProperty, value, true, Units.bar);
                }
            }
        }

        /// <summary>
        /// Gets or sets the out pdrop.
        /// </summary>
        /// <value>The out pdrop.</value>
        public double OutPDrop
        {
            get
            {
                double value;
                RigorousLineRating lineRating = LineRating as RigorousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.OutletPressureDrop.ValueIn(Units.bar);
                }
                else
                {
                    HomogeneousLineRating homLineRating = LineRating as HomogeneousLineRating;
                    if (homLineRating != null)
                    {
                        value = homLineRating.OutletPressureDrop.ValueIn(Units.bar);
                    }
                    else
                    {
                        SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                        if (spLineRating != null)
                        {
                            value = spLineRating.OutletPressureDrop.ValueIn(Units.bar);
                        }
                        else
                        {
                            value = double.NaN;
                        }
                    }
                }
                return value;
            }
            set
            {
                if (!string.IsNullOrEmpty(_outletPdropProperty))
                {
                    SetProperty(_outletPdropProperty, value, true, Units.bar);
                }
            }
        }

        /// <summary>
        /// Gets the uom maximum p drop.
        /// </summary>
        /// <value>The uom maximum p drop.</value>
        public string UOMMaxPDrop
        {
            get { return UnitStrings.DeltaPressure_bar; }
        }
        /// <summary>
        /// Gets or sets the in maximum p drop.
        /// </summary>
        /// <value>The in maximum p drop.</value>
        public double InMaxPDrop
        {
            get
            {

                // The maximum drop is available for any rating type, so no cast is needed. The
                // result is NaN only when no rating exists.
                return (LineRating != null) ? LineRating.InletMaxPressureDrop.ValueIn(Units.bar) : double.NaN;
                    

            }
            set
            {
                SetProperty(s_InMaxPDrop, value, true, Units.bar);
            }
        }
        /// <summary>
        /// Gets or sets the out maximum p drop.
        /// </summary>
        /// <value>The out maximum p drop.</value>
        public double OutMaxPDrop
        {
            get
            {
                
                return (LineRating != null) ? LineRating.OutletMaxPressureDrop.ValueIn(Units.bar) : double.NaN;
                    

            }
            set
            {
                SetProperty(s_OutMaxPDrop, value, true, Units.bar);
            }
        }

        /// <summary>
        /// Gets the in press drop frac.
        /// </summary>
        /// <value>The in press drop frac.</value>
        public double InPressDropFrac
        {
            get
            {
                double value = double.NaN;

                // The fraction is NaN unless the set pressure is positive. The non-short-circuit &
                // evaluates both conditions, which is harmless here because both operands are
                // plain comparisons. For example, a drop of 0.3 against a set pressure of 10 gives
                // 0.03.
                if (get_SetPress(true) > 0 & !double.IsNaN(get_SetPress(true)))
                {
                    value = InPDrop / get_SetPress(true);
                }
                return value;
            }
        }

        /// <summary>
        /// Gets the out press drop frac.
        /// </summary>
        /// <value>The out press drop frac.</value>
        public double OutPressDropFrac
        {
            get
            {
                double value = double.NaN;

                // The same rule as the inlet fraction applies: the result is NaN when the set
                // pressure is zero, negative or NaN.
                if (get_SetPress(true) > 0 & !double.IsNaN(get_SetPress(true)))
                {
                    value = OutPDrop / get_SetPress(true);
                }
                return value;
            }
        }


        /// <summary>
        /// Gets the uom calc vel.
        /// </summary>
        /// <value>The uom calc vel.</value>
        public string UOMCalcVel
        {
            get { return UnitStrings.Velocity_ms; }
        }
        /// <summary>
        /// Gets or sets the in calculate vel.
        /// </summary>
        /// <value>The in calculate vel.</value>
        public double InCalcVel
        {
            get
            {
                double value;
                // A rigorous rating is not consulted here, so the inlet calculated velocity is NaN
                // under a rigorous rating.
                HomogeneousLineRating lineRating = LineRating as HomogeneousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.InletAverageVelocity.ValueIn(Units.m_per_s);
                }
                else
                {
                    SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                    if (spLineRating != null)
                    {
                        value = spLineRating.InletVelocity.ValueIn(Units.m_per_s);
                    }
                    else
                    {
                        value = double.NaN;
                    }
                }
                return value;
            }
            set
            {
                if (!string.IsNullOrEmpty(_inletCalcVelocityProperty))
                {
                    SetProperty(_inletCalcVelocityProperty, value, true, Units.m_per_s);
                }
            }
        }
        /// <summary>
        /// Gets or sets the out calculate velocity.
        /// </summary>
        /// <value>The out calculate velocity.</value>
        public double OutCalcVel
        {
            get
            {
                double value;
                // As with the inlet, only homogeneous and single-phase ratings give an outlet
                // calculated velocity. A rigorous rating yields NaN.
                HomogeneousLineRating lineRating = LineRating as HomogeneousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.OutletAverageVelocity.ValueIn(Units.m_per_s);
                }
                else
                {
                    SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                    if (spLineRating != null)
                    {
                        value = spLineRating.OutletVelocity.ValueIn(Units.m_per_s);
                    }
                    else
                    {
                        value = double.NaN;
                    }
                }
                return value;
            }
            set
            {
                if (!string.IsNullOrEmpty(_outletCalcVelocityProperty))
                {
                    SetProperty(_outletCalcVelocityProperty, value, true, Units.m_per_s);

                }
            }
        }

        /// <summary>
        /// Gets the uom out exit vel.
        /// </summary>
        /// <value>The uom out exit vel.</value>
        public string UOMOutExitVel
        {
            get { return UnitStrings.Velocity_ms; }
        }
        /// <summary>
        /// Gets or sets the out exit velocity.
        /// </summary>
        /// <value>The out exit velocity.</value>
        public double OutExitVel
        {
            get
            {
                double value;
                // Only single-phase and rigorous ratings give an exit velocity. A homogeneous
                // rating yields NaN.
                SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                if (spLineRating != null)
                {
                    value = spLineRating.ExitVelocity.ValueIn(Units.m_per_s);
                }
                else
                {
                    RigorousLineRating lineRating = LineRating as RigorousLineRating;
                    if (lineRating != null)
                    {
                        value = lineRating.ExitVelocity.ValueIn(Units.m_per_s);
                    }
                    else
                    {
                        value = double.NaN;
                    }
                }
                return value;
            }
            set
            {
                SetProperty(s_OutExitVel, value, true, Units.m_per_s);
            }
        }

        /// <summary>
        /// Gets the uom out critical velocity.
        /// </summary>
        /// <value>The uom out critical velocity.</value>
        public string UOMOutCritVel
        {
            get { return UnitStrings.Velocity_ms; }
        }
        /// <summary>
        /// Gets or sets the out critical velocity.
        /// </summary>
        /// <value>The out critical velocity.</value>
        public double OutCritVel
        {
            get
            {
                double value;
                // The critical velocity comes only from rigorous and single-phase ratings. A
                // homogeneous rating yields NaN.
                RigorousLineRating lineRating = LineRating as RigorousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.CriticalVelocity.ValueIn(Units.m_per_s);
                }
                else
                {
                    SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                    if (spLineRating != null)
                    {
                        value = spLineRating.CriticalVelocity.ValueIn(Units.m_per_s);
                    }
                    else
                    {
                        value = double.NaN;
                    }
                }
                return value;
            }
            set
            {
                SetProperty(s_OutCritVel, value, true, Units.m_per_s);
            }
        }

        /// <summary>
        /// Gets the uom rho v2.
        /// </summary>
        /// <value>The uom rho v2.</value>
        public string UOMRhoV2
        {
            get { return UnitStrings.RhoV2_kgms2; }
        }

        /// <summary>
        /// Gets or sets the in rho v2.
        /// </summary>
        /// <value>The in rho v2.</value>
        public double InRhoV2
        {
            get
            {
                double value;
                // The rho-v² value follows the same three-way lookup as the pressure drops, and is
                // NaN when no known rating is present.
                RigorousLineRating lineRating = LineRating as RigorousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.InletRhoV2.ValueIn(Units.kg_per_m_s2);
                }
                else
                {
                    HomogeneousLineRating homLineRating = LineRating as HomogeneousLineRating;
                    if (homLineRating != null)
                    {
                        value = homLineRating.InletRhoV2.ValueIn(Units.kg_per_m_s2);
                    }
                    else
                    {
                        SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                        if (spLineRating != null)
                        {
                            value = spLineRating.InletRhoV2.ValueIn(Units.kg_per_m_s2);
                        }
                        else
                        {
                            value = double.NaN;
                        }
                    }
                }
                return value;
            }
            set
            {
                if (!string.IsNullOrEmpty(_inletRhoV2Property))
                {
                    SetProperty(_inletRhoV2Property, value, true, Units.kg_per_m_s2);
                }
            }
        }
        /// <summary>
        /// Gets or sets the out rho v2.
        /// </summary>
        /// <value>The out rho v2.</value>
        public double OutRhoV2
        {
            get
            {
                double value;
                RigorousLineRating lineRating = LineRating as RigorousLineRating;
                if (lineRating != null)
                {
                    value = lineRating.OutletRhoV2.ValueIn(Units.kg_per_m_s2);
                }
                else
                {
                    HomogeneousLineRating homLineRating = LineRating as HomogeneousLineRating;
                    if (homLineRating != null)
                    {
                        value = homLineRating.OutletRhoV2.ValueIn(Units.kg_per_m_s2);
                    }
                    else
                    {
                        SinglePhaseLineRating spLineRating = LineRating as SinglePhaseLineRating;
                        if (spLineRating != null)
                        {
                            value = spLineRating.OutletRhoV2.ValueIn(Units.kg_per_m_s2);
                        }
                        else
                        {
                            value = double.NaN;
                        }
                    }
                }
                return value;
            }
            set
            {
                if (!string.IsNullOrEmpty(_outletRhoV2Property))
                {
                    SetProperty(_outletRhoV2Property, value, true, Units.kg_per_m_s2);

                }
            }
        }

        /// <summary>
        /// Gets the uom uprated flow.
        /// </summary>
        /// <value>The uom uprated flow.</value>
        public string UOMUpratedFlow
        {
            get { return UnitStrings.MassFlow_kgh; }
        }

        /// <summary>
        /// Gets or sets the uprated flow.
        /// </summary>
        /// <value>The uprated flow.</value>
        [IndexerName("UpratedFlow")]
        public double this[bool notify = true]
        {
            get
            {
                if (PipeLineConstraintsDefinition == null)
                    return double.NaN;
                else
                {
                    // A stored uprated flow is kept as entered unless it is zero, negative or NaN.
                    // Every other flow spec recomputes the value below on each read.
                    if (get_LineRatingRelFlowMethod() == LineRatingFlowSpec.UpratedFlow)
                    {
                        double value = PipeLineConstraintsDefinition.UpratedFlow.ValueIn(Units.kg_per_h);
                        if (value <= 0 || double.IsNaN(value))
                        {
                            //Assign the default value
                            double subCritFactor = this.RatingValveArea / this.SelectOrifice;
                            value = GetDefaultLineSizingFlow(notify, subCritFactor);
                            // The default is stored without notification, so reading the flow does
                            // not raise a property change for the value it just filled in.
                            SetProperty(s_UpratedFlow, value, false, Units.kg_per_h);
                        }
                        return value;
                    }
                    else
                    {
                        // This refreshes the stored flow through set_LineSizingFlow, which writes
                        // back through this indexer's setter. The stored value is then read
                        // directly so the getter is not entered again.
                        UpdateLineSizingFlow(notify);
                        return PipeLineConstraintsDefinition.UpratedFlow.ValueIn(Units.kg_per_h);
                    }
                }
            }
            set
            {
                SetProperty(s_UpratedFlow, value, notify, Units.kg_per_h);
            }


        }

        /// <summary>
        /// Gets or sets the in elevation.
        /// </summary>
        /// <value>The in elevation.</value>
        public double InElevation
        {
            // The elevation is stored on OwnerPRD, like the equivalent lengths.
            get { return OwnerPRD.InElevation; }
            set { OwnerPRD.InElevation = value; }
        }

        /// <summary>
        /// Gets or sets the out elevation.
        /// </summary>
        /// <value>The out elevation.</value>
        public double OutElevation
        {
            get { return OwnerPRD.OutElevation; }
            set { OwnerPRD.OutElevation = value; }
        }

        /// <summary>
        /// Gets the calculate mass flowrate.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <returns>System.Double.</returns>
        public double get_CalcMassFlowrate(bool notify = true)
        {
            // A control valve sized by the control valve method reads the stored flow directly. It
            // bypasses the indexer, and UpdateLineSizingFlow skips this case anyway, so the stored
            // flow is never recomputed here.
            if (PRDType == ReliefDeviceType.ControlValve && get_OrificeCalcModel(true) == OrificeSizingMethod.ControlValve)
            {
                if (PipeLineConstraintsDefinition == null)
                    return double.NaN;
                else
                {
                    return PipeLineConstraintsDefinition.UpratedFlow.ValueIn(Units.kg_per_h);
                }
            }
            else 
                return this[true];
        }

        /// <summary>
        /// Sets the calculate mass flowrate.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <param name="value">The value.</param>
        public void set_CalcMassFlowrate(bool notify = true, double value = 0)
        {
                // The L/D percentage depends on this flow, so it is refreshed after every write.
                SetProperty(s_CalcMassFlowrate, value, notify, Units.kg_per_h);
                UpdateLOverDPercOrificeUsed();
        }


        /// <summary>
        /// Gets the line rating relieving flow method.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <returns>LineRatingFlowSpec.</returns>
        public LineRatingFlowSpec? get_LineRatingRelFlowMethod(bool notify = true)
        {
                // The result is null when there is no constraints definition. Callers treat null
                // as "use the default flow".
                if (PipeLineConstraintsDefinition == null)
                    return null;
                else
                    return PipeLineConstraintsDefinition.LineRatingFlowSpec.Value;
        }

        /// <summary>
        /// Sets the line rating relieving flow method.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <param name="value">The value.</param>
        public void set_LineRatingRelFlowMethod(bool notify = true, LineRatingFlowSpec? value = null)
        {
            // The change has to be detected before SetProperty stores the new value. Once the
            // value is stored, the comparison would always report no change and the flow would
            // never be recomputed.
            bool doUpdate = !value.Equals(get_LineRatingRelFlowMethod());
            SetProperty(s_RDFlowMethod, value, notify);
            // The line sizing flow is recomputed only when the method actually changes, so setting
            // the same value again leaves a user-entered flow untouched.
            if (doUpdate)
                UpdateLineSizingFlow(notify);
        }

        /// <summary>
        /// Updates the line sizing flow.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        public void UpdateLineSizingFlow(bool notify = true)
        {
            // This uses the same area-to-orifice factor as the default flow. For example, a
            // selected capacity of 1000 kg/h with a factor of 0.5 gives 500 kg/h for the
            // rating-limiting scenario.
            double subCritFactor = RatingValveArea / SelectOrifice;
            // Nothing is written when there is no pipeline or constraints definition, or when the
            // orifice is sized as a control valve. In those cases the stored flow stays as it was.
            if (PipeLine != null && PipeLineConstraintsDefinition != null && get_OrificeCalcModel(true) != OrificeSizingMethod.ControlValve)
            {
                LineRatingFlowSpec? useLimitSource = get_LineRatingRelFlowMethod();
                if (useLimitSource != null)
                {
                    // Only the relieving-condition and rating-limiting specs are recomputed here.
                    // For any other spec, including UpratedFlow, the stored value is left as is.
                    if (get_LineRatingRelFlowMethod() == LineRatingFlowSpec.RelievingCondition)
                    {
                        set_LineSizingFlow(notify, get_RelievingFlow(true));
                    }
                    else if (get_LineRatingRelFlowMethod() == LineRatingFlowSpec.RatingLimitingScenario)
                    {
                        set_LineSizingFlow(notify, SelCapacity * subCritFactor);
                    }
                }
                else
                {
                    // With no flow spec set, the default flow is used, the same as for an empty
                    // uprated flow.
                    set_LineSizingFlow(notify, GetDefaultLineSizingFlow(notify, subCritFactor));
                }
            }
        }


        /// <summary>
        /// Gets the line sizing flow.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        public double get_LineSizingFlow(bool notify = true)
        { return this[notify]; }

        /// <summary>
        /// Sets the line sizing flow.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <param name="value">The value.</param>
        public void set_LineSizingFlow(bool notify = true, double value = 0)
        { this[notify] = value; }

        /// <summary>
        /// Gets the line sizing method.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <returns>LineSizingMethod.</returns>
        public LineSizingMethod get_LineSizingMethod(bool notify = true)
        {
            // The method falls back to linear interpolation when the model, the relief scenario or
            // its method setting is missing.
            return Model?.ReliefScenario?.LineSizingCalculationMethod?.Value ?? LineSizingMethod.LinearInterpolation;
        }

        /// <summary>
        /// Sets the line sizing method.
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        /// <param name="value">The value.</param>
        public void set_LineSizingMethod(bool notify = true, LineSizingMethod value = LineSizingMethod.LinearInterpolation)
        {
            // The change is delegated to PRDSystem, which is expected to call
            // OnLineSizingMethodChanged on this scenario.
            PRDSystem.ChangeLineSizingType(this, value, notify);
        }

        /// <summary>
        /// Invoked when [line sizing method changed].
        /// </summary>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        internal void OnLineSizingMethodChanged(bool notify = true)
        {
            // Properties are re-registered before notifying, so listeners see the property set
            // that belongs to the new sizing method.
            RegisterProperties();
            if (notify)
                NotifyPropertyChanged(s_LineSizingMethod);
        }
        /// <summary>
        /// Adds the line sizing message.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        /// <param name="location">The location.</param>
        public void AddLineSizingMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationLineSizing)
        {
            mLineSizingMessages.AddMessage(level, message, this, location);
        }

        /// <summary>
        /// Adds the line sizing constraint message.
        /// </summary>
        /// <param name="level">The level.</param>
        /// <param name="message">The message.</param>
        /// <param name="location">The location.</param>
        public void AddLineSizingConstraintMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationLineSizingConstraints)
        {
            mLineSizingMessages.AddMessage(level, message, this, location);
        }

        /// <summary>
        /// Clears the line sizing messages.
        /// </summary>
        /// <param name="location">The location.</param>
        public void ClearLineSizingMessages(PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationLineSizing)
        {
            // Messages are cleared both in this model's list and in the scenario's list, so the
            // two stay in step.
            mLineSizingMessages.ClearMessages(this, location);
            ClearScenarioMessages(location);
            // Clearing any location other than the constraints location also clears the constraint
            // messages. Clearing the constraints location itself leaves the other messages in
            // place.
            if (location != PSVMessage.MessageLocationEnum.LocationLineSizingConstraints)
            {
                mLineSizingMessages.ClearMessages(this, PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
                ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationLineSizingConstraints);
            }
        }

        /// <summary>
        /// Gets the line sizing message level.
        /// </summary>
        /// <value>The line sizing message level.</value>
        public PSVMessage.MessageLevelEnum LineSizingMessageLevel
        {
            get
            {
                if (mLineSizingMessages != null)
                {
                    PSVMessage currentMessage = GetLineSizingDisplayMessage();
                    if (currentMessage != null)
                        return currentMessage.MessageLevel;
                }
                // With no message list or no message to display, the level reports OK.
                return PSVMessage.MessageLevelEnum.LevelOK;
            }
        }
    }
}
