/*
 * Keeps the scenario's orifice sizing method consistent with its phase and device type, moves
 * relieving flow between the scenario's rating and sizing properties and the host's reference
 * stream data, and picks property keys and the message to display for each scenario.
 * ChangeSizingMethod is the hub: it can let listeners veto a user change that would invalidate the
 * current line sizing method, then, with event publication frozen, stores the method, resets
 * dependent settings and publishes the change. The system update request fires only once the
 * outermost freeze is released. Calculate reads a dirty flag from the host, refreshes flow and
 * operating phase when dirty, runs the calculations and then clears the flag. Relieving-flow reads
 * go through VerifyRelievingFlow, which writes a differing host value back when the flow is linked
 * to a reference.
 */
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Resources;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        /// <summary>
        /// Checks the current orifice method against the fluid phase and device, and replaces it
        /// with a default only when the method is judged not appropriate. The branches are tried in
        /// order, so FisherVLF passes for every phase, while FisherKR is decided by Kr availability
        /// and device type alone, before the phase is looked at.
        /// </summary>
        internal void ValidateSizingMethod()
        {
            FluidPhaseRegime calcFlashPhase = EPhaseRegime;
            OrificeSizingMethod selectedModel = get_OrificeCalcModel();
            bool appropriate = false;

            // FisherKR is accepted only when Kr sizing can run and the device is POSRD; any other
            // combination falls through to the next branch, which rejects it.
            if (selectedModel == OrificeSizingMethod.FisherVLF || (selectedModel == OrificeSizingMethod.FisherKR & CanExecuteKrMethodSizing & PRDType == ReliefDeviceType.POSRD))
            {
                appropriate = true;
            }
            else if (selectedModel == OrificeSizingMethod.FisherKR & (CanExecuteKrMethodSizing == false | PRDType != ReliefDeviceType.POSRD))
            {
                appropriate = false;
            }
            else if (calcFlashPhase == FluidPhaseRegime.Liquid)
            {
                appropriate = !(selectedModel == OrificeSizingMethod.DIERS_Liquid | selectedModel == OrificeSizingMethod.FisherVLF);
            }
            else if (calcFlashPhase == FluidPhaseRegime.Mixed)
            {
                appropriate = true;
            }
            else if ((calcFlashPhase == FluidPhaseRegime.Gas | calcFlashPhase == FluidPhaseRegime.Vapor))
            {
                appropriate = !(selectedModel == OrificeSizingMethod.DIERS_Vapor | selectedModel == OrificeSizingMethod.ISO4126);
            }

            // A phase regime that matches none of the branches leaves appropriate false, so the
            // method is always replaced in that case.
            if (appropriate == false)
            {
                // The replacement comes from PRDModel.GetModelType using the phase, the system
                // type and Kr availability. Passing false skips the cancel prompt in
                // ChangeSizingMethod, so a change made by validation cannot be vetoed.
                ChangeSizingMethod(PRDModel.GetModelType(calcFlashPhase, PRDSystem.SystemType, CanExecuteKrMethodSizing), false);
            }
        }

        /// <summary>
        /// Returns false only when a user-selected change is vetoed through
        /// LineSizingMethodChangingEvent; every other path stores the method and returns true.
        /// </summary>
        public bool ChangeSizingMethod(OrificeSizingMethod method, bool isUserSelected = true)
        {
            // A line sizing method of Zero counts as compatible with any orifice method, so the
            // veto prompt is reached only when a set line sizing method is not among those allowed
            // for the new method.
            if (!(get_LineSizingMethod() == LineSizingMethod.Zero || AllowedLineSizingModels(method).Contains(get_LineSizingMethod())))
            {
                if (isUserSelected)
                {
                    // The flag starts false, so with no subscriber the change goes ahead; a
                    // handler vetoes by setting it to true through the ref argument.
                    bool cancelWarning = false;
                    if (!(LineSizingMethodChangingEvent is null))
                        LineSizingMethodChangingEvent.Invoke(ref cancelWarning);
                    if (cancelWarning)
                    {
                        // A vetoed change still raises the scenario data changed event before
                        // returning, and it leaves the stored method untouched.
                        RaiseScenarioDataChanged();
                        return false;
                    }
                }
            }

            try
            {
                // Supress Event Publication (OnOrificeMethodChanging)
                checked { FreezeEventPublication += 1U; }
                // The reference Kd is captured before the method changes. If the scenario's Kd
                // still equals it after the change, the scenario was following the reference, and
                // SetReferenceKd re-applies it further down.
                double reference_kd = GetReferenceKd();

                // Handlers run while the stored method is still the old one and receive the new
                // method as the argument.
                if (OrificeMethodChangingEvent != null)
                    OrificeMethodChangingEvent.Invoke(method);

                // The new method is stored first; the model validation, property registration and
                // the checks below all run after the store.
                Model.ReliefScenario.OrificeCalculationMethod.Specify(method);
                Model.ValidateOrificeSizingModelType();
                RegisterProperties();

                ValidateLineSizingMethod();
                // Under Darcy line sizing, the ISO4126, DIERS and FisherVLF methods switch off
                // equivalent-length calculation.
                if (get_LineSizingMethod() == LineSizingMethod.Darcy & (method == OrificeSizingMethod.ISO4126 | method == OrificeSizingMethod.DIERS_Vapor | method == OrificeSizingMethod.DIERS_Liquid | method == OrificeSizingMethod.FisherVLF))
                    CalcEquivLength = false;
                // When the new method cannot calculate the relief flow but the source was
                // Calculated, the source falls back to Input so the flow is no longer expected
                // from a calculation.
                if (!RelFlowCanBeCalculated & get_RelFlowSource() == ProcessDataSource.Calculated)
                    set_RelFlowSource(true, ProcessDataSource.Input);
                // ValuesDiffer returning false means the Kd equals the reference Kd read before
                // the change, so the reference value is set again.
                if (MyMath.ValuesDiffer(reference_kd, get_Coeff_Kd()) == false)
                    SetReferenceKd();

                NotifyPropertyChanged("OrificeCalcModel");
                RaiseScenarioModelPropertyChangedEvent(this, "OrificeCalcModel");

                if (method == OrificeSizingMethod.FisherKR)
                {
                    // Changing the Sizing Method to Kr means that the input will no longer be a Ratin of a fitting device using Selection
                    // As the CalcRDDiam is the output of a rating calculation with Selection, we want to remove this output before it gets over written with the Sizing Output
                    // User Cases is that they are in Rating Mode, changed the method to be Kr, then auto sizing their valve will over write this value and is confusing when reloading the case
                    EraseProperty<double>("CalcRDDiam");
                    // The orifice output is erased together with CalcRDDiam, and line sizing is
                    // taken out of rating mode.
                    EraseProperty<double>("CalcOrifice");
                    IsLineSizingRatingMode = false;
                }
                // The null-conditional chain passes null when the model has no detailed relief
                // device or orifice.
                _AssignSelectionToOrificeSizing(Model?.DetailedReliefDevice?.ReliefOrifice);
                // Only a scenario with no master scenario reference revalidates the system's line
                // sizing and publishes the sizing method change.
                if (mRefMasterScenarioModel is null)
                {
                    PRDSystem.ValidateLineSizingMethod(this);
                    // The pattern match skips publishing when the container, the aggregator or the
                    // event is null. The payload carries whether the new method is Kr and the
                    // relief device's system name.
                    if (uContainer?.Resolve<IEventAggregator>()?.GetEvent<SizingMethodChangedEvent>() is SizingMethodChangedEvent sizingMethodChangedEvent)
                    {
                        sizingMethodChangedEvent.Publish(new SizingMethodChangedEventArgs()
                        {
                            IsKrMethod = method == OrificeSizingMethod.FisherKR,
                            RDName = PRDSystem.PRDSystemName
                        });
                    }
                }
            }
            finally
            {
                // The decrement runs even when the body throws, so the freeze counter stays
                // balanced; checked arithmetic throws instead of wrapping below zero.
                checked { FreezeEventPublication -= 1U; }
                // Nested freezes request the system update only once, when the outermost caller
                // brings the counter back to zero.
                if (FreezeEventPublication == 0U)
                    PRDSystem.OnSystemUpdateRequired();
            }
            return true;
        }

        private void OnOrificeMethodChanging(OrificeSizingMethod newMethod)
        {
            // Changing the selected method on this scenario updates the "reference Kd" - this is the Kd value coming from the first scenario. 
            // Scenarios that are linked by a common Backpressure are enforced to have the same Kd value as the first scenario. When the user changes a scenario
            // to a method that would change the Kd on this scenario, the other backpressure linked scenarios should be updated to the new reference Kd value.

            double reference_kd = GetReferenceKd();
            // The Kd is moved to the new method's reference value only when it is linked to the
            // reference and still equals the current reference Kd; a Kd the user changed away from
            // the reference is left alone. Passing false sets it without notification.
            if ((KdSource == ProcessDataSource.LinkToReference) && MyMath.ValuesDiffer(reference_kd, get_Coeff_Kd()) == false)
                set_Coeff_Kd(false, GetReferenceKd(newMethod));
        }

        /*===== SafetyPlus Implementation for Scenario Descriptions =====*/
        /// <remarks> 
        /// This is because a string cannot be sent to the UnitSettings manager that is defined under this class. 
        /// Instead II output property is created to support definition. The case file structure is flat, meaning Prd1.Scenario2.DESCRP is at the same level as Prd1.Scenario2.BACKPRESS
        /// </remarks>
        public string ScenarioDescr
        {
            get
            {
                // Reads straight from the model, while the setter goes through SetProperty under
                // the s_ScenarioDesc key with notification on.
                return Model.ReliefScenario.ScenarioDescription.Value;
            }

            set
            {
                // Although the Legacy Integrator may be setting this directly at the ModelObject level (core)
                // We need to surface the property as a child node of the scenario model object in Core
                SetProperty(s_ScenarioDesc, value, true);
            }
        }

        /// <summary>
        /// A fixed mass-flow unit string in kg/h, whatever the scenario's state.
        /// </summary>
        public string UOMRelievingFlow
        {
            get
            {
                return UnitStrings.MassFlow_kgh;
            }
        }

        /// <summary>
        /// Returns the relief load's mass flow converted to kg/h.
        /// </summary>
        public double get_TotalReliefLoad(bool notify = true)
        { // kg_per_h
            return Model.ReliefScenario.ReliefLoad.MassFlow.ValueIn(Units.kg_per_h);
        }

        /// <summary>
        /// Writes are ignored during a rating calculation, where this value is not an input.
        /// </summary>
        public void set_TotalReliefLoad([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            if (IsRatingCalc == false)
            {
                SetProperty(s_TotalReliefLoad, value, notify, Units.kg_per_h);
            }
        }

        /// <summary>
        /// Starting from NaN makes VerifyRelievingFlow fetch the current value, and it may also
        /// pull a linked reference value and store it through set_RelievingFlow.
        /// </summary>
        public double get_RelievingFlow(bool notify=true)
        {
            double value = double.NaN;
            VerifyRelievingFlow(ref value, notify);
            return value;
        }

        /// <summary>
        /// Ignored in rating mode. Otherwise RelFlow is written without notification, and the total
        /// relief load is written with the caller's notify flag.
        /// </summary>
        public void set_RelievingFlow([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            if (IsRatingCalc == false)
            {
                set_RelFlow(false, value);

                // By updating the ReliefLoad.MassFlow we are literally setting the Relief Scenario's concept of the Relief Load.
                // During Recalculation of case, the Case will get updated from Relief Load.  This value is not currently preserved!  Only Case.
                set_TotalReliefLoad(notify, value);
                if (notify)
                {
                    // Setting a new RelFlow -> Flows thru System & Calcf to run the model -> we need to notify the DataEntryControl to submit the SCENARIODATACHANGED AGC event
                    // but we don't need to cross up all of the aspenunit model forms
                    ScenarioDataChangedEvent?.Invoke();
                }
            }
        }

        /// <summary>
        /// A NaN curValue is replaced by RelFlow in rating mode or by the total relief load in
        /// sizing mode. Then, only in sizing mode with a LinkToReference source, the host value
        /// replaces it. For example, curValue 1000 and a host flow of 1200 make curValue 1200 and
        /// store 1200 through set_RelievingFlow.
        /// </summary>
        public void VerifyRelievingFlow([Optional, DefaultParameterValue(double.NaN)] ref double curValue, bool notify=true)
        {
            if (double.IsNaN(curValue))
            {
                if (IsRatingCalc)
                {
                    curValue = get_RelFlow();
                }
                else
                {
                    curValue = get_TotalReliefLoad();
                }
            }

            if (IsRatingCalc == false && get_RelFlowSource() == ProcessDataSource.LinkToReference)
            {
                string key = null;
                double? flow = null;
                // The LanroVex host reads from the reference stream path, in kg/hr; other hosts
                // read from the scenario node, in kg/h. An empty stream path leaves the flow null.
                if (string.Equals(Host, "LANROVEX"))
                {
                    key = RefStreamPath;

                    // for some reason, mRefStreamMolarFlowPath is not kept up to date, so have to build it
                    if (!string.IsNullOrWhiteSpace(key))
                    {
                        // Reads the reference stream's mass flow node in kg/hr.
                        key = string.Concat(RefStreamPath, ".", PSVNavigationStrings.ScenarioRefStreamMassFlow);
                        flow = CxsCaseHelper.MyDataProvider.BatchGet(key, "value", "kg/hr").ValueToDouble();
                    }
                }
                else
                {
                    key = string.Concat(ScenarioNodeKey, ".", PSVNavigationStrings.ScenarioRefStreamMassFlow);
                    // Reads the mass flow node under this scenario in kg/h.
                    flow = CxsCaseHelper.MyDataProvider.BatchGet(key, "value", "kg/h").ValueToDouble();
                }

                // A null host value becomes NaN before the comparison.
                double value = flow ?? double.NaN;
                if (ValuesAreDifferent(curValue, value))
                {
                    curValue = value;
                    set_RelievingFlow(notify, value);
                }
            }
        }

        /// <summary>
        /// A force argument of true returns true without asking the host. On hosts other than
        /// LanroVex, a missing or false flag reads as not dirty.
        /// </summary>
        private bool get_ScenarioIsDirty(bool force = false)
        {
            bool dirty = force;
            if (!force)
            {
                if (string.Equals(Host, "LANROVEX"))
                {
                    dirty = GetIsLanroVexDirty(APlusRefStreamPath, ScenarioNodeKey);
                }
                else
                {
                    string key = ScenarioNodeKey + "." + PSVNavigationStrings.ScenarioIsDirty;
                    bool? value = CxsCaseHelper.MyDataProvider.BatchGet(key, "value").ValueToBoolean();
                    if (value.HasValue && value.Value)
                        dirty = true;
                }
            }

            return dirty;
        }

        /// <summary>
        /// The force argument is not used by either branch.
        /// </summary>
        private void set_ScenarioIsDirty(bool force, bool value)
        {
            // On LanroVex the dirty arguments are not passed on; other hosts store value under
            // the scenario node.
            if (string.Equals(Host, "LANROVEX"))
            {
                SetIsLanroVexDirty(APlusRefStreamPath, ScenarioNodeKey);
            }
            else
            {
                string key = ScenarioNodeKey + "." + PSVNavigationStrings.ScenarioIsDirty;
                CxsCaseHelper.MyDataProvider.BatchSet(key, "value", null, value);
            }
        }

        /// <summary>
        /// Forcing reinitializes the fluid first, if there is one. The dirty flag read from the
        /// host then decides the remaining steps, and a forced call always counts as dirty.
        /// </summary>
        public void Calculate(string propname, bool forceCalc = false)
        {
            if (forceCalc && mPPPFluid != null)
                mPPPFluid.ReinitializeFluid();

            forceCalc = get_ScenarioIsDirty(forceCalc);
            if (forceCalc)
            {
                FluidPhaseRegime previousPhase;
                double relievingFlow = double.NaN;
                // When dirty, the relieving flow is synced without notification and the operating
                // phase is recomputed. A fire scenario whose phase changed has its fire method
                // revalidated.
                VerifyRelievingFlow(ref relievingFlow, false);
                previousPhase = get_OpPhase();
                UpdateOpPhase();
                if (previousPhase.Equals(get_OpPhase()) == false)
                {
                    if (EmergencyType == EmergScenarioType.FIRE)
                        ValidateFireMethod();
                }
            }

            // Runs on every call, with the combined dirty flag telling the calculation whether to
            // force.
            mPSVCalc.AutoRunCalculations(propname, forceCalc);

            // The host flag is cleared only after a dirty run. If AutoRunCalculations throws, the
            // flag stays set and the next call treats the scenario as dirty.
            if (forceCalc)
            {
                set_ScenarioIsDirty(false, false);
            }
        }

        /// <summary>
        /// Delegates line sizing to the calculation object, passing the force flag through
        /// unchanged.
        /// </summary>
        public void CalculateLineSize(bool force = false)
        {
            mPSVCalc.CalculateLineSize(force);
        }

        /// <summary>
        /// Always erases the property under the scenario-specific relieving flow key. In sizing
        /// mode it also erases RelFlow and the total relief load, and it erases the uprated flow
        /// only when the line rating flow is calculated.
        /// </summary>
        public void EraseRelievingFlow()
        {
            EraseProperty<double>(s_RelievingFlow);
            if (IsRatingCalc == false)
            {
                EraseProperty<double>(s_Relflow);
                EraseProperty<double>(s_TotalReliefLoad);
                if (get_LineRatingRelFlowMethod() == LineRatingFlowSpec.Calculated)
                    EraseProperty<double>(s_UpratedFlow);
            }
        }

        /// <summary>
        /// Uses the same host paths and units as VerifyRelievingFlow: LanroVex reads the reference
        /// stream in kg/hr and other hosts read the scenario node in kg/h. Unlike
        /// VerifyRelievingFlow, it only reads and stores nothing.
        /// </summary>
        public double GetRefStreamRelFlow()
        {
            string path = "";
            double? value= null;
            if (string.Equals(Host, "LANROVEX"))
            {
                path = RefStreamPath;
                if (!string.IsNullOrWhiteSpace(path))
                {
                    path = RefStreamPath + "." + PSVNavigationStrings.ScenarioRefStreamMassFlow;
                    value = CxsCaseHelper.MyDataProvider.BatchGet(path, "value", "kg/hr").ValueToDouble();
                }
            }
            else
            {
                path = ScenarioNodeKey + "." + PSVNavigationStrings.ScenarioRefStreamMassFlow;
                value = CxsCaseHelper.MyDataProvider.BatchGet(path, "value", "kg/h").ValueToDouble();
            }

            // Returns NaN when the host has no value or the LanroVex stream path is empty.
            return value ?? double.NaN;
        }

        /// <summary>
        /// Scenario descriptions always use the general description key.
        /// </summary>
        public string s_ScenarioDesc
        {
            get
            {
                return s_GENScenarioDescr;
            }
        }

        /// <summary>
        /// Chooses the relieving-flow property key from the emergency type and the orifice method.
        /// For example, FIRE with FireCalcAPI521 or ASME_Alt_Method gives s_FIRECalcRelFlow, while
        /// FIRE with any other method gives s_GENRelievingFlow. Types not listed fall to the
        /// default branch, which uses the polymer reactor key only when IsPolymerReactor is true.
        /// </summary>
        public string s_RelievingFlow
        {
            get
            {
                string v = null;
                OrificeSizingMethod mtd = get_OrificeCalcModel();
                switch (EmergencyType)
                {
                    case EmergScenarioType.BLOCKED_OUTLET: // BOVALVE
                        {
                            v = s_BORelievingFlow;
                            break;
                        }

                    case EmergScenarioType.CONTROL_VALVE_FAILURE: // VFVALVE
                        {
                            if (mtd == OrificeSizingMethod.FisherVLF) // Acting as flag - hardwired  
                            {
                                v = s_VFLRelievingFlow;
                            }
                            else
                            {
                                v = s_VFRelievingFlow;
                            }
                            break;
                        }

                    case EmergScenarioType.COOLING_WATER_FAILURE: // CWFAILURE
                        {
                            v = s_CWFRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.TUBE_RUPTURE:
                        {
                            v = s_TRRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.FIRE:
                        {
                            if (mtd == OrificeSizingMethod.FireCalcAPI521 | mtd == OrificeSizingMethod.ASME_Alt_Method) // Acting as flag - hardwired  
                            {
                                v = s_FIRECalcRelFlow;
                            }
                            else
                            {
                                v = s_GENRelievingFlow;
                            }

                            break;
                        }

                    case EmergScenarioType.ELECTRICAL_POWER_FAILURE:
                        {
                            v = s_GPFRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.EXTERNAL_LEAK_FLUIDHEAT: // LECALC
                        {
                            if (mtd == OrificeSizingMethod.FisherVLF) // Acting as flag - hardwired  
                            {
                                v = s_RFRelievingFlow;
                            }
                            else
                            {
                                v = s_GENRelievingFlow;
                            }

                            break;
                        }

                    case EmergScenarioType.THERMAL_EXPANSION: // Removed PRD Staging CONDITION & (PrdCount = 1)
                        {
                            if (mtd == OrificeSizingMethod.FisherVLF) // Acting as flag - hardwired  
                            {
                                v = s_TERelievingFlow;
                            }
                            else
                            {
                                v = s_GENRelievingFlow;
                            }

                            break;
                        }

                    case EmergScenarioType.OTHER: 
                        {
                            v = s_GENRelievingFlow;
                            break;
                        }

                    default:
                        {
                            if (IsPolymerReactor)
                            {
                                v = s_PMRRelievingFlow;
                            }
                            else
                            {
                                v = s_GENRelievingFlow;
                            }

                            break;
                        }
                }
                return v;
            }
        }

        /// <summary>
        /// Chooses the unit key, following s_RelievingFlow except for a few method conditions. For
        /// control valve failure, the VFL unit key is used for FisherVLF, FisherKR or ISO4126,
        /// whereas s_RelievingFlow uses its VFL key only for FisherVLF; for thermal expansion,
        /// FisherKR also selects the TE unit key.
        /// </summary>
        public string s_UOMRelievingFlow
        {
            get
            {
                string v;
                OrificeSizingMethod mtd = get_OrificeCalcModel();
                switch (EmergencyType)
                {
                    case EmergScenarioType.BLOCKED_OUTLET: // BOVALVE
                        {
                            v = s_BOUOMRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.CONTROL_VALVE_FAILURE: // VFVALVE
                        {
                            if (mtd == OrificeSizingMethod.FisherVLF | mtd == OrificeSizingMethod.FisherKR | mtd == OrificeSizingMethod.ISO4126)
                            {
                                v = s_VFLUOMRelievingFlow;
                            }
                            else
                            {
                                v = s_VFUOMRelievingFlow;
                            }
                            break;
                        }

                    case EmergScenarioType.COOLING_WATER_FAILURE: // CWFAILURE
                        {
                            v = s_CWFUOMRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.TUBE_RUPTURE:
                        {
                            v = s_TRUOMRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.FIRE:
                        {
                            if (mtd == OrificeSizingMethod.FireCalcAPI521 | mtd == OrificeSizingMethod.ASME_Alt_Method) // Acting as flag - hardwired  
                            {
                                v = s_FIREUOMCalcRelFlow;
                            }
                            else
                            {
                                v = s_GENUOMRelievingFlow;
                            }

                            break;
                        }

                    case EmergScenarioType.ELECTRICAL_POWER_FAILURE:
                        {
                            v = s_GPFUOMRelievingFlow;
                            break;
                        }

                    case EmergScenarioType.EXTERNAL_LEAK_FLUIDHEAT: // LECALC
                        {
                            if (mtd == OrificeSizingMethod.FisherVLF) // Acting as flag - hardwired  
                            {
                                v = s_RFUOMRelievingFlow;
                            }
                            else
                            {
                                v = s_GENUOMRelievingFlow;
                            }

                            break;
                        }

                    case EmergScenarioType.THERMAL_EXPANSION: // Removed PRD Staging CONDITION & (PrdCount = 1)
                        {
                            if (mtd == OrificeSizingMethod.FisherVLF | mtd == OrificeSizingMethod.FisherKR) // Acting as flag - hardwired  
                            {
                                v = s_TEUOMRelievingFlow;
                            }
                            else
                            {
                                v = s_GENUOMRelievingFlow;
                            }

                            break;
                        }

                    case EmergScenarioType.OTHER:
                        {
                            v = s_GENUOMRelievingFlow;
                            break;
                        }

                    default:
                        {
                            if (IsPolymerReactor)
                            {
                                v = s_PMRUOMRelievingFlow;
                            }
                            else
                            {
                                v = s_GENUOMRelievingFlow;
                            }

                            break;
                        }
                }
                return v;
            }
        }

        #region Begin LineSizing Scenario Specific 

        /// <summary>
        /// Builds the name as the pressure protection requirement name, then " - ", then the
        /// scenario name.
        /// </summary>
        public string GetFullValveName()
        {
            return Model.ReliefScenario.PressureProtectionRequirement.Name.Value + " - " + ScenarioName;
        }

        #endregion

        /// <summary>
        /// Forwards only property names in the pass-through set. Names that are also in the
        /// narrower sets raise the scenario data changed event or send values back, and every
        /// forwarded name ends with a scenario model property changed event that carries the
        /// original sender.
        /// </summary>
        public void OnOwnerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (PassThroughPropertyNames.Contains(e.PropertyName))
            {
                NotifyPropertyChanged(e.PropertyName);   // Notify the core system

                if (_RaiseScenarioDataChangedPropertyNames.Contains(e.PropertyName))
                {
                    // Fire an event that the property grid can pick up.
                    ScenarioDataChangedEvent?.Invoke();
                }

                if (_SendBackValuesPropertyNames.Contains(e.PropertyName))
                {
                    // Need to SendBackValues so that CASE will be updated in case we CRASH before calculation!
                    SendBackValues();
                }

                RaiseScenarioModelPropertyChangedEvent(RuntimeHelpers.GetObjectValue(sender), e.PropertyName);
            }
        }

        /// <summary>
        /// A fixed key that does not depend on the scenario's state.
        /// </summary>
        protected string s_MaxAllowBPPercent
        {
            get
            {
                return "ConvBackPress";
            }
        }

        #region Model Validation Items

        /// <summary>
        /// Message calls pass this scenario as the owner, so messages in the shared store are kept
        /// per scenario.
        /// </summary>
        public void AddScenarioMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location)
        {
            mScenarioMessages.AddMessage(level, message, this, location);
        }

        /// <summary>
        /// The optional exceptLocation is passed to the store, which clears this scenario's
        /// messages for the given location.
        /// </summary>
        public void ClearScenarioMessages(PSVMessage.MessageLocationEnum location, PSVMessage.MessageLocationEnum? exceptLocation = null)
        {
            mScenarioMessages.ClearMessages(this, location, exceptLocation);
        }

        public void RemoveScenarioMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location)
        {
            mScenarioMessages.RemoveMessage(level, message, location, this);
        }

        /// <summary>
        /// Intentionally empty: the scenario has no simulator messages of its own to discard.
        /// </summary>
        public override void TellSimulatorForgetMessages()
        {
        }

        /// <summary>
        /// Reports LevelOK when there is no message store or no message to display; otherwise it
        /// reports the level of the message chosen by GetDisplayMessage.
        /// </summary>
        public PSVMessage.MessageLevelEnum ScenarioMessageLevel
        {
            get
            {
                PSVMessage.MessageLevelEnum returnValue;

                if ((mScenarioMessages is null) == false)
                {
                    PSVMessage psvMessage = GetDisplayMessage();
                    if (psvMessage != null)
                    {
                        returnValue = psvMessage.MessageLevel;
                    }
                    else
                    {
                        returnValue = PSVMessage.MessageLevelEnum.LevelOK;
                    }
                }
                else
                {
                    returnValue = PSVMessage.MessageLevelEnum.LevelOK;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Returns null in the same cases where ScenarioMessageLevel reports LevelOK.
        /// </summary>
        public string ScenarioMessages
        {
            get
            {
                string returnValue;

                if ((mScenarioMessages is null) == false)
                {
                    PSVMessage psvMessage = GetDisplayMessage();
                    if (psvMessage != null)
                    {
                        returnValue = psvMessage.Message;
                    }
                    else
                    {
                        returnValue = null;
                    }
                }
                else
                {
                    returnValue = null;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Skips line sizing messages and keeps the message with the highest level. The comparison
        /// is strict, so among equal levels the first one listed wins; for example, a warning
        /// followed by two errors yields the first error. Unlike the two properties above, this
        /// method does not check the store for null.
        /// </summary>
        public PSVMessage GetDisplayMessage()
        {
            PSVMessage displayMessage = null;
            IList<PSVMessage> messageList = mScenarioMessages.ObjectMessages(this);
            foreach (var message in messageList)
            {
                if (message.MessageLocation == PSVMessage.MessageLocationEnum.LocationLineSizing)
                    continue;

                if (displayMessage is null)
                {
                    displayMessage = message;
                }
                else if (message.MessageLevel > displayMessage.MessageLevel)
                {
                    displayMessage = message;
                }
            }

            return displayMessage;
        }

        /// <summary>
        /// Raises only the change notification for ScenarioMessages and does not recalculate the
        /// displayed message itself.
        /// </summary>
        public void NotifyScenarioMessagesPropertyChanged()
        {
            NotifyOnlyPropertyChanged("ScenarioMessages");
        }
        #endregion

        /// <summary>
        /// Forces the calculations with no property name, bypassing the dirty check, the flow sync
        /// and the phase update that Calculate performs.
        /// </summary>
        internal void Calculate_Force()
        {
            mPSVCalc.AutoRunCalculations(null, true);
        }

        /// <summary>
        /// Acts only on fire scenarios that use the semi-dynamic API method. If step compositions
        /// are stored, it forces a full recalculation; otherwise it clears the component names and
        /// each iteration's compositions.
        /// </summary>
        internal void RecalculateSemidynamicFireForCompositions()
        {
            if (EmergencyType == EmergScenarioType.FIRE &&
                get_FIRECalcMethod() == FireCalcMethod.API_Semi_Dynamic)
            {
                if (mScenarioSettings.FireStoreStepCompositions)
                {
                    Calculate_Force();
                    return;
                }

                FIREComponentNames = null;
                foreach (var item in FIREIterationList)
                    item.Compositions = null;
            }
        }

        /// <summary>
        /// Ambient pressure, always converted to bar.
        /// </summary>
        public double AtmPress
        {
            get
            {
                return Pressure.AmbientPressure.ValueIn(Units.bar);
            }
        }

        public ProcessDataSource BackpressureLimitFractionSource
        {
            // Falls back to Input when the orifice sizing is not a PsvOrificeSizing or its source
            // has no value; the setter ignores other sizing types.
            get => (Model.OrificeSizing is PsvOrificeSizing psv
    && psv.BackpressureLimitFractionSource.Value.HasValue)
        ? psv.BackpressureLimitFractionSource.Value.Value
        : ProcessDataSource.Input;
            set
            {
                if (Model.OrificeSizing is PsvOrificeSizing psv)
                    psv.BackpressureLimitFractionSource.Specify(value);
            }
        }
    }
}
