/*
 * Exposes a PSV relief scenario's name and relief conditions as properties over the
 * Model.ReliefScenario data: flow, temperature, phase, vapor fraction, orifice method and
 * operating state. Getters read process variables and convert them to fixed units: kg/h, °C, barA
 * and barG. Setters go through SetProperty, then raise notifications or start dependent updates.
 * For example, changing the temperature source can clear the vapor fraction, and changing the flow
 * source re-verifies the relieving flow. Each read of Phase recomputes the relief phase through
 * UpdateReliefPhase, which flashes the shared mPPPFluid or uses the fire-case settings. For the
 * LANROVEX host, node keys are trimmed and the chosen stream honours an override flag read through
 * the case data provider.
 */
using Microsoft.VisualBasic.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Unity;
using PSVSizingEngine;
using BelneLia.CydaRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        /// <summary>
        /// Read as null when the orifice sizing is not a PsvOrificeSizing. In that case an
        /// assignment is dropped by the null-conditional call. Otherwise the value is specified as
        /// a user entry.
        /// </summary>
        public Fraction BackpressureLimitFractionOfSetPressure {

          get {
            PsvOrificeSizing psvOrificeSizing = Model.OrificeSizing as PsvOrificeSizing;
            return psvOrificeSizing == null ? (Fraction) null : ((ProcessVar<Fraction, double?>) psvOrificeSizing.BackpressureLimitFractionOfSetPressure).Value;
          }
          set {
            (Model.OrificeSizing as PsvOrificeSizing)?.BackpressureLimitFractionOfSetPressure.Specify(value, (IVariableSpecifier) new UserSpecifier());
          }
        }

        public string PSVNodeKey
        {
            get => this._psvNodeKey;
            set
            {
                // For the LANROVEX host the key is cut back to the text before its last
                // ".Streams.", so a stream path becomes its parent PSV node. Keys without that
                // marker, and keys from other hosts, are kept as given.
                this._psvNodeKey = string.Equals(this.Host, "LANROVEX") ? (value.LastIndexOf(".Streams.") == -1 ? value : value.Substring(0, value.LastIndexOf(".Streams."))) : value;
                // Runs after every assignment, including one that leaves the key unchanged, so the
                // fluid data path always follows the stored key.
                this.UpdateFluidDataPath();
            }
        }

        /// <summary>
        /// Built as PSVNodeKey, the attached-scenario segment and the scenario name, joined by
        /// dots. With no relief scenario the name is empty, so the key ends in a dot.
        /// </summary>
        public string ScenarioNodeKey => this.PSVNodeKey + "." + Simulator.PSVNavigationStrings.PSVAttachedScenario + "." + this.ScenarioName;

        public string ScenarioName
        {
            // Yields an empty string rather than null when the model has no relief scenario, which
            // lets RenameScenario treat the scenario as unnamed.
            get => this.Model.ReliefScenario == null ? string.Empty : ((ProcessVar<string, string>) this.Model.ReliefScenario.Name).Value;
            set
            {
                this.RenameScenario(newName: value);
                // Notifies ScenarioName even when RenameScenario rejected the name, so bound views
                // reread the stored name. FullName is refreshed because it embeds the name.
                this.Notify("ScenarioName");
                this.NotifyOnlyPropertyChanged("FullName");
            }
        }

        /// <summary>
        /// Joins the owner's full name and the scenario name with ": ", for example "PSV-1: Fire".
        /// The owner is cast to PRDModel.
        /// </summary>
        public string FullName => ((PRDModel)(object)this.Owner).FullName + ": " + this.ScenarioName;

        /// <summary>
        /// Checks run in this order: a first name on an unnamed scenario, then uniqueness, then
        /// allowed characters, then the messager. Only the first path and a successful messager
        /// call store the name.
        /// </summary>
        private void RenameScenario(string newName)
        {
            // A scenario with no name yet takes an allowed name directly. This skips the
            // uniqueness check and the messager call, and the fluid path and data-changed event
            // are not updated here.
            if (string.IsNullOrEmpty(value: this.ScenarioName) & this.IsAllowedName(name: newName))
            {
                this.SetProperty<string>(s_ScenarioName, newName, notify: true, uom: (IUnitOfMeasure)null, byUser: true);
            }
            else if (!this.ScenarioNameIsUnique(name: newName))
            {
                MessageBox.Show(PSVControlResources.FormResource.ScenarioNameErrorPrompt_NotUnique, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            else if (!this.IsAllowedName(name: newName))
            {
                MessageBox.Show(PSVControlResources.FormResource.ScenarioNameErrorPrompt_NONASCII, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            else
            {
                // The messager must accept the rename under the current ScenarioNodeKey before the
                // name is stored. The node key is built from the old name, so this call has to
                // come before SetProperty.
                bool flag = this.uContainer.Resolve<IPSVMessager>().SetScenarioName(this.ScenarioNodeKey, newName);
                if (!flag)
                {
                    MessageBox.Show(PSVControlResources.FormResource.ScenarioNameErrorPrompt_NONASCII, PSVControlResources.FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                if (flag)
                {
                    this.SetProperty<string>(s_ScenarioName, newName, notify: true, uom: (IUnitOfMeasure)null, byUser: true);
                    // The new name changes ScenarioNodeKey, so the fluid data path is refreshed
                    // only after the name is stored.
                    this.UpdateFluidDataPath();
                    this.ScenarioDataChangedEvent?.Invoke();
                }
            }
        }

        /// <summary>
        /// Counts scenarios under the same pressure protection requirement whose name matches
        /// exactly, using a case-sensitive binary comparison. The name is unique only when that
        /// count is zero, so a scenario's own current name counts as taken.
        /// </summary>
        protected bool ScenarioNameIsUnique(string name) => this.Model.ReliefScenario.PressureProtectionRequirement.ReliefScenarios.Where<ReliefScenario>(predicate: (Func<ReliefScenario, bool>)(s => Operators.CompareString(Left: ((ProcessVar<string, string>) s.Name).Value, Right: name, TextCompare: false) == 0)).Select(selector: (Func<ReliefScenario, ReliefScenario>)(s => s)).Count<ReliefScenario>() == 0;

        public string Service
        {
            get => throw new NotImplementedException(message: "PsvScenarioModel.Service");
            set => throw new NotImplementedException(message: "PsvScenarioModel.Service");
        }

        public string Fluid
        {
            // Reads the stream name from the relief description, while the setter writes through
            // the s_Fluid property key.
            get => ((ProcessVar<string, string>) this.Model.ReliefScenario.ReliefDescription.StreamName).Value;
            set => this.SetProperty<string>(s_Fluid, value, notify: true, uom: (IUnitOfMeasure)null, byUser: true);
        }

        [SpecialName]
        public double get_RelFlow(bool notify = true)   => ((AbstractProcessQuantity<MassFlow, MassFlowUnit>) this.Model.ReliefMassFlow).ValueIn(uom: BelneLia.EquipmentAnalysis.Resources.Units.kg_per_h);

        [SpecialName]
        public void set_RelFlow([Optional] [DefaultParameterValue(true)] bool notify, double value)
        {
            // Values within the 1E-09 tolerances count as unchanged, so writing back the value
            // just read does nothing and raises no events.
            if (!MyMath.ValuesDiffer(this.get_RelFlow(notify: true), value, 1E-09, 1E-09))
            {
                return;
            }

            // Both branches store the flow the same way. Only a rating calculation also raises
            // ScenarioDataChangedEvent.
            if (this.IsRatingCalc)
            {
                this.SetProperty<double>("RelFlow", value, notify: notify, uom: (IUnitOfMeasure)BelneLia.EquipmentAnalysis.Resources.Units.kg_per_h, byUser: true);
                this.ScenarioDataChangedEvent?.Invoke();
            }
            else
            {
                this.SetProperty<double>("RelFlow", value, notify: notify, uom: (IUnitOfMeasure)BelneLia.EquipmentAnalysis.Resources.Units.kg_per_h, byUser: true);
            }
        }

        [SpecialName]
        public string get_UOMRelFlow(bool notify = true)
        {
                // Always reports kg/h, which matches the unit get_RelFlow converts to.
                return UnitStrings.MassFlow_kgh;
        }

        public bool NewOrificeSelectionRequired(double oldCalcOrif) => false;

        [SpecialName]
        public double get_RelTemp(bool notify = true) => !((Referenceable)this.Model).IsBeingDeleted && this.Model.ReliefScenario != null ? (this.get_RelTempSource(notify: true) != ReliefTemperatureSource.Stream ? this.Model.ReliefScenario.ReliefLoad.ReliefTemperature.ValueIn(uom: BelneLia.EquipmentAnalysis.Resources.Units.C) : this.Model.ReliefScenario.ReliefLoad.ReliefTemperature.ValueIn(uom: BelneLia.EquipmentAnalysis.Resources.Units.C)) : double.NaN;

        [SpecialName]
        public void set_RelTemp([Optional] [DefaultParameterValue(true)] bool notify, double value)
        {
            this.SetProperty<double>(s_Reltemp, value, notify: notify, uom: (IUnitOfMeasure)BelneLia.EquipmentAnalysis.Resources.Units.C, byUser: true);
            // Raises the scenario-model event even when notify is false, so listeners of that
            // event always see temperature edits.
            this.RaiseScenarioModelPropertyChangedEvent((string)null, "RelTemp");
        }

        [SpecialName]
        public ReliefTemperatureSource get_RelTempSource(bool notify = true) => ((ProcessVar<ReliefTemperatureSource?, int?>) this.Model.ReliefScenario.ReliefLoad.ReliefTemperatureSource).Value.GetValueOrDefault(defaultValue: ReliefTemperatureSource.Constant);

        [SpecialName]
        public void set_RelTempSource([Optional] [DefaultParameterValue(true)] bool notify, ReliefTemperatureSource value)
        {
            // The old source is captured before the write, because the vapor-fraction rule below
            // depends on both the old and the new value.
            ReliefTemperatureSource temperatureSource = this.get_RelTempSource(notify: true);
            // Stores the new source without notifying. A false result is taken as no change, and
            // then nothing else runs.
            if (!this.SetProperty<ReliefTemperatureSource?>(s_RelTempSource, new ReliefTemperatureSource?(value), notify: false, uom: (IUnitOfMeasure)null, byUser: true))
            {
                return;
            }

            // The vapor fraction is cleared to NaN when leaving VaporFractionValue or entering
            // Stream or Constant. Going from Constant to VaporFractionValue keeps the fraction,
            // and so does going from VaporFractionValue to VaporFractionValue.
            if (temperatureSource == ReliefTemperatureSource.VaporFractionValue || value == ReliefTemperatureSource.Stream || value == ReliefTemperatureSource.Constant)
            {
                this.set_VaporFraction(notify: false, value: double.NaN);
            }
            if (!notify)
            {
                return;
            }
            // A single notification is sent after the vapor fraction is already cleared, so
            // listeners see the combined state.
            this.NotifyPropertyChanged(s_RelTempSource);
        }

        [SpecialName]
        public ProcessDataSource get_RelFlowSource(bool notify = true) => ((ProcessVar<ProcessDataSource?, int?>) this.Model.ReliefScenario.ReliefLoad.MassFlowSource).Value.GetValueOrDefault(defaultValue: ProcessDataSource.Stream);

        [SpecialName]
        public void set_RelFlowSource([Optional] [DefaultParameterValue(true)] bool notify, ProcessDataSource value)
        {
            // Adds one fire vessel when NeedFireVessels reports that the current emergency type
            // and the new source require it. An unset emergency type is passed as its default
            // value.
            if (this.NeedFireVessels(this.EmergencyType.GetValueOrDefault(), value))
            {
                this.CreateFireVessels(1);
            }
            // Leaving EnergyFlow for another source also resets the relief temperature source,
            // after the new flow source is stored.
            if (this.get_RelFlowSource(notify: true) == ProcessDataSource.EnergyFlow & this.get_RelFlowSource(notify: true) != value)
            {
                this.SetProperty<ProcessDataSource?>(s_RelFlowSource, new ProcessDataSource?(value), notify: notify, uom: (IUnitOfMeasure)null, byUser: true);
                this.ResetRelTempSource(notify: notify);
            }
            else
            {
                this.SetProperty<ProcessDataSource?>(s_RelFlowSource, new ProcessDataSource?(value), notify: notify, uom: (IUnitOfMeasure)null, byUser: true);
            }
            // Called with NaN in every case, so the relieving flow is re-verified after any source
            // change.
            double reliefingFlow = double.NaN;
            this.VerifyRelievingFlow(ref reliefingFlow, notify);
        }

        public bool RelFlowCanBeCalculated
        {
            get
            {
                // An unset emergency type cannot be calculated.
                if (!this.EmergencyType.HasValue)
                {
                    return false;
                }

                switch (this.EmergencyType.GetValueOrDefault())
                {
                    case EmergScenarioType.UncontrolledRelief:
                    case EmergScenarioType.FailureOfHeatInputs:
                    case EmergScenarioType.ExternalFireThermal:
                    case EmergScenarioType.ExternalFireApi:
                    case EmergScenarioType.LooseTube:
                    case EmergScenarioType.TubeRupture:
                        // Only these six emergency types allow a calculated relief flow. Every
                        // other value, listed or not, falls through to false.
                        return true;
                    case EmergScenarioType.AbsorptionAndPowerFailure:
                    case EmergScenarioType.DustExplosion:
                    case EmergScenarioType.DryChemicalExtinguishing:
                        break;
                }
                return false;
            }
        }

        public string ChosenStream
        {
            get
            {
                string obj = null;
                if (string.Equals(this.Host, "LANROVEX"))
                {
                    // For LANROVEX, an override flag equal to 1 selects the override stream ID.
                    // The reference stream is used when there is no override or when the override
                    // ID reads as null.
                    int? overrideStream = CxsConverter.ValueToInt32(RuntimeHelpers.GetObjectValue(CxsCaseHelper.MyDataProvider.BatchGet(this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStream, "value", null)));
                    if (overrideStream.HasValue && overrideStream.Value == 1)
                    {
                        obj = CxsConverter.ValueToString(RuntimeHelpers.GetObjectValue(CxsCaseHelper.MyDataProvider.BatchGet(this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioOverrideStreamID, "value", null)));
                    }
                    if (obj == null)
                    {
                        obj = CxsConverter.ValueToString(RuntimeHelpers.GetObjectValue(CxsCaseHelper.MyDataProvider.BatchGet(this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioRefStream, "value", null)));
                    }
                }
                else
                {
                    obj = CxsConverter.ValueToString(RuntimeHelpers.GetObjectValue(CxsCaseHelper.MyDataProvider.BatchGet(this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioRefStream, "value", null)));
                }
                // Outside LANROVEX only the reference stream is read. The result can be null when
                // the provider value converts to null.
                return obj;
            }
        }

        public event PhaseChangedEventHandler PhaseChanged
        {
            add
            {
                PhaseChangedEventHandler phaseChangedEventHandler = this.PhaseChangedEvent;
                PhaseChangedEventHandler comparand;
                // A lock-free subscribe: the combined delegate is written only if the field still
                // holds the delegate that was read. Otherwise the loop retries with the newer
                // value, so concurrent subscriptions are not lost.
                do
                {
                    comparand = phaseChangedEventHandler;
                    PhaseChangedEventHandler phaseChangeEventHandler3 = (PhaseChangedEventHandler)Delegate.Combine(a: (Delegate)comparand, b: (Delegate)value);
                    phaseChangedEventHandler = Interlocked.CompareExchange<PhaseChangedEventHandler>(location1: ref this.PhaseChangedEvent, value: phaseChangeEventHandler3, comparand: comparand);
                }
                while (phaseChangedEventHandler != comparand);
            }
            remove
            {
                PhaseChangedEventHandler phaseChangedEventHandler = this.PhaseChangedEvent;
                PhaseChangedEventHandler comparand;
                // The same compare-and-swap retry as add, so an unsubscribe cannot undo a
                // concurrent subscribe.
                do
                {
                    comparand = phaseChangedEventHandler;
                    PhaseChangedEventHandler phaseChangeEventHandler3 = (PhaseChangedEventHandler)Delegate.Remove(source: (Delegate)comparand, value: (Delegate)value);
                    phaseChangedEventHandler = Interlocked.CompareExchange<PhaseChangedEventHandler>(location1: ref this.PhaseChangedEvent, value: phaseChangeEventHandler3, comparand: comparand);
                }
                while (phaseChangedEventHandler != comparand);
            }
        }

        /// <summary>
        /// An unset phase reads as Vapor. UpdateReliefPhase checks HasValue separately, so this
        /// default does not stop the first phase from being stored.
        /// </summary>
        protected FluidPhaseRegime EPhaseRegime => ((ProcessVar<FluidPhaseRegime?, int?>) this.Model.ReliefScenario.ReliefLoad.Phase).Value.GetValueOrDefault(defaultValue: FluidPhaseRegime.Vapor);
        public FluidPhaseRegime? Phase
        {
            get
            {
                FluidPhaseRegime? nullable1;
                // No phase is reported while deleting or without a relief scenario.
                if (((Referenceable)this.Model).IsBeingDeleted || this.Model.ReliefScenario == null)
                {
                    nullable1 = new FluidPhaseRegime?();
                }
                else
                {
                    _ = ((ProcessVar<FluidPhaseRegime?, int?>) this.Model.ReliefScenario.ReliefLoad.Phase).Value;
                    // Every read recomputes the phase. If the recompute fails, the stored phase is
                    // cleared under a calculation specifier, so a result that can no longer be
                    // derived is not kept.
                    if (!this.UpdateReliefPhase(notify: true))
                    {
                        ((ProcessVar<FluidPhaseRegime?, int?>) this.Model.ReliefScenario.ReliefLoad.Phase).Clear((IVariableSpecifier) new CalculationSpecifier());
                    }
                    nullable1 = ((ProcessVar<FluidPhaseRegime?, int?>) this.Model.ReliefScenario.ReliefLoad.Phase).Value;
                }
                return nullable1;
            }
        }

        /// <summary>
        /// Returns false when the phase cannot be determined, and true otherwise, including when
        /// the phase was left unchanged. The phase comes from fire settings for an API fire case
        /// driven by energy flow, and from a vapor fraction in every other case.
        /// </summary>
        public bool UpdateReliefPhase(bool notify = true)
        {
            // Temperature and gauge pressure are converted to the flash units up front. These
            // values are used only by the TP-flash branch.
            double Tso = PSVCalculation.ConvertToHysysUnits("Temperature", this.get_RelTemp(true), this.get_UOMRelTemp(true), 14.7, "psi");
            double Pso = PSVCalculation.ConvertToHysysUnits("GaugePressure", this.get_RelPress(true), this.get_UOMSetPress(true), this.AtmPress, this.get_UOMAtmPress(true));
            bool flag = false;
            // Nothing can be derived without a fluid or a relief pressure.
            if (this.mPPPFluid == null | double.IsNaN(this.get_RelPress(notify: true)))
            {
                return false;
            }
            else if (this.get_RelTempSource(notify: true) == ReliefTemperatureSource.VaporFractionValue && !double.IsNaN(this.get_VaporFraction(notify: true)))
            {
                // The flag marks a relief temperature driven by a specified vapor fraction.
                flag = true;
            }

            FluidPhaseRegime phaseRegime;
            if (this.EmergencyType.GetValueOrDefault() == EmergScenarioType.ExternalFireApi && this.get_RelFlowSource(notify: true) == ProcessDataSource.EnergyFlow)
            {
                // Two-phase is chosen only when fire two-phase relief is on and the selected fire
                // relief phase is not Vapor. An unset selection counts as the default enum value.
                if (this.FireIsTwoPhaseRelief && this.get_FireSelectedRelief(true, true).GetValueOrDefault() != FluidPhaseRegime.Vapor)
                {
                    phaseRegime = FluidPhaseRegime.TwoPhase;
                }
                else
                {
                    phaseRegime = FluidPhaseRegime.Vapor;
                }
            }
            else
            {
                double num;
                if (flag)
                {
                    // The temperature is first derived from the specified vapor fraction. If that
                    // yields NaN, the phase is treated as unknown.
                    this.mPSVCalc.CalculateReliefTemperatureFromVF();
                    if (double.IsNaN(this.get_RelTemp(notify: notify)))
                    {
                        return false;
                    }

                    num = this.get_VaporFraction(notify: true);
                }
                else if (this.get_RelTempSource(notify: true) == ReliefTemperatureSource.LastCalculatedValue && !double.IsNaN(this.get_VaporFraction(notify: true)))
                {
                    num = this.get_VaporFraction(notify: true);
                }
                else
                {
                    if (double.IsNaN(this.get_RelTemp(notify: notify)))
                    {
                        return false;
                    }

                    // A failed flash, or one that leaves the fluid temperature as NaN, means the
                    // phase is unknown.
                    if (!this.mPPPFluid.TPFlash(Tso, Pso) || double.IsNaN(this.mPPPFluid.Temperature()))
                    {
                        return false;
                    }

                    num = this.mPPPFluid.VaporFraction();
                }
                if (double.IsNaN(num))
                {
                    return false;
                }
                phaseRegime = PSVDictionaries.GetPhaseFromVaporFraction(num);
            }
            // The phase is written only when none is stored yet or the derived one differs.
            if (!((ProcessVar<FluidPhaseRegime?, int?>) this.Model.ReliefScenario.ReliefLoad.Phase).Value.HasValue || phaseRegime != this.EPhaseRegime)
            {
                if (this.SetProperty<FluidPhaseRegime?>(s_Phase, new FluidPhaseRegime?(phaseRegime), notify: notify, uom: (IUnitOfMeasure)null, byUser: true))
                {
                    // After a real change, the sizing method is revalidated and Kd is reread for
                    // its side effects. Its return value is discarded.
                    this.ValidateSizingMethod();
                    this.get_Coeff_Kd(notify: notify);
                }
            }
            return true;
        }

        [SpecialName]
        public FluidPhaseRegime get_OpPhase(bool notify = true)
       => ((ProcessVar<FluidPhaseRegime?, int?>) Model?.ReliefScenario?.ReliefDescription?.OperatingPhase)?.Value ?? FluidPhaseRegime.TwoPhase;

        [SpecialName]
        public void set_OpPhase([Optional] [DefaultParameterValue(true)] bool notify, FluidPhaseRegime value)
        {
            if (this.SetProperty<FluidPhaseRegime?>(s_OpPhase, new FluidPhaseRegime?(value), notify: notify, uom: (IUnitOfMeasure)null, byUser: true) && notify)
            {
                // The data-changed event fires only when the value changed and notify is true.
                this.RaiseScenarioDataChanged();
            }
        }

        public void UpdateOpPhase(bool notify = true)
        {
            // The fluid is reset before flashing, so the result reflects only operating conditions
            // and not the previous relief state.
            this.mPPPFluid.ResetFluid();
            // The operating pressure is held as gauge bar, and the flash takes absolute kPa.
            double pressure = Pressure.Gauge(this.OperPress, BelneLia.EquipmentAnalysis.Resources.Units.bar).ValueIn(BelneLia.EquipmentAnalysis.Resources.Units.kPa, PressureReference.Absolute);
            this.mPPPFluid.TPFlash(this.OperTemp, pressure);
            // Unlike UpdateReliefPhase, the flash result is used without checking it.
            this.set_OpPhase(notify, PSVDictionaries.GetPhaseFromVaporFraction(this.mPPPFluid.VaporFraction()));
        }

        [SpecialName]
        public OrificeSizingMethod get_OrificeCalcModel(bool notify = true) =>   ((ProcessVar<OrificeSizingMethod?, int?>) this.Model.ReliefScenario.OrificeCalculationMethod).Value.GetValueOrDefault();

        [SpecialName]
        public void set_OrificeCalcModel([Optional] [DefaultParameterValue(true)] bool notify, OrificeSizingMethod value)
        {
            // The property is stored silently, and dependent model state is revalidated and
            // re-registered before the single notification is sent.
            if (this.SetProperty<OrificeSizingMethod?>(s_OrificeCalcModel, new OrificeSizingMethod?(value), notify: false, uom: (IUnitOfMeasure)null, byUser: true))
            {
                this.Model.ValidateOrificeSizingModelType();
                this.RegisterProperties();
                if (notify)
                {
                    this.NotifyPropertyChanged(s_OrificeCalcModel);
                }
            }
        }

        [SpecialName]
        public double get_VaporFraction(bool notify = true)   => this.Model.ReliefScenario.ReliefLoad.VaporFraction.Number;

        [SpecialName]
        public void set_VaporFraction([Optional] [DefaultParameterValue(true)] bool notify, double value)
        {
            // NaN is allowed and is how callers clear the fraction. The scenario-model event is
            // raised regardless of notify.
            this.SetProperty<Fraction>(s_VaporFraction, Fraction.FromNumber(number: value), notify: notify, uom: (IUnitOfMeasure)null, byUser: true);
            this.RaiseScenarioModelPropertyChangedEvent((string)null, s_VaporFraction);
        }

        [SpecialName]
        public double get_SpecHeatRatio(bool notify = true, bool byUser = false)   => this.Model.ReliefScenario.ReliefLoad.Fluid.SpecificHeatRatio.Number;

        [SpecialName]
        public void set_SpecHeatRatio([Optional] [DefaultParameterValue(true)] bool notify, [Optional] [DefaultParameterValue(false)] bool byUser, double value)   => this.SetProperty<Fraction>(s_SpecHeatRatio, Fraction.FromNumber(number: value), notify: notify, uom: (IUnitOfMeasure)null, byUser: byUser);
        
        [SpecialName]
        public string get_UOMAtmPress(bool notify = true)
        {
            // Atmospheric pressure is always reported in bar absolute, the same unit as
            // UOMAtmPressRel.
            return UnitStrings.AbsPressure_barA;
        }

        public string UOMAtmPressRel {
            get {
                return UnitStrings.AbsPressure_barA;
              }
        }

        public string UOMOperPress {
            get {
                // Operating pressure is reported in bar gauge, which UpdateOpPhase relies on when
                // it converts to absolute kPa.
                return UnitStrings.GaugePressure_barG;
              }
        }

        public double OperTemp {

          get {
            // Taken from the pressure protection requirement, so scenarios under the same
            // requirement share this temperature. It is returned in °C.
            return this.Model.ReliefScenario.PressureProtectionRequirement.OperatingTemperature.ValueIn(uom: BelneLia.EquipmentAnalysis.Resources.Units.C);
          }
        }
    }
}
