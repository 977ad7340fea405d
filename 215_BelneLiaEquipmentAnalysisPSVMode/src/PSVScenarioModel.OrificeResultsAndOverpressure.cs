/*
 * Keeps a relief device scenario's orifice results and overpressure consistent with its settings
 * and its host. The percent of orifice used is turned into error or warning messages at the
 * orifice-selection location, and for dynamic-fragmentation rupture discs that percent is first
 * derived from two flows. The erase methods clear result properties and raise
 * `ScenarioDataChangedEvent`; the private erase also pushes the emptied values to the host through
 * `SendBackValues`, which sends them as one batch request. Overpressure percent is held at a
 * default that depends on the scenario type, the split valve count and an optional master
 * scenario. The default is recomputed only when one of those inputs changes, or when the value was
 * never set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelneLia.CydaRa;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;
using System.Windows.Documents;
using System.ComponentModel;
using Microsoft.VisualBasic;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        // Adds the orifice selection messages that follow from the percent of orifice used
        public void UpdatePercOrificeUsedMessage()
        {
            // Check PercOrificeUsed
            if (!(double.IsNaN(this.PercOrificeUsed)))
            {
                // Above 100 percent, only a rupture disc gets a message here; for other device
                // types this branch adds nothing, and the lower else-if checks are skipped.
                if (this.PercOrificeUsed > 100)
                {
                    // rupture disc - The calculated nominal disc diameter too small case, use different error message and do not throw the exception
                    if (this.PRDType == ReliefDeviceType.RuptureDisc)
                    {
                        // Get the required flow to compare with Q I/O flow
                        double reqdMassFlow;
                        // Dynamic fragmentation compares against the calculated mass flow, and the
                        // other sizing methods compare against the selected capacity. Both are
                        // converted from kg/h to the display unit, so they match the display value
                        // of the relieving flow.
                        if (this.get_OrificeCalcModel(true) == OrificeSizingMethod.RupDiscDynamicFragmentation)
                            reqdMassFlow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, this.get_CalcMassFlowrate(true), "MassFlow");
                        else
                            reqdMassFlow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, this.SelCapacity, "MassFlow");

                        // Get Q I/O flow

                        double ioFlow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, this.get_RelievingFlow(true), "MassFlow");
                        string ruptureDiscMessage;
                        // The formatted message needs both flows; if either is NaN, the plain
                        // RDTooSmall text is used instead. Flows are rounded to two decimals for
                        // display.
                        if (!double.IsNaN(reqdMassFlow) && !double.IsNaN(ioFlow))
                        {
                            ruptureDiscMessage = String.Format(PSVControlResources.FormResource.CalcIOFlowLessThanReq, Math.Round(reqdMassFlow, 2), DefaultUnits.Instance.MassFlowDisplayUnit, Math.Round(ioFlow, 2), DefaultUnits.Instance.MassFlowDisplayUnit);
                        }
                        else
                        {
                            ruptureDiscMessage = PSVControlResources.FormResource.RDTooSmall;
                        }
                        this.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                                                    ruptureDiscMessage,
                                                    PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        return;
                    }
                }

                else if (this.PercOrificeUsed > 95)
                {
                    //91536-Displaying warning message when %Orifice Used is greater than 95 and make it general message for all
                    this.AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                                               PSVControlResources.FormResource.Orifice95,
                                                PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                }
                else if (mPSVSettings.DisplayStabilityWarning == true && this.PercOrificeUsed < mPSVSettings.StabilityPctRatedFlow)
                {   
                    // Check if the warning shown is for spare device in duty standby/duty scenario
                    if (this.OwnerPRD.IfSpare == false)
                    {
                        // Records the threshold that goes into the warning text, so that
                        // `ClearAllStabilityMessages` can rebuild the exact same string and remove
                        // it later, even after the setting has changed.
                        mRefPctRatedFlow = mPSVSettings.StabilityPctRatedFlow;
                        // PSVs and other device types use different resource texts, both formatted
                        // with the same stability percent.
                        if (this.PRDType == ReliefDeviceType.PSV)
                        {
                            AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                                               string.Format(PSVControlResources.FormResource.OrificeOversized, mPSVSettings.StabilityPctRatedFlow),
                                               PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        }
                        else
                        {
                            AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                                               String.Format(PSVControlResources.FormResource.OrificeOversizedRD, mPSVSettings.StabilityPctRatedFlow),
                                               PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs only for a rupture disc sized by dynamic fragmentation. It derives
        /// `PercOrificeUsed` as 100 × relieving flow / calculated mass flow and posts an error when
        /// the result exceeds 100; for example, 12000 over 10000 gives 120 and an error. If either
        /// flow is NaN, zero or negative, the property is set to NaN and existing messages are left
        /// untouched.
        /// </summary>
        public void UpdateLOverDPercOrificeUsed()
        {
            //RD orifice sizing model
            if (PRDType == ReliefDeviceType.RuptureDisc && get_OrificeCalcModel(true) == OrificeSizingMethod.RupDiscDynamicFragmentation)
            {
                // This local shadows the property and starts as NaN, so invalid flows store NaN at
                // the end of the method.
                double PercOrificeUsed = Double.NaN;
                if (!double.IsNaN(get_CalcMassFlowrate(true)) & !double.IsNaN(get_RelievingFlow(true)))
                {
                    if (get_CalcMassFlowrate(true) > 0 & get_RelievingFlow(true) > 0)
                    {
                        double ioFlow = get_RelievingFlow(true);
                        // Orifice-selection messages are cleared only on this path, after both
                        // flows have been checked as positive, so the stage revalidates from an
                        // empty message list.
                        PercOrificeUsed = 100.0 * (ioFlow / get_CalcMassFlowrate(true));
                        //  We clear all existing messages related to ORIFICE_SELECTED prior to the check to restart validation for this stage.
                        ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection);

                        // rupture disc - The calculated nominal disc diameter too small case, use different error message and do not throw the exception
                        if (PercOrificeUsed > 100)
                        {

                            // Get the required flow to compare with Q I/O flow
                            double reqdMassFlow;
                            // Both flows are known to be positive numbers here, so unlike
                            // `UpdatePercOrificeUsedMessage` there is no fallback to the generic
                            // RDTooSmall text.
                            reqdMassFlow = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, get_CalcMassFlowrate(true), "MassFlow");

                            // Get Q I/O flow
                            double ioFlow_Disp = UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.MassFlow_kgh, DefaultUnits.Instance.MassFlowDisplayUnit, get_RelievingFlow(true), "MassFlow");
                            string ruptureDiscMessage;

                            ruptureDiscMessage = String.Format(PSVControlResources.FormResource.CalcIOFlowLessThanReq, Math.Round(reqdMassFlow, 2), DefaultUnits.Instance.MassFlowDisplayUnit, Math.Round(ioFlow_Disp, 2), DefaultUnits.Instance.MassFlowDisplayUnit);

                            AddScenarioMessage(PSVMessage.MessageLevelEnum.LevelError,
                                                        ruptureDiscMessage,
                                                        PSVMessage.MessageLocationEnum.LocationOrificeSelection);
                        }
                    }
                }
                // Written back through `this`, because the local variable hides the property of
                // the same name.
                this.PercOrificeUsed = PercOrificeUsed;
            }
        }
        /// <summary>
        /// Clears the selected valve and all sizing-result properties, then notifies listeners.
        /// Unlike `_EraseSelectedOrifice`, it neither clears messages nor pushes values to the
        /// host.
        /// </summary>
        public void ErasePRDResults()
        {
            // Calls the private setter directly, which bypasses any engine update that the public
            // setter would trigger.
            this._SetSelectedValveModel(null);

            List<string> props = new List<string>()
            {
                s_SelCapacity,
                "PercOrificeUsed",
                "ValveInSize",
                "ValveOutSize",
                "ValveInRating",
                "ValveOutRating",
                "CalcOrifice",
                s_SelCapacity
            };

            foreach (string prop in props)
            {
                this.EraseProperty<double>(prop, true, default(PressureReference?));
            }
            // Dynamic fragmentation also produces a calculated disc diameter and orifice, and
            // these are erased with the other results.
            if (this.get_OrificeCalcModel(true) == OrificeSizingMethod.RupDiscDynamicFragmentation)
            {
                this.EraseProperty<double>("CalcRDDiam", true, default(PressureReference?));
                this.EraseProperty<double>("CalcOrifice", true, default(PressureReference?));
            }
            // Copies the delegate to a local before the null check, so that a handler
            // unsubscribing between the check and the call cannot leave a null invocation.
            ScenarioDataChangedEventHandler tmp = ScenarioDataChangedEvent;
            if (tmp != null)
            {
                tmp();
            }
        }

        /// <summary>
        /// Always resets the selected valve model. Capacity, percent used and the change event are
        /// handled only when the sizing method is not dynamic fragmentation; for that method the
        /// calculated values stay.
        /// </summary>
        public void EraseSelectedRDOrifice()
        {
            this._SetSelectedValveModel(null); //don't use the setter since we don't want to update engine data here
            if (get_OrificeCalcModel(true) != OrificeSizingMethod.RupDiscDynamicFragmentation)
            {
                List<string> props = new List<string>()
                {
                    s_SelCapacity,
                    "PercOrificeUsed"
                };
                foreach (string prop in props)
                {
                    this.EraseProperty<double>(prop, true, default(PressureReference?));
                }

                ScenarioDataChangedEventHandler tmp = ScenarioDataChangedEvent;
                if (tmp != null)
                {
                    tmp();
                }
            }
        }

        /// <summary>
        /// Order matters here. Messages are cleared and properties are erased first, then
        /// `SendBackValues` pushes the emptied values (sent as the missing marker) to the host.
        /// After that come the property notification and the data-changed event, and finally the
        /// PRD system is told that the selection changed.
        /// </summary>
        private void _EraseSelectedOrifice()
        {
            this.ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationOrificeSelection);
            List<string> props = new List<string>()
            {
                s_SelCapacity,
                "PercOrificeUsed",
                "ValveInSize",
                "ValveOutSize",
                "ValveInRating",
                "ValveOutRating"
            };
            foreach (string prop in props)
            {
                this.EraseProperty<double>(prop, true, default(PressureReference?));
            }
            if (get_OrificeCalcModel(true) == OrificeSizingMethod.RupDiscDynamicFragmentation)
            {
                this.EraseProperty<double>("CalcRDDiam", true, default(PressureReference?));
                this.EraseProperty<double>("CalcOrifice", true, default(PressureReference?));
            }
            this.SendBackValues();
            this.NotifyPropertyChanged(PSVScenarioModel.s_SelectOrifice);
            ScenarioDataChangedEventHandler tmp = ScenarioDataChangedEvent;
            if (tmp != null)
            {
                tmp();
            }

            this.PRDSystem.SelectOrificeChanged();
        }
        /// <summary>
        /// A lighter erase that touches only selected capacity and percent used, and raises only a
        /// capacity property change, with no data-changed event.
        /// </summary>
        public void EraseSelectedOrificeResults()
        {
            this.EraseProperty<double>(PSVScenarioModel.s_SelCapacity, true, default(PressureReference?));
            this.EraseProperty<double>("PercOrificeUsed", true, default(PressureReference?));

            this.NotifyPropertyChanged(PSVScenarioModel.s_SelCapacity);
        }

        /// <summary>
        /// Releases the calculation engine and drops the fluid reference; the model should not be
        /// used for calculations afterwards.
        /// </summary>
        public void Dispose()
        {
            this.mPSVCalc.Dispose();
            this.mPPPFluid = null;
        }

        /// <summary>
        /// Does nothing during a rating calculation. Otherwise it collects calculated and selected
        /// orifice area, designation, the sizing-case flag and the inlet and outlet nominal
        /// diameters under the scenario node key, and sends them all in one batch call.
        /// </summary>
        public void SendBackValues()
        {
            if (!IsRatingCalc)
            {
                CxsBatchRequestData batchSet = new CxsBatchRequestData();
                string ind;
                double val;
                ind = this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioCalcOrificeSize;
                val = get_CalcOrifice(true);
                // NaN and ±infinity (caught by the MaxValue/MinValue bounds) cannot be sent, so
                // they are replaced with -32767.0, the value this method uses as its missing
                // marker.
                if (double.IsNaN(val) || val >= double.MaxValue || val <= double.MinValue)
                {
                    val = -32767.0;
                }
                else if (string.Equals(this.Host, "LANROVEX", StringComparison.Ordinal) && val >= 1e+39)
                {
                    // With LanroVex as host, values at or above 1e39 are also sent as the
                    // missing marker.
                    val = -32767.0;
                }
                // Areas are sent in cm², so the receiver converts them from that unit.
                batchSet.AddRequest(new CxsBatchRequest(ind, "value", Simulator.UnitStrings.Area_cm2, val));
                ind = this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioSelOrificeSize;
                // Only NaN is replaced for the selected orifice; infinite values are not screened
                // here, unlike the calculated orifice.
                val = SelectOrifice;
                if (double.IsNaN(val))
                {
                    val = -32767.0;
                }
                batchSet.AddRequest(new CxsBatchRequest(ind, "value", Simulator.UnitStrings.Area_cm2, val));

                ind = this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioOrificeDesignation;
                // The designation is a string and is sent without a unit.
                batchSet.AddRequest(new CxsBatchRequest(ind, "value", null, ValveName));

                ind = this.ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioIsSizingCase;
                // LanroVex receives the sizing-case flag as the integer 0 or 1; other hosts
                // receive the value as it is.
                if (string.Equals(this.Host, "LANROVEX", StringComparison.Ordinal))
                {
                    int val2 = 0;
                    if (IsSizingCase == true)
                        val2 = 1;
                    batchSet.AddRequest(new CxsBatchRequest(ind, "value", null, val2));
                }
                else
                    batchSet.AddRequest(new CxsBatchRequest(ind, "value", null, IsSizingCase));

                ind = ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioInletPipeID;
                // Nominal diameters are sent in inches, with NaN mapped to the same missing
                // marker.
                val = this.InND;
                if (double.IsNaN(val))
                {
                    val = -32767.0;
                }
                batchSet.AddRequest(new CxsBatchRequest(ind, "value", Simulator.UnitStrings.Length_in, val));

                ind = ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioOutletPipeID;
                val = this.OutND;
                if (double.IsNaN(val))
                {
                    val = -32767.0;
                }
                batchSet.AddRequest(new CxsBatchRequest(ind, "value", Simulator.UnitStrings.Length_in, val));

                // A single round trip to the data provider for all six requests.
                CxsCaseHelper.MyDataProvider.BatchSet(batchSet);
            }
        }
        // Path of the reference stream; outside LanroVex this is the scenario node itself.
        public string RefStreamPath
        {

            get
            {
                if (string.Equals(this.Host, "LANROVEX", StringComparison.Ordinal))
                {
                    return APlusRefStreamPath;
                }

                return ScenarioNodeKey;
            }
        }

        /// <summary>
        /// Builds a host tree path for the chosen stream. The root is the scenario key up to
        /// ".PSVScenario."; each dot-separated part of the stream ID except the last becomes a
        /// ".Blocks.&lt;part&gt;.Data" level, and the last part becomes ".Streams.&lt;part&gt;".
        /// For example, key "R.X.PSVScenario.S" with stream "B1.B2.S5" gives
        /// "R.X.Blocks.B1.Data.Blocks.B2.Data.Streams.S5".
        /// </summary>
        protected string APlusRefStreamPath
        {
            get
            {
                string refStreamPath = null;
                string streamID = ChosenStream;


                // With no chosen stream the result is null, which callers treat as having no
                // reference stream.
                if (string.IsNullOrWhiteSpace(streamID) == false)
                {
                    // Find the root path...
                    int idx = ScenarioNodeKey.LastIndexOf(".PSVScenario.");
                    // The key must contain ".PSVScenario."; otherwise `LastIndexOf` returns -1 and
                    // `Substring` throws ArgumentOutOfRangeException.
                    refStreamPath = ScenarioNodeKey.Substring(0, idx);

                    // Now retrieve tree depth starting from the model root.
                    string[] pathParts = streamID.Split(new char[] { '.' });
                    for (int i = 0; i < pathParts.Length - 1; i++)
                    {
                        refStreamPath = refStreamPath + ".Blocks." + pathParts[i] + ".Data";
                    }
                    refStreamPath = refStreamPath + ".Streams." + pathParts[pathParts.Length - 1];
                }
                return refStreamPath;
            }
        }

        /// <summary>
        /// Appends the property name to the reference stream path and reads one value in the
        /// requested unit. It returns null when the path is null, which under LanroVex happens when
        /// no stream has been chosen.
        /// </summary>
        protected double? GetValueFromReferenceStream(string propertyName, string unit)
        {
            string refPath = RefStreamPath;
            if (string.IsNullOrWhiteSpace(refPath) == false)
            {
                refPath = RefStreamPath + "." + propertyName;
            }
            double? val = null;
            if (!Information.IsNothing(refPath))
            {
                val = CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(refPath, "value", unit));
            }
            return val;
        }
        /// <summary>
        /// Chooses which flow line rating uses. PSV friction sizing always uses relieving flow. A
        /// NaN uprated flow gives relieving flow for GPA back-pressure sizing when the database
        /// major version is below 30, and no spec otherwise. Otherwise the rated, relieving and
        /// uprated flows are compared within a tolerance relative to the uprated flow.
        /// </summary>
        private void SetLineSizingRelFlowMethodByUpratedFlow(int dbMajor)
        {
            double upratedFlow = GetProperty<double>(s_UpratedFlow);
            if (this.get_LineSizingMethod(true) == LineSizingMethod.PSVFriction)
            {
                set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.RelievingFlow);
                return;
            }
            else if (double.IsNaN(upratedFlow))
            {
                if (dbMajor < 30 && this.get_LineSizingMethod(true) == LineSizingMethod.GpaBackPressure)
                {
                    set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.RelievingFlow);
                    return;
                }
                else
                {
                    set_LineRatingRelFlowMethod(false, default(LineRatingFlowSpec?));
                    return;
                }
            }
            else
            {
                // For example, an uprated flow of 10000 gives an epsilon of 0.5. A zero or
                // negative uprated flow makes epsilon zero or negative, so no comparison can pass
                // and `SpecifiedFlow` is chosen.
                double epsilon = 0.00005 * upratedFlow;   //Choose a fairly small factor.
                // This branch applies when rated is within epsilon of relieving and within
                // 2·epsilon of uprated, meaning all three flows agree.
                if (Math.Abs(this.RatedFlow - this.get_RelievingFlow(true)) < epsilon &&
                            Math.Abs(this.RatedFlow - upratedFlow) < 2 * epsilon)
                {
                    //First, account for non-relieving cases...  Either fire case, HEM/HNE case or CHOKED case.
                    FluidPhaseRegime regime = this.EPhaseRegime;

                    // Fire cases, HEM phase regime and FEM screening-momentum sizing use relieving
                    // flow even when all three flows agree.
                    if (this.EmergencyType == EmergScenarioType.Fire || regime == FluidPhaseRegime.HEM ||
                         this.get_OrificeCalcModel(true) == OrificeSizingMethod.FEMScreeningMomentum)
                    {
                        set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.RelievingFlow);
                    }
                    else
                    {
                        set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.RatedOrUpratedFlow);
                    }
                }
                else if (Math.Abs(this.RatedFlow - upratedFlow) < epsilon)
                {
                    set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.RatedOrUpratedFlow);
                }
                else if (Math.Abs(this.get_RelievingFlow(true) - upratedFlow) < epsilon)
                {
                    set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.RelievingFlow);
                }
                else
                {
                    set_LineRatingRelFlowMethod(false, LineRatingFlowSpec.SpecifiedFlow);
                }
            }
        }

        /// <summary>
        /// Forwards every property name to subscribers except "CalcEquivLength", which is excluded
        /// here.
        /// </summary>
        public void RaisePSVScenarioModelPropertyChangedEvent(object sender, string name)
        {
            // Special case... CalcEquivLength flows up to PRDSystemModel through a separate mechanism:
            if (string.Equals(name, "CalcEquivLength", StringComparison.Ordinal) == false)
            {
                var tmp = this.PSVScenarioModelPropertyChangedEvent;
                if (tmp != null)
                {
                    tmp(sender, new PropertyEventArgs(name));
                }
            }
        }


        /// <summary>
        /// Applies the base name rules first, then rejects a name whose first character is not a
        /// letter or digit, such as " A" or "_A". Null and empty names skip the second check, so
        /// the base result decides for them.
        /// </summary>
        public bool IsAllowedName(string name)
        {
            bool retVal;
            if (!base.IsAllowedName(name))
            {
                retVal = false;
            }
            else if ((name != null) && (name.Length > 0) && (char.IsLetterOrDigit(name.ElementAt(0)) == false))
            {
                // Can't lead with a space!  Note: actually this isn't strictly accurate -- in principle, aspen
                //  provides for modes to be separated by spaces from their list of variables, but in our limited implementation
                //   for now, it's fine to disallow.
                retVal = false;
            }
            else
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Reacts to shared PSV settings by property name: stability settings redo the stability
        /// warnings, CpCv and API 520 edition are re-raised as this model's own property changes,
        /// API 526 and flange settings recheck the orifice selection, and the backpressure limits
        /// are reassigned.
        /// </summary>
        private void PSVSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, "DisplayStabilityWarning", StringComparison.Ordinal))
            {
                // Old warnings are removed whether the option was turned on or off. They are
                // re-added only when it is on and the device is not a dynamic-fragmentation
                // rupture disc.
                this.ClearAllStabilityMessages();

                if (mPSVSettings.DisplayStabilityWarning == true &&
                     !(this.PRDType == ReliefDeviceType.RuptureDisc && get_OrificeCalcModel(true) == OrificeSizingMethod.RupDiscDynamicFragmentation))
                {
                    // Check PercOrificeUsed
                    UpdatePercOrificeUsedMessage();
                }
            }
            else if (string.Equals(e.PropertyName, "StabilityPctRatedFlow", StringComparison.Ordinal))
            {
                // The clear runs before the update, so the old text is removed using the previous
                // `mRefPctRatedFlow`, and `UpdatePercOrificeUsedMessage` then records the new
                // threshold.
                if (mPSVSettings.DisplayStabilityWarning == true) //no need to show the warning if the stability option is off
                {
                    this.ClearAllStabilityMessages();
                    UpdatePercOrificeUsedMessage();
                }
            }
            else if (string.Equals(e.PropertyName, "CpCvSelection", StringComparison.Ordinal) ||
                string.Equals(e.PropertyName, "Api520Part1Edition", StringComparison.Ordinal))
            {
                // Re-raised under the same name so that bindings on this model refresh.
                this.NotifyPropertyChanged(e.PropertyName);
            }
            else if (string.Equals(e.PropertyName, "Api526Edition", StringComparison.Ordinal) ||
                string.Equals(e.PropertyName, "IncludeLightweightFlanges", StringComparison.Ordinal))
            {
                this.CheckOrificeSelection();
            }
            else if (string.Equals(e.PropertyName, "MaxBackPress_BalBellow") ||
                string.Equals(e.PropertyName, "MaxBackPress_Pilot"))
            {
                // The backpressure percent is assigned before the absolute maximum backpressure.
                this.AssignMaxAllowedBackpressurePct(true);
                this.AssignMaxAllowedBackPressure(true);
            }
        }

        /// <summary>
        /// Removes both the PSV and the non-PSV text, because a message can only be matched by its
        /// exact formatted string, built from the threshold recorded when it was added.
        /// </summary>
        private void ClearAllStabilityMessages()
        {
            RemoveScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                                  String.Format(PSVControlResources.FormResource.OrificeOversized, mRefPctRatedFlow),
                                  PSVMessage.MessageLocationEnum.LocationOrificeSelection);
            RemoveScenarioMessage(PSVMessage.MessageLevelEnum.LevelWarning,
                                  String.Format(PSVControlResources.FormResource.OrificeOversizedRD, mRefPctRatedFlow),
                                  PSVMessage.MessageLocationEnum.LocationOrificeSelection);
        }

        private void PRDSystemModel_SplitModelCountChanged()
        {

            // Runs before `mRefSplitCount` is refreshed, so `UpdateOverpressurePct` can still
            // compare the old count with the new one.
            UpdateOverpressurePct(EmergencyType.GetValueOrDefault(), null, true);
            mRefSplitCount = PRDSystem.SplitPRDModels.Count;

        }
        /// <summary>
        /// Overpressure percent as shown in the UI.  It may only be set on the "overall" PRD or the
        ///   controlling split PRD; the latter forwards the value to the "overall" PRD.
        /// </summary>
        public double SpecifiedOverpressurePct
        {
            // Returns the stored overpressure as a percent (the two flags are passed unchanged to
            // `get_OverPress`).
            get
            {
                return get_OverPress(true, true);
            }
            set
            {
                var master = (PRDModel)Owner;
                // Only the overall PRD or the controlling split PRD may set this value; any other
                // caller throws.
                if (PRDSystem.OverallPRDModel != Owner && !PRDSystem.get_IsSplitPRDModelControlling(master))
                {
                    throw new InvalidOperationException("Internal error: Trying to set UI overpressure for a valve that is neither the \"overall\" PRD nor the \"A\" PRD.");
                }
                if (PRDSystem.OverallPRDModel != Owner)
                {
                    // A controlling split forwards the value to the overall PRD's sizing case,
                    // which runs this setter again as the owner.
                    PRDSystem.OverallPRDModel.GetSizingCaseModel().SpecifiedOverpressurePct = value;
                    return;
                }
                bool eRAS_changed = false;
                // A value more than 0.1 percentage points from the default counts as custom and
                // turns off the API arrangement. For example, with a default of 10, the value
                // 10.05 stays default and 12 becomes custom.
                if (Math.Abs(value - GetDefaultOverpressurePct(EmergencyType.GetValueOrDefault())) > 0.1)
                {
                    PRDSystem.IsUsingAPIArrangement = false;
                    UseCustomOverpressure = true;
                }
                else
                {
                    // A near-default value that still differs from the stored one sets
                    // `eRAS_changed`, which forces the change notification below.
                    if (MyMath.ValuesDiffer(value, get_OverPress(true, true), 1e-06, 1e-06))
                        eRAS_changed = true; //the value should be reset to default if checking Use 10% os for API arrangements
                    UseCustomOverpressure = false;
                }

                bool settingChanged = false;
                try
                {
                    // The overpressure change action is switched off while the property is
                    // written; the finally block turns it back on even if `SetProperty` throws.
                    _overPressureChangeAction.IsEnabled = false;
                    // The percent is stored as a fraction, converted by `Fraction.FromPercent`.
                    settingChanged = SetProperty(s_OverPress, Fraction.FromPercent(value), false);
                }
                finally
                {
                    _overPressureChangeAction.IsEnabled = true;
                }
                if (settingChanged)
                {
                    // Relief pressure is recomputed only when the stored value actually changed.
                    UpdateReliefPressure(false);
                }
                // Split overpressures are updated on every set, whether or not the value changed.
                PRDSystem.UpdateSplitOverpressures(this, true); // N.B., careful about perpetual recursion.
                if (settingChanged || eRAS_changed)
                    NotifyPropertyChanged(s_OverPress);

                // Conventional valves take the overpressure as their maximum allowed backpressure percent.
                if (master is PSVValveModel)
                    if (((PSVValveModel)master).ValveType.GetValueOrDefault(PsvType.Conventional) == PsvType.Conventional)
                    {
                        // A valve with no type set counts as conventional through
                        // `GetValueOrDefault`.
                        this.set_MaxAllowBPPercent(true, get_OverPress(true, true));
                    }
                // Relief pressure depends on overpressure, so its change is raised at the end of
                // every set that reaches this point.
                RaiseScenarioModelPropertyChangedEvent(null, s_RelPress); 
            }
        }
        private void _UpdateSplitOverpressure(bool notify = true)
        {
            PRDModel owner = (PRDModel)Owner;
            // Only the overall PRD pushes its overpressure to the split PRDs.
            if (PRDSystem.OverallPRDModel == Owner)
            {
                PRDSystem.UpdateSplitOverpressures(this, notify);
            }
        }

        /// <summary>
        /// Full flow overpressure for a fire case, derived from the master scenario when there is one.
        /// </summary>
        /// <returns>The overpressure percentage.</returns>
        public double GetFullFlowOverpressurePctForFire()
        {
            // With no master scenario, this returns the multiple-valve or single-valve setting
            // depending on the split count. With a master, it recurses up the master chain: the
            // master's full-flow pressure is set × (1 + pct/100), and the result is that
            // pressure's percent above this scenario's set pressure.
            double retVal;
            int SplitCount = PRDSystem.SplitPRDModels.Count;
            if (mRefMasterScenarioModel == null)
            {
                retVal =
                      SplitCount > 1 ? mPSVSettings.MultipleValveOverpressurePct : mPSVSettings.SingleValveOverpressurePct;
            }
            else
            {
                double newP = mRefMasterScenarioModel.get_SetPress(true) *
                              (1 + mRefMasterScenarioModel.GetFullFlowOverpressurePctForFire() / 100);
                // This set pressure is converted into the master's unit, so that both pressures
                // share the unit of `newP`.
                double conn =
                      UnitConversion.ConvertToDefaultDisplayValue(this.get_UOMSetPress(true),
                                                  mRefMasterScenarioModel.get_UOMSetPress(true), get_SetPress(true), "GaugePressure");
                // For example, a master set pressure of 100 at 10% gives 110; with this set
                // pressure at 105, the result is 100 × 5 / 105 ≈ 4.76. A set pressure of 0 yields
                // infinity or NaN, because this is double division.
                retVal = 100 * (newP - conn) / conn;
            }
            return retVal;
        }

        private double GetDefaultOverpressurePct(BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType SelectedSce, bool AsRefCount = false)
        {
            double retVal;
            // `AsRefCount` uses the split count recorded at the last change instead of the current
            // one, so the default can be checked against the state before a split change.
            int SplitCount = AsRefCount ? mRefSplitCount : PRDSystem.SplitPRDModels.Count;

            if (mRefMasterScenarioModel == null)
            {
                // Without a master scenario, fire uses its own setting regardless of the split
                // count; other scenarios choose by whether there is more than one split valve.
                if (SelectedSce == EmergScenarioType.Fire)
                {
                    retVal = mPSVSettings.FireOverpressurePct;
                }
                else if (SplitCount > 1)
                {
                    retVal = mPSVSettings.MultipleValveOverpressurePct;
                }
                else
                {
                    retVal = mPSVSettings.SingleValveOverpressurePct;
                }
            }
            else
            {
                double connectedSet = UnitConversion.ConvertToDefaultDisplayValue(this.get_UOMSetPress(true),
                                                                    mRefMasterScenarioModel.get_UOMSetPress(true), this.get_SetPress(true), "GaugePressure");
                // With a master, the default is how far the master's relief pressure lies above
                // this set pressure. For example, relief 121 over set 110 gives 10.
                retVal = 100 * (mRefMasterScenarioModel.get_RelPress(true) - connectedSet) / connectedSet;
            }

            return retVal;
        }

        /// <summary>
        /// Acts only with a master scenario, or when the current overpressure is within 0.01 of the
        /// default built from the recorded split count, which leaves custom values alone. It then
        /// resets to the default when the value is NaN or forced, when the scenario switches to or
        /// from fire, when the split count crosses between one and several, or when the master
        /// inputs moved.
        /// </summary>
        private void UpdateOverpressurePct(BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType SelectedSce, BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType? OrigSce = default, bool notify = true, bool DoChainUpdates = false, bool force = false)
        {
            
            if (!OrigSce.HasValue)
            {
                OrigSce = SelectedSce;
            }
            // If this is the first time here, then initialize the reference set pressure:
            if (double.IsNaN(mRefSetPressure))
            {
                // The reference set pressure starts as NaN, so the first call records the current
                // set pressure and there is no change to react to.
                mRefSetPressure = this.get_SetPress(true);
            }

            if (mRefMasterScenarioModel != null || !(Math.Abs(this.get_OverPress(true, true) - GetDefaultOverpressurePct(OrigSce.GetValueOrDefault(), true)) > 0.01))
            {
                bool? overpressChanged;

                //do not update it when import a case when later area doesn't change OR changing overpressure later
                if (!force && (!double.IsNaN(this.get_OverPress(true, true))))
                {
                    // `OrigSce` always has a value by this point, so `hasNewSce` is true or false,
                    // never null.
                    bool? hasNewSce = OrigSce == null ? (bool?)null : SelectedSce != (EmergScenarioType)OrigSce;
                    if (hasNewSce == false)
                    {
                        overpressChanged = false;
                    }
                    //when scenario is fire updating set pressure and scenario changes is also needed
                    else if (SelectedSce == BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType.Fire || OrigSce == BelneLia.EquipmentAnalysis.Infrastructure.EmergScenarioType.Fire)
                    {
                        overpressChanged = hasNewSce;
                    }
                    else
                    {
                        overpressChanged = false;
                    }
                }
                else
                {
                    overpressChanged = true;
                }
                // The split-count change matters only when it crosses the single/multiple
                // boundary. For example, 1→3 and 3→1 trigger an update, but 2→3 does not.
                bool? NeedsUpdate =
                      (overpressChanged == true) ||
                     (mRefSplitCount != PRDSystem.SplitPRDModels.Count &&
                                    (mRefSplitCount <= 1 || PRDSystem.SplitPRDModels.Count == 1)) ?
                                    ((bool?)true) : overpressChanged;

                // With a master, a change in this set pressure or in the master's relief pressure
                // since the last call also triggers an update.
                NeedsUpdate =
                      (NeedsUpdate == true) ||
                      (mRefMasterScenarioModel != null && (mRefSetPressure != get_SetPress(true) ||
                                                               mRefMasterScenarioModel.get_RelPress(true) != mRefRelPressure)) ?
                                    ((bool?)true) : NeedsUpdate;

                if (NeedsUpdate == true)
                {
                    // The new default uses the current split count, unlike the check above, which
                    // used the recorded count.
                    set_OverPress(notify, DoChainUpdates, GetDefaultOverpressurePct(SelectedSce));
                }
                // Update the references:
                mRefSetPressure = get_SetPress(true);
                if (mRefMasterScenarioModel != null)
                {
                    mRefRelPressure = mRefMasterScenarioModel.get_RelPress(true);
                }

            }
        }
        public void SetOverpressureToDefault()
        {
            // Unconditionally writes the default for the current scenario type and split count,
            // with notification and chained updates.
            this.set_OverPress(true, true, GetDefaultOverpressurePct(this.EmergencyType.GetValueOrDefault(), false));
        }
        /// <summary>
        /// Refreshes the orifice choices and then resets the selected valve before raising
        /// `ValveDimensionsChangedEvent`, so listeners read the new dimensions.
        /// </summary>
        public void UpdateSelectedOrifices()
        {
            OrificeSizingMethod sizeMeth = this.get_OrificeCalcModel(true);
            // These two methods only look up orifices, so the orifice list calculation is rerun in
            // the foreground to make the data current before the reset.
            if (sizeMeth == OrificeSizingMethod.ApiLiquid || sizeMeth == OrificeSizingMethod.AspenCSet)
            {
                // Since this is just a "look up", but we need relief valve sizing to ensure we have fresh data, etc., we can 
                //   just redo it, but force non-background mode.
                this.mPSVCalc.AutoRunCalculations("OrificeList", false);
            }
            _ResetSelectedValveModel();
            ValveDimensionsChangedEventHandler tmp = ValveDimensionsChangedEvent;
            if (tmp != null)
            {
                tmp();
            }
        }
        /// <summary>
        /// Both settings below are read from the shared settings object on each access, so a change
        /// is visible here without refreshing this model.
        /// </summary>
        public CpCvSelectionEnum CpCvSelectionSetting
        {
            get
            {
                return mPSVSettings[true];
            }
        }

        internal PSVSizingEngine.Api520Part1Edition Api520Part1EditionSetting
        {
            get
            {
                return mPSVSettings.Api520Part1Edition.Value;
            }
        }
    }
}
