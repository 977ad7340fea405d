using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Resources;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using PSVSizingEngine;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Regions;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    public partial class PSVScenarioModel : BaseModel<PrdConstraintsDefinition>, IDisposable, ISubject, INamedModel
    {
        
        // Register valve inlet and outlet sizes, ratings, and designations so that binding works
        void RegisterDetailedReliefDeviceProperties()
        {
            // Remove then re-add detailed reliefdevice properties
            Properties.Remove(s_ValveInSize);
            Properties.Remove(s_ValveOutSize);
            Properties.Remove(s_ValveInRating);
            Properties.Remove(s_ValveOutRating);
            Properties.Remove(s_ValveDesignation);

            // Specific Models need to be modified before they are registered to the ValueProvider
            if ((Model.DetailedReliefDevice != null))
            {
                Properties.Add(s_ValveInSize, Model.DetailedReliefDevice.InletFlangeNominalDiameter);
                Properties.Add(s_ValveOutSize, Model.DetailedReliefDevice.OutletFlangeNominalDiameter);
                Properties.Add(s_ValveInRating, Model.DetailedReliefDevice.InletRating);
                Properties.Add(s_ValveOutRating, Model.DetailedReliefDevice.OutletRating);

                // Only one orifice type matches, so at most one designation is added; other
                // orifice types leave it unregistered.
                if ((Model.DetailedReliefDevice.ReliefOrifice as PsvOrifice) != null)
                {
                    Properties.Add(s_ValveDesignation, (Model.DetailedReliefDevice.ReliefOrifice as PsvOrifice).Designation);
                }

                if ((Model.DetailedReliefDevice.ReliefOrifice as RuptureDiskOrifice) != null)
                {
                    Properties.Add(s_ValveDesignation, (Model.DetailedReliefDevice.ReliefOrifice as RuptureDiskOrifice).Designation);
                }


            }
        }

        /// <summary>
        /// Ensures that PressureProtectionRequirement has the needed LineHydraulicsHeating, LineRating, and LineHydraulics elements.
        /// </summary>
        public void EnsureLineSizingModelsExist()
        {
            // _detailedReliefDevice.PipeLine.Discharge.PressureSource is set in its corresponding model's constructor
            // This is required in the case of RLC and Demo Files (and in any case that EnsureLineSizingModelsExist() is called)
            Model.ReliefScenario.GetOrCreateLineRating(Model.ReliefScenario.ReliefDeviceConfiguration.TotalOrifice.PipeLine);
            foreach (ReliefDevice device in Model.ReliefScenario.ReliefDeviceConfiguration.ReliefDevices)
            {
                Model.ReliefScenario.GetOrCreateLineRating(device.PipeLine);
                Model.ReliefScenario.GetOrCreatePipeLineConstraintsDefinition(device.PipeLine).UpdatePipeLineRatingModeSetting();
            }
            RegisterProperties();
        }
        
        public override void UpdateDataPath(string path)
        {
            base.UpdateDataPath(path);

            if (string.Equals(this.Host, "LANROVEX"))
            {
                // For the LanroVex host the node key is the path up to the last ".Streams."
                // segment; a path without it leaves the key unchanged.
                int scenariosLocation = path.LastIndexOf(".Streams.");
                if(scenariosLocation != -1)
                    _psvNodeKey = path.Substring(0, scenariosLocation);
            }

            UpdateFluidDataPath();
        }

        private void UpdateFluidDataPath()
        {
            // This cast throws if the fluid is set but does not implement IPSVCXSModel; a null
            // fluid is skipped.
            IPSVCXSModel model = (IPSVCXSModel)mPPPFluid;

            if (model != null)
            {
                if (string.Equals(Host, "LANROVEX"))
                {
                    model.CXSDataPath = ScenarioNodeKey;
                }
                else
                {
                    model.CXSDataPath = ScenarioNodeKey + "." + Simulator.PSVNavigationStrings.ScenarioFluid;
                }
            }
        }

        public ReliefDeviceType PRDType
        {
            get { return _prdType; }
        }

        internal void SetPrdType(ReliefDeviceType newType)
        {
            // Results are erased only when the type really changes, so setting the same type keeps
            // existing results.
            if (_prdType != newType)
            {
                _prdType = newType;
                ErasePRDResults();
                NotifyPropertyChanged("PRDType");
            }
        }

        public string Host
        {
             get { return _host; }
             set { _host = value; }
        }

        public override bool DataIsConsistent()
        {
            return true;
        }

        public PSVScenarioModel RefScenarioModel
        {
            get { return mRefMasterScenarioModel; }
        }

        /// <summary>
        /// Every subscription made for this scenario is removed so the deleted scenario no longer
        /// reacts to ambient, setting, system or owner changes.
        /// </summary>
        internal void Unlink()
        {
            SafetyAnalysisCase.ActiveConfiguration.AmbientPressure.RemoveAffectedProcessAction(_AmbientChangeRecalculate);
            _AmbientChangeRecalculate = null;
            SafetyAnalysisCase.ActiveConfiguration.StoreCompositionsForStepFireCalculations.RemoveAffectedProcessAction(_FireCompositionStorageChangeRecalculate);
            _FireCompositionStorageChangeRecalculate = null;
            mPSVSettings.PropertyChanged -= PSVSettings_PropertyChanged;
            PRDSystem.SplitModelCountChanged -= PRDSystemModel_SplitModelCountChanged;
            mPSVCalc.RanCalculations -= CatchRanCalculations;
            this.Owner.PropertyChanged -= OnOwnerPropertyChanged;
            PRDSystem.PropertyChanged -= OnOwnerPropertyChanged;

            if (mRefMasterScenarioModel != null)
            {
                mRefMasterScenarioModel.OrificeMethodChanging -= OnOrificeMethodChanging;
            }
        }

        public override void Delete()
        {
            ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationAnywhere);
            Unlink();
            base.Delete();
        }

        public void CopyDataFrom(PSVScenarioModel sourceScenario)
        {
            if (sourceScenario != null)
            {
                var original = sourceScenario.Model;
                var nameCache = this.ScenarioName;

                // The name is captured before this copy because copying the relief scenario
                // overwrites it; it is restored right after as a user-specified value.
                this.Model.ReliefScenario.CopyFrom(original.ReliefScenario);

                // Copying the name from the scenario where the Bulk Editor is called from (i.e. Relief Load Summary just copies the 
                // relief load from a user selected scenario) would not be the desired behavior.
                this.Model.ReliefScenario.Name.Specify(nameCache, new UserSpecifier());

                this.Model.ReliefScenario.ReliefDescription.CopyFrom(original.ReliefScenario.ReliefDescription);
                this.Model.ReliefScenario.ReliefLoad.CopyFrom(original.ReliefScenario.ReliefLoad);

                var rlc = original.ReliefScenario.ReliefLoad.ReliefLoadCalculations;
                // Only calculations present in both scenarios are copied; entries that exist only
                // in the target keep their values and entries only in the source are ignored.
                foreach (var rlcKvp in this.Model.ReliefScenario.ReliefLoad.ReliefLoadCalculations)
                {
                    if (rlc.ContainsKey(rlcKvp.Key))
                    {
                        rlcKvp.Value.CopyFrom(rlc[rlcKvp.Key]);
                    }
                }

                //disable the handler before copying
                if (this.IsRatingCalc) this._overPressureChangeAction.IsEnabled = false;
                // The overpressure change action is turned off during the bulk copy so copying
                // does not fire it; overpressure is recomputed once afterwards instead, and only
                // for rating calculations.
                this.Model.CopyFrom(original);
                if (this.IsRatingCalc)
                {
                    //enable the handler
                    this._overPressureChangeAction.IsEnabled = true;
                    UpdateOverpressurePct(EmergencyType.GetValueOrDefault(), null, false, false, true);
                }
                            
                // after copying outside pressure, need to set the set pressure if IsRatingCalc is true as well as set the back_pressure limited internally in the Relief Orifice
                Model.ValidateOrificeSizingModelType();
                // refresh derived types. Starting Fal3 - this fixes the problem with the bulk editors not refreshing the derived types.
                Model.SetReliefOrifice(original.DetailedReliefDevice?.ReliefOrifice, IsSizingCase);

                this.Model.OrificeSizing.CopyFrom(original.OrificeSizing);

                // Both lookups index by the relief device pipe line, so each scenario must already
                // have constraints registered for that line or the indexer lookup fails.
                var  pcd = this.Model.ReliefScenario.PipeLineConstraints[this.Model.ReliefDevice.PipeLine];
                var  opcd = original.ReliefScenario.PipeLineConstraints[original.ReliefDevice.PipeLine];
                pcd.CopyFrom(opcd);
                // Line ratings are matched by sizing method; methods missing from the source leave
                // the target rating unchanged.
                foreach (KeyValuePair<LineSizingMethod, LineRating> lrKvp in pcd.AllLineRatings)
                {
                    if (opcd.AllLineRatings.ContainsKey(lrKvp.Key))
                    {
                        lrKvp.Value.CopyFrom(opcd.AllLineRatings[lrKvp.Key]);
                    }
                }

                // Properties are re-registered after the model copy because the copied device and
                // orifice objects must be rebound before fire vessels are evaluated.
                RegisterProperties();

                // NeedFireVessels is true only for a calculated fire scenario with no vessels yet,
                // so existing vessels are never recreated here.
                if (NeedFireVessels(EmergencyType.GetValueOrDefault(), get_RelFlowSource(true)))
                {
                    //create a new intance of FIREVesselModel for every entry we find in the original
                    this.CreateFireVessels(sourceScenario.FIREVesselList.Count);
                    //update the newly created fire vessel diameter,height,liquid height.
                    var thisFire = this.Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Models.Fire;
                    var origFire = original.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Models.Fire;
                    if (thisFire != null && origFire != null)
                    {
                        // Vessels are copied by position, which assumes the target already has at
                        // least as many vessels as the source after creation above.
                        for (int i = 0; i <= origFire.Vessels.Count - 1; i++)
                        {
                            thisFire.Vessels.ElementAt(i).CopyFrom(origFire.Vessels.ElementAt(i));
                        }
                    }
                }
            }
        }

        internal uint CalculationsInFlightCount { get; set; }
        internal bool ShouldRaiseRanCalculations { get; set; }
        internal bool ForcedCalculationInFlight { get; set; }

        public void RaiseScenarioDataChanged()
        {
            ScenarioDataChangedEventHandler handler = ScenarioDataChangedEvent;
            if (handler != null)
                handler();
        }

        #region PSVScenarioModel Event
        public event EventHandler<PropertyEventArgs> ScenarioModelPropertyChanged;

        public void RaiseScenarioModelPropertyChangedEvent(object sender, string name)
        {
            EventHandler<PropertyEventArgs> handler = ScenarioModelPropertyChanged;

            if (handler != null) handler(RuntimeHelpers.GetObjectValue(sender), new PropertyEventArgs(name));
        }
        #endregion

        public PSVScenarioModel MasterScenarioModel
        {
            get
            {
                return mRefMasterScenarioModel;
            }
        }

        public PSVSizingEngine.IPPPFluid PhysicalPropPkgFluid
        {
            get { return mPPPFluid; }
            set
            {
                mPPPFluid = value;

                if (mPSVCalc != null)
                    mPSVCalc.PhysicalPropPkgFluid = mPPPFluid;
            }
        }

        public ReliefLoadCalculation ReliefLoadCalculation
        {
            get
            {
                return this.Model?.ReliefScenario?.ReliefLoad?.ReliefLoadCalculation;
            }
        }
        
        public bool NeedFireVessels(EmergScenarioType emergencyType, ProcessDataSource relSource)
        {
            return ((relSource == ProcessDataSource.Calculated) && (emergencyType == EmergScenarioType.Fire) && ((FIREVesselList == null) || (FIREVesselList.Count == 0)));
        }

        public IReadOnlyList<Vessel_FireCalcModel> FIREVesselList
        {
            get { return s_FIREVesselList; }
        }

        public List<IterationResultRLCFireModel> FIREIterationList
        {
            get { return s_FIREIterationList; }
        }

        public void CreateFireVessels(int numberRequired = 1)
        {
            var fireVesselList = this.Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Models.Fire;
            if (fireVesselList != null)
            {
                // Each pass replaces the whole list, so after the loop only the last list remains;
                // the indexer write marks entry i-1 of that list.
                for (int i = 1; i <= numberRequired; i++)
                {
                    s_FIREVesselList = new _FireVesselList(uContainer, this, fireVesselList);
                    s_FIREVesselList[i - 1][false] = true;
                }
            }
        }

        void _CreateFireIterationResults()
        {
            var fv = Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation as Models.Fire;
            if (fv?.FireFlashManager?.Iterations != null)
            {
                for (int i = 0; i <= fv.FireFlashManager.Iterations.Count - 1; i++)
                {
                    IterationResultRLCFireModel irf = new IterationResultRLCFireModel(uContainer);
                    PsvKey key = null;
                    irf.Initialize(ref key, null, this, fv.FireFlashManager.Iterations[i]);
                    FIREIterationList.Add(irf);
                }
            }
        }

        public IterationResultRLCFireModel CreateIterationResult(int i, bool multiphase)
        {
            // This cast throws if the current relief load calculation is not a fire calculation.
            FireCalculationIteration it = ((Models.Fire)Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation).FireFlashManager.CreateIteration();
            // Index 1 starts a fresh result list, so callers must pass 1 for the first iteration
            // or results accumulate onto the previous list.
            if (i == 1)
                s_FIREIterationList = new List<IterationResultRLCFireModel>();

            var irf = new IterationResultRLCFireModel(uContainer);
            PsvKey key = null;
            irf.Initialize(ref key, "", this, it);
            FIREIterationList.Add(irf);
            return irf;
        }

        public void EraseIterationList()
        {
            ((Models.Fire)Model.ReliefScenario.ReliefLoad.ReliefLoadCalculation)?.FireFlashManager?.ClearIterations();
            s_FIREIterationList = new List<IterationResultRLCFireModel>();
        }

        public PSVDBKey GetParentKey()
        {
            return new PSVDBKey(eRecordType.PRDSystem, Model.ReliefScenario.PressureProtectionRequirement.LegacyKey);
        }

        // This function jams together the TotalBackPressure calculation in PSVModelControl
        // and the value of "ValveSetPress" to ensure the derived property "TotalBackPress"
        // equals the parent controller property.
        public void ValvePressureChanged(bool notify = true)
        {
            // Rating calculations update overpressure from the opening pressure; sizing
            // calculations update the relief pressure instead.
            if (IsRatingCalc)
            {
                // Update the overpressure just in case opening pressure is changing because of user action
                UpdateOverpressurePct((EmergencyType.GetValueOrDefault()), notify: notify);
            }
            else
            {
                // New Master: System changes (yes, even Idle related changes) must update the scenarios! 
                UpdateReliefPressure(notify);
            }
            // Calculate builtup back pressure if not set by the user
            if (double.IsNaN(get_BuiltupBackPress(true)))
            {
                this.SetBuiltUpBackpressure(notify);
            }
            else
            {
                this.Model.CalculateBuiltupBackpressureIfNecessary();
            }

            // Total back pressure is computed after built-up back pressure because it depends on
            // it.
            this.CalculateTotBackPress(notify);
            if (notify)
            {
                ValveSetPressChangedEventHandler handler = this.ValveSetPressChangedEvent;
                if (handler != null)
                {
                    handler();
                }
                CatchRanCalculations();
            }
        }

        public void SetBuiltUpBackpressure(bool notify = true)
        {
            if (mPSVSettings.BuiltUpBackpressureSource == Infrastructure.BuiltUpBackpressureSource.Percent)
            {
                // Example: a set pressure of 10 with 10 percent of set gives a built-up back
                // pressure of 10 * (10 / 100) = 1. Nothing is written if a value exists or the
                // percentage is NaN.
                if (double.IsNaN(get_BuiltupBackPress(true)) && !double.IsNaN(mPSVSettings.BuiltUpBackPressurePctOfSet))
                {
                    double tmp = get_SetPress(true) * (mPSVSettings.BuiltUpBackPressurePctOfSet / 100);
                    set_BuiltupBackPress(notify, tmp);
                }
            }
            else if (mPSVSettings.BuiltUpBackpressureSource == Infrastructure.BuiltUpBackpressureSource.Value)
            {
                if (double.IsNaN(get_BuiltupBackPress(true)) && !double.IsNaN(mPSVSettings.BuiltUpBackPressureBar))
                {
                    // The bar setting is converted into the unit of the built-up back pressure
                    // property as a gauge pressure before it is stored.
                    set_BuiltupBackPress(notify, UnitConversion.ConvertToDefaultDisplayValue(UnitStrings.DeltaPressure_bar, UOMBuiltupBackPress, mPSVSettings.BuiltUpBackPressureBar, "GaugePressure"));
                }
            }
        }
        /// <summary>
        /// Used by a PRDSystemModel as PSVScenarios from Ethylene don't get created 
        /// with the right Model (Fire model) by Executive Services. Currently, this 
        /// method is only called by the PRDSystemModel, but it should be fine to call 
        /// this for other environments like PCWA, AP.
        /// </summary>
        /// <param name="newOwner"></param>
        public void UpdateModelReference(PRDModel newOwner)
        {
            // IndexOf returns -1 when the current device no longer belongs to the configuration;
            // the model is then rebound to the total orifice of the selected configuration.
            if (Model.ReliefScenario.ReliefDeviceConfiguration.ReliefDevices.IndexOf(Model.ReliefDevice) == -1)
            {
                double savedRelFlow = get_RelFlow(true);
                int savedKey = Model.LegacyKey;
                // The legacy key is negated while swapping models and restored afterwards, so the
                // old and new models do not share the same key during SetModel; relieving flow is
                // saved first and written back because rebinding would otherwise lose it.
                Model.FixUpLegacyKey(-savedKey);
                SetModel(Model.ReliefScenario.PrdConstraints[Model.ReliefScenario.PressureProtectionRequirement.SelectedReliefDeviceConfiguration.TotalOrifice]);
                Model.FixUpLegacyKey(savedKey);
                RegisterProperties();
                SetBuiltUpBackpressure(false);
                set_RelFlow(false, savedRelFlow);
            }

            // The handler is moved from the old owner to the new one so change notifications come
            // only from the current owner.
            Owner.PropertyChanged -= OnOwnerPropertyChanged;
            _owner = newOwner;
            newOwner.PropertyChanged += OnOwnerPropertyChanged;
        }

        // This function jams together logic in the FireCalculationRule and the assignment to the EmergencyType.
        // One could imagine moving this to a separate "MultPressChangeAction" class for PSVScenarioModel.
        // If so, it would by since nothing specific to the FirecalculationModel are in this function, it would be
        // applicable to all scenario types, not just fire.
        public void ChangeEmergencyScenario(EmergScenarioType selectedSce)
        {
            EmergScenarioType? lastEmergencyType = EmergencyType;
            if (lastEmergencyType != selectedSce)
            {
                try
                {
                    // Event publication is frozen for the whole change; the finally block
                    // decrements it and raises the system update only when the count returns to
                    // zero, so nested calls from split scenarios trigger one update.
                    FreezeEventPublication++;
                    ClearScenarioMessages(PSVMessage.MessageLocationEnum.LocationAnywhere, PSVMessage.MessageLocationEnum.LocationLineSizing);
                    // The user's relieving flow is saved before the type changes so it can be
                    // restored if the flow source ends up as User.
                    double savedRelFlow = get_RelievingFlow(true);

                    Model.ReliefScenario.ReliefDescription.EmergencyType.Specify(selectedSce, new UserSpecifier());
                    ReliefDescription.ApplicableReliefLoadCalculationType(selectedSce);
                    RegisterProperties();

                    #region Notify and Update Model Changed
                    if (RefScenarioModel == null)
                    {  // It's a master scenario. New Relief Device and should be split.
                       // A master may create a split device which then calls ChangeEmergencyScenario on the split
                       // Updating the Split Relief Devices as we change the Emergency Type for the master 
                        PRDSystem.UpdateSplitPRDsForScenarioTypeChange(this);
                    }

                    // force the flow into calculated if it is possible to do so
                    // no capability for reports so do this before the event is raised
                    double dummy = get_RelievingFlow(true);
                    // If the new type cannot calculate flow, a Calculated source falls back to
                    // User; otherwise the source is forced to Calculated.
                    if (!RelFlowCanBeCalculated && get_RelFlowSource(true) == Infrastructure.ProcessDataSource.Calculated)
                    {
                        set_RelFlowSource(false, Infrastructure.ProcessDataSource.User);
                    }
                    else if (RelFlowCanBeCalculated)
                    {
                        set_RelFlowSource(false, Infrastructure.ProcessDataSource.Calculated);
                    }

                    if (get_RelFlowSource(true) == Infrastructure.ProcessDataSource.User)
                        set_RelievingFlow(true, savedRelFlow);

                    // change the NoFire column contents to match
                    ScenarioDescr = CalcNotes;

                    if (selectedSce == EmergScenarioType.Fire)
                    {
                        _CreateFireIterationResults();
                    }
                    #endregion

                    ScenarioUpdates(selectedSce, lastEmergencyType, notify: true, doChainOverpressureUpdates: true);
                    // The relief temperature source is reset after ScenarioUpdates so it reflects
                    // the new emergency type and flow source.
                    ResetRelTempSource(false);

                    if (selectedSce == EmergScenarioType.Fire)
                    {
                        FireVesselCountChangedEventHandler handFirehill = FireVesselCountChangedEvent;
                        if (handFirehill != null)
                        {
                            handFirehill();
                        }
                    }

                    ScenarioDataChangedEventHandler handler = ScenarioDataChangedEvent;
                    // send a notice out that this and ALL attached property holders
                    // need to re-query their A/A interfaces. We do this to get the
                    // PRD controls to refresh. This is a DATA change (via the base
                    // scenario change) and only needs to run on the bas scenario.
                    if (handler != null)
                        handler();

                    // NoFire is a CALC property so we don't have events... we can go ahead and pass changes down to split scenarios... 
                    // we need to requery this so property source can be set when needed
                    NotifyPropertyChanged("NoFire");
                }
                finally
                {
                    FreezeEventPublication--;
                    if (FreezeEventPublication == 0)
                    {
                        PRDSystem.OnSystemUpdateRequired();
                    }
                }
            }
        }

        public void ScenarioUpdates(EmergScenarioType selectedSce, EmergScenarioType? origSce = null, bool notify = true, bool doChainOverpressureUpdates = false)
        {
            #region HandlePossibleFireProblems
            //selectedSce = EmergencyType
            //origSce = LastEmergencyType

            if (origSce == null)
                origSce = selectedSce;

            // fire calc has some demands on user makeup.... 
            if (selectedSce == EmergScenarioType.Fire)
            {
                // Vapor or aqueous operation cannot use the vapor-space or internal fire methods
                // and is moved to APIGen; liquid or two-phase cannot use APIGen and is moved to
                // APIVap.
                if ((get_OpPhase(true) == FluidPhaseRegime.Vapor) ||
                    (get_OpPhase(true) == FluidPhaseRegime.AqueousPhaseInSystem))
                {
                    if ((get_FIRECalcMethod(true).GetValueOrDefault() == FireCalcMethod.APIVap) ||
                        (get_FIRECalcMethod(true).GetValueOrDefault() == FireCalcMethod.ASMEInternal))
                        set_FIRECalcMethod(false, FireCalcMethod.APIGen);
                }
                else if ((get_OpPhase(true) == FluidPhaseRegime.Liquid) ||
                    (get_OpPhase(true) == FluidPhaseRegime.VaporLiquid))
                {
                    if (get_FIRECalcMethod(true).GetValueOrDefault() == FireCalcMethod.APIGen)
                        set_FIRECalcMethod(false, FireCalcMethod.APIVap);
                }
            }
            #endregion
            // OK, just in case this is the first time the overpresure has been set... force
            // the default for emergency method in this scenario...(?)
            if (double.IsNaN(get_OverPress(true, true)))
            {
                set_OverPress(notify, doChainOverpressureUpdates, GetDefaultOverpressurePct(selectedSce, false));
            }
            else
            {
                UpdateOverpressurePct(selectedSce, origSce.Value, notify, doChainOverpressureUpdates);
            }

            // The ReliefPhase is a function of the PRDSystem op phase, the Emergency Type, and operating
            // temperature/pressures. This is calculated in one place, here, and must be re-calculated whenever
            // a necessary input value for this calc changes (and the necessary properties specified)
            UpdateReliefPhase(notify);
        }

        public void ResetRelTempSource(bool notify)
        {
            // no matter what we had... we need to force a change that will in fact
            // match the data we just invalidated below
            if (get_RelFlowSource(true) == ProcessDataSource.Automatic || get_RelFlowSource(true) == ProcessDataSource.User)
            {
                // For Automatic or User flow, a temperature source other than Fixed or
                // fire-calculated is reset to the non-calculated default from the settings.
                if (get_RelTempSource(true) != ReliefTemperatureSource.Fixed && get_RelTempSource(true) != ReliefTemperatureSource.CalculatedForFire)
                    set_RelTempSource(notify, mPSVSettings.NonCalculatedRelievingTemperatureSetting);
            }

            // Fixed and fire-calculated temperature sources belong only to fire scenarios and are
            // reset to the default when the type is anything else.
            if (EmergencyType.GetValueOrDefault() != EmergScenarioType.Fire && (get_RelTempSource(true) == ReliefTemperatureSource.Fixed || get_RelTempSource(true) == ReliefTemperatureSource.CalculatedForFire))
                set_RelTempSource(notify, mPSVSettings.NonCalculatedRelievingTemperatureSetting);
        }

        public bool CanExecuteKrMethodSizing => uContainer.Resolve<IPSVMessager>().CanHostExecuteKrMethodSizing;

    } // End of class PSVScenarioModel
} // End of namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
