/*
 * Models one pressure-relief system of a safety analysis case, backed by a
 * PressureProtectionRequirement data model. It holds an overall relief device model that owns the
 * system's scenarios, optional split devices that share its relief flow, and spare devices.
 * Initialize builds these models from the data model's selected relief device configuration. Later
 * changes to design or operating conditions, set-pressure increases, flow splits or the sizing
 * case are pushed from the overall device to the split and spare devices, and CalculateRating
 * shares each scenario's relieving flow across the splits. The per-split lists for set-pressure
 * increase and flow split run index-parallel to SplitPRDModels, and bulk edits are bracketed by
 * freezing scenario event publication so that one SystemUpdatedEvent follows.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.Practices.Composite.Events;

using BelneLia.EquipmentAnalysis.Infrastructure;

using BelneLia.EquipmentAnalysis.Resources;

using models = BelneLia.EquipmentAnalysis.Models;
using _SYSTYPE = BelneLia.EquipmentAnalysis.Infrastructure.ReliefDeviceType;
using System.Windows;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// SplitPRDModels holds either the overall model alone, when the system has a single device, or
    /// only the real split devices, never a mix of the two; many members test Count &gt; 1 to tell
    /// these cases apart.
    /// </summary>
    public class PRDSystemModel : BaseModel<models.PressureProtectionRequirement>, INamedModel
    {
        // System Type
        private _SYSTYPE mSystemType = 0;

        // pressure relief devices
        private PrdList mSplitPRDModels;
        /// <summary>
        /// Spare devices never take part in the flow split: their scenario copies are built
        /// alongside the split ones, but their sizing relief flow is reset to zero by
        /// UpdatePRDRelFlows and CreateRatingCalcModels.
        /// </summary>
        private PrdList mSparePRDModels;
        /// <summary>
        /// Owns the system's governing scenarios (OverallScenarioModels); split and spare devices
        /// hold per-device copies that are looked up by these scenarios. With a single device this
        /// same object is the only entry of mSplitPRDModels.
        /// </summary>
        private PRDModel mOverallPRDModel;

        // Advanced settings
        private PSVSettingsModel mPSVSettings;

        /// <summary>
        /// Set-pressure increase of each split device as a fraction of the overall set pressure,
        /// index-parallel to mSplitPRDModels; the public accessors scale it to percent. For example
        /// 0.05 with an overall set pressure of 10 barg gives a split set pressure of 10 × 1.05 =
        /// 10.5 barg.
        /// </summary>
        private List<double> mSplitSetPressInc;
        /// <summary>
        /// Same as mSplitSetPressInc for spare devices, index-parallel to mSparePRDModels and
        /// appended by CreateSparePRD.
        /// </summary>
        private List<double> mSpareSetPressInc;
        /// <summary>
        /// Share of the overall relief flow given to each split device as a fraction (0.4 for 40
        /// %), index-parallel to mSplitPRDModels; a rupture disk entry is 1 because each disk is
        /// given the full flow.
        /// </summary>
        private List<double> mFlowSplit;
        /// <summary>
        /// Rating result indexed [overall scenario][split device]: the relief flow each split
        /// device carries in that scenario. ClearRatingResults rebuilds it as zeros sized to the
        /// current counts and CalculateRating fills it.
        /// </summary>
        private List<List<double>> mFlowAmountUsed;
        /// <summary>
        /// Rating result with the same shape as mFlowAmountUsed: the fraction of each split
        /// device's rated capacity used in a scenario, 1.0 when the device runs full.
        /// </summary>
        private List<List<double>> mOrificeUsedFrac;
        /// <summary>
        /// Message collection resolved from the container; entries are stored with their owner
        /// object, so this system's own messages can be listed and cleared apart from those its
        /// devices add.
        /// </summary>
        private PSVMessageCollection mPRDSystemMessages;

        /// <summary>
        /// Keys into the base model's property bag; s_APIArrangement and s_RatingNotes are
        /// registered in Initialize and then read and written through GetProperty and SetProperty.
        /// </summary>
        internal const string s_Prefix = "Prefix";
        internal const string s_Item = "Item";
        internal const string s_SizingReliefLoadID = "SizingReliefLoadID";
        internal const string s_APIArrangement = "UseAPIArrangement";
        internal const string s_RatingNotes = "RatingNotes";
        internal const string s_ActivePRD = "ActivePRD";

        #region Events

        /// <summary>
        /// Each public event wraps a private delegate field so the class can test for subscribers
        /// and invoke the delegate directly, as the setters and change handlers below do.
        /// </summary>
        private SystemTypeChangedEventHandler SystemTypeChangedEvent;
        public event SystemTypeChangedEventHandler SystemTypeChanged
        {
            add { SystemTypeChangedEvent += value; }
            remove { SystemTypeChangedEvent -= value; }
        }

        private DataChangedEventHandler DataChangedEvent;
        public event DataChangedEventHandler DataChanged
        {
            add { DataChangedEvent += value; }
            remove { DataChangedEvent -= value; }
        }

        private DePressChangedEventHandler DePressChangedEvent;
        public event DePressChangedEventHandler DePressChanged
        {
            add { DePressChangedEvent += value; }
            remove { DePressChangedEvent -= value; }
        }

        private SplitModelCountChangedEventHandler SplitModelCountChangedEvent;
        public event SplitModelCountChangedEventHandler SplitModelCountChanged
        {
            add { SplitModelCountChangedEvent += value; }
            remove { SplitModelCountChangedEvent -= value; }
        }

        private EventHandler<PropertyEventArgs> PRDSystemModelPropertyChangedEvent;
        public event EventHandler<PropertyEventArgs> PRDSystemModelPropertyChanged
        {
            add { PRDSystemModelPropertyChangedEvent += value; }
            remove { PRDSystemModelPropertyChangedEvent -= value; }
        }

        private OnActivePRDChangedEventHandler OnActivePRDChangedEvent;
        public event OnActivePRDChangedEventHandler OnActivePRDChanged
        {
            add { OnActivePRDChangedEvent += value; }
            remove { OnActivePRDChangedEvent -= value; }
        }

        private ScenarioDuplicatedEventHandler ScenarioDuplicatedEvent;
        public event ScenarioDuplicatedEventHandler ScenarioDuplicated
        {
            add { ScenarioDuplicatedEvent += value; }
            remove { ScenarioDuplicatedEvent -= value; }
        }
        #endregion

        /// <summary>
        /// Only allocates the parallel lists and resolves the message collection; device models and
        /// scenarios do not exist until Initialize runs, and most members read Model or
        /// mOverallPRDModel, so Initialize must be called first.
        /// </summary>
        public PRDSystemModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            _IsFrozenForUpdates = false;
            mSplitSetPressInc = new List<Double>();
            mSpareSetPressInc = new List<Double>();

            mFlowSplit = new System.Collections.Generic.List<double>();
            mFlowAmountUsed = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
            mOrificeUsedFrac = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
            
            mPRDSystemMessages = uContainer.Resolve<PSVMessageCollection>();

            _isCreatingScenarioModels = false;
            _isForcedCalculationInFlight = false;
        }

        public string Host { get; set; }

        /// <summary>
        /// A new key object is built on every read from the data model's LegacyKey, tagged as an
        /// analysis-case results record.
        /// </summary>
        public override PSVDBKey DBKey {
            get {
                return new PSVDBKey(eRecordType.AnalysisCaseResults, LegacyKey);
            }
        }

        /// <summary>
        /// Must run once after construction. It fills in the relief device type if the data model
        /// has none, registers the data model's values in the property bag, builds the overall,
        /// split and spare device models from the selected configuration, and only then derives the
        /// set-pressure increases, since those are computed from the devices' current set
        /// pressures.
        /// </summary>
        public void Initialize(_SYSTYPE prdTypes, ref PsvKey dbkey, string CXSDatapath, models.PressureProtectionRequirement dataModel)
        {
            base.Initialize(ref dbkey, CXSDatapath, null, dataModel);

            // given these inputs that require validation of correct options we need to drive through a partial recall flow
            if (Model.ReliefDeviceType.IsEmpty)
            {
                // prdTypes is written to the data model only when no type is stored yet, while
                // mSystemType below is set from prdTypes either way.
                Model.ReliefDeviceType.Specify(prdTypes, new models.UserSpecifier());
            }

            Properties.Add(s_Name, Model.Name);
            Properties.Add(s_Service, Model.Service);
            Properties.Add(s_FluidDischarge, Model.DischargeLocation.Name);
            Properties.Add(s_DesTemp, Model.DesignTemperature);
            Properties.Add(s_DesTempSource, Model.DesignTemperatureSource);
            Properties.Add(s_DesPress, Model.DesignPressure);
            Properties.Add(s_DesPressSource, Model.DesignPressureSource);
            Properties.Add(s_OperPress, Model.OperatingPressure);
            Properties.Add(s_OperPressSource, Model.OperatingPressureSource);
            Properties.Add(s_OperTemp, Model.OperatingTemperature);
            Properties.Add(s_OperTempSource, Model.OperatingTemperatureSource);
            Properties.Add(s_APIArrangement, Model.SelectedReliefDeviceConfiguration.UseApiArrangement);
            Properties.Add(s_RatingNotes, Model.SelectedReliefDeviceConfiguration.RatingNotes);

            mSystemType = prdTypes;

            // The host type read here decides, in ChangeSystemType and CopyScenariosFrom, how data
            // is written back to the simulator and whether scenario names are remapped.
            var messager = uContainer.Resolve<IPSVMessager>();
            Host = messager.PSVHostType;
            PRDSystemName = messager.GetViewableName(Datapath);

            mPSVSettings = GetPsvSettings();

            // Create overall PRD model
            mSplitPRDModels = new PrdList(Model.SelectedReliefDeviceConfiguration.ReliefDevices);
            mSparePRDModels = new PrdList(Model.SelectedReliefDeviceConfiguration.SpareReliefDevices);

            // With no stored devices a fresh total-orifice device is created and the overall model
            // becomes the single split entry. Otherwise the stored total orifice is reused, every
            // configured device other than the overall one gets its own split model, spares are
            // rebuilt, and if that leaves the split list empty the overall model again becomes its
            // only entry.
            if (Model.ReliefDevices.Count < 1)
            {// there should not be a condition where there are no RDs
                models.ReliefDevice _OverallPrd = null;
                CreateOverallPRD(ref _OverallPrd);

                CreateSplitPRD();
            }
            else // Model.ReliefDevices.Count >= 1
            {
                var _cfg = Model.SelectedReliefDeviceConfiguration;
   
                models.ReliefDevice _totalOrifice = _cfg.TotalOrifice;
                
                CreateOverallPRD(ref _totalOrifice);

                // CreateOverallPRD may replace the device through ref, so the possibly new device
                // is stored back as the configuration's total orifice.
                _cfg.TotalOrifice = _totalOrifice;

                foreach (var rd in Model.SelectedReliefDeviceConfiguration.ReliefDevices.Where(r => r != OverallPRDModel.Model))
                {
                    AddSplitPRDModel(rd);
                }

                foreach (models.ReliefDevice rd in Model.SelectedReliefDeviceConfiguration.SpareReliefDevices)
                {
                    AddSparePRDModel(rd);
                }

                if (SplitPRDModels.Count < 1)
                {
                    CreateSplitPRD();
                }

            }

            // One zero entry per split device keeps mFlowSplit parallel to the split list; the
            // real fractions are filled later from scenario data by RecallFixUpSplitScenarioModels
            // or CreateRatingCalcModels.
            foreach (PRDModel selectedPRDModel in SplitPRDModels)
            {
                mFlowSplit.Add(0);
            }

            InitializeSetPressureIncrease();

            // Base-model property changes are routed to AutoRunCalculations with the changed
            // property name, which decides whether scenarios must be recalculated.
            RaiseRunCalculations += delegate(string ProPertyName) { AutoRunCalculations(ProPertyName); };

            // Add for the ProcessVar being brought back by the setting of the output path
            _AmbientPressureUpdater = new _ProcessVarChangeAction(delegate {
                // NaN makes each Verify method compare against the value already stored, so the
                // stream value is only written when it differs from it.
                double curValue = Double.NaN;               
                VerifyOperPress(ref curValue);

                curValue = Double.NaN;
                VerifyDesignPress(ref curValue);
            });
            
            // Registered on the active configuration's ambient pressure so that stream-sourced
            // pressures, read as absolute kPa and stored as gauge bar, are re-read when the
            // ambient pressure changes; Delete unregisters the same action.
            models.SafetyAnalysisCase.ActiveConfiguration.AmbientPressure.AddAffectedProcessAction(_AmbientPressureUpdater);
        }

        /// <summary>
        /// Runs after a saved case is loaded: ensures at least one split entry, lets every device
        /// fix itself up, then re-reads design pressure and operating pressure and temperature from
        /// the stream where they are stream-sourced. Design pressure is verified with notification,
        /// the operating values without.
        /// </summary>
        public override void RecallFixUp()
        {
            base.RecallFixUp();

            if (this.SplitPRDModels.Count < 1)
            {
                CreateSplitPRD();
            }

            foreach (var prdm in AllPRDModels)
            {
                prdm.RecallFixUp();
            }

            double tmp = double.NaN;
            VerifyDesignPress(ref tmp);

            tmp = double.NaN;
            VerifyOperPress(ref tmp, false);

            tmp = double.NaN;
            VerifyOperTemp(ref tmp, false);
        }      

        /// <summary>
        /// For split devices only rating scenarios are fixed up, and the overall model is skipped,
        /// so nothing happens for splits while the overall model is the only entry; spare devices
        /// fix up every scenario they hold.
        /// </summary>
        public virtual void RecallFixUpSplitScenarios()
        {
            foreach (PRDModel spm in SplitPRDModels)
            {
                if (spm.IsOverallModel == false)
                {
                    foreach (PSVScenarioModel scenario in spm.ScenarioModels)
                    {
                        if (scenario.IsRatingCalc)
                        {
                            scenario.RecallFixUp();
                        }
                    }
                }
            }

            foreach (PRDModel spm in SparePRDModels)
            {

                foreach (PSVScenarioModel scenario in spm.ScenarioModels)
                {
                    scenario.RecallFixUp();
                }

            }
        }      

#region Destructors
        /// <summary>
        /// Detaches the handlers this class attaches: ScenarioChanged and
        /// OnScenarioFireVesselCountChanged on the overall scenarios, and OnSplitScenarioChanged on
        /// each split device's sizing case copy.
        /// </summary>
        private void CleanEvents()
        {
            foreach (var scen in OverallScenarioModels)
            {
                scen.BaseModelChanged -= ScenarioChanged;
                scen.FireVesselCountChanged -= OnScenarioFireVesselCountChanged;
            }

            foreach (var prd in SplitPRDModels)
            {
                var _scenModel = prd.GetSizingCaseModel();
                if (_scenModel != null)
                {
                    _scenModel.BaseModelChanged -= OnSplitScenarioChanged;
                }
            }
        }

        /// <summary>
        /// The ambient-pressure action and the event handlers are removed first so that no callback
        /// reaches the system while its devices are being deleted. With one split entry that entry
        /// is the overall model, so it is removed from the list and deleted once; with several,
        /// each split is deleted and then the overall model separately.
        /// </summary>
        public override void Delete()
        {
            models.SafetyAnalysisCase.ActiveConfiguration.AmbientPressure.RemoveAffectedProcessAction(_AmbientPressureUpdater);
            _AmbientPressureUpdater = null;

            this.CleanEvents();

            foreach (PRDModel spm in SparePRDModels)
            {
                spm.Delete();
            }

            if (SplitPRDModels.Count == 1)
            {
                SplitPRDModels.Remove(mOverallPRDModel);
                mOverallPRDModel.Delete();
            }
            else
            {
                foreach (PRDModel prdsplit in SplitPRDModels)
                {
                    prdsplit.Delete();
                }
                mOverallPRDModel.Delete();
            }

            ClearPRDSystemMessages(PSVMessage.MessageLocationEnum.LocationAnywhere);

            base.Delete();
        }
#endregion Destructors
#region CopyFrom

        /// <summary>
        /// The direct cast throws InvalidCastException for a source of another type, so the null
        /// test only guards against a null source.
        /// </summary>
        public override void CopyFrom(IBaseModel source)
        {
            PRDSystemModel prdSystemModelSource = (PRDSystemModel)source;
            if (prdSystemModelSource != null)
            {
                CopyFromHelper(prdSystemModelSource);
            }
        }

        /// <summary>
        /// Copies everything but the name: the base and data model copies overwrite PRDSystemName,
        /// so it is saved first and restored. Each process value then follows its source setting: a
        /// Specified value is copied from the source, any other source is re-read from this
        /// system's own stream through the matching Verify method.
        /// </summary>
        private void CopyFromHelper(PRDSystemModel source)
        {
            string oldPRDSystemName = PRDSystemName;

            base.CopyFrom(source);
            Model.CopyFrom(source.Model, false);
            PRDSystemName = oldPRDSystemName;
                        
            OperTempSource = source.OperTempSource;
            if (OperTempSource == ProcessDataSource.Specified)
            {
                // this[true] is the OperTemp indexer, so this copies the operating temperature in
                // °C.
                this[true] = source[true];
            }
            else
            {
                double dummy = double.NaN;
                VerifyOperTemp(ref dummy, false);
            }

            DesTempSource = source.DesTempSource;
            if (DesTempSource == ProcessDataSource.Specified)
            {
                DesignTemp = source.DesignTemp;
            }
            else
            {
                double dummy = double.NaN;
                VerifyDesignTemp(ref dummy);
            }
            
            OperPressSource = source.OperPressSource;
            if (OperPressSource == ProcessDataSource.Specified)
            {
                this.set_OperPress(true, source.get_OperPress(true));
            }
            else
            {
                double dummy = double.NaN;
                VerifyOperPress(ref dummy, false);
            }

            DesPressSource = source.DesPressSource;
            if (DesPressSource == ProcessDataSource.Specified)
            {
                DesignPress = source.DesignPress;
            }
            else
            {
                double dummy = double.NaN;
                VerifyDesignPress(ref dummy);
            }

            ValveService = source.ValveService;
            CalcCode = source.CalcCode;

           
            IsUsingAPIArrangement = source.IsUsingAPIArrangement;

            // The source's split devices are rebuilt here only when it really has splits. Its
            // increase and flow values come back in percent and are divided by 100 to restore
            // fractions, and the index SplitPRDModels.Count - 1 taken after each add matches the
            // source index when this system started with only its overall entry.
            mOverallPRDModel.CopyFrom(source.OverallPRDModel);
            if (source.SplitPRDModels.Count > 1)
            {
                SplitPRDModels.Remove(mOverallPRDModel);
                mSplitSetPressInc.Clear();
                mFlowSplit.Clear();

                IsUsingAPIArrangement = source.IsUsingAPIArrangement;

                foreach (PRDModel splitModel in source.SplitPRDModels)
                {
                    models.ReliefDevice relDev = Model.CreateReliefDevice(mSystemType);

                    PRDModel prdModel = AddSplitPRDModel(relDev);
                    mSplitSetPressInc.Add(source.get_SplitSetPressureIncrease(SplitPRDModels.Count - 1, false) / 100.0);
                    mFlowSplit.Add(source.get_FlowSplit(SplitPRDModels.Count - 1) / 100.0);

                    prdModel.CopyFrom(splitModel);
                }
            }

            // CreateSparePRD appends the spare's set-pressure entry and copies the overall
            // device's settings before the source spare's data is copied over them.
            foreach (PRDModel sparePRDModel in source.SparePRDModels)
            {
                CreateSparePRD().CopyFrom(sparePRDModel);
            }

            // Ensure set-pressures are updated after copying scenario data (since sizing case changed may have switched the design press source)
            UpdatePRDSetPressures(true);
        }

        /// <summary>
        /// Duplicates every overall scenario of source into this system, then copies split and
        /// spare sizing-case data and rating results by position, so source must have at least as
        /// many split and spare devices as this system. Ends with one forced recalculation of
        /// everything.
        /// </summary>
        public void CopyScenariosFrom(PRDSystemModel source, int NScen, string OldNames, string NewNames)
        {
            Dictionary<string, string> scenarioNameMap = new Dictionary<string, string>();
            // Renaming by map only happens for the "LANROVEX" host. The old and new names are
            // space-separated lists in matching order, and a missing name throws.
            if (NScen > 0 & Information.IsNothing(OldNames) == false & Information.IsNothing(NewNames) == false && string.Equals(Host,"LANROVEX"))
            {
                var _Oldnames = OldNames.Split(' ');
                var _NewNames = NewNames.Split(' ');
                int iscen = 0;
                foreach (var scenname in _Oldnames)
                {
                    // Names pair up by position in the two space-separated lists: "S1 S2" with "F1
                    // F2" maps S1 to F1 and S2 to F2. A shorter NewNames list throws
                    // IndexOutOfRangeException and a repeated old name throws on Add.
                    scenarioNameMap.Add(scenname, _NewNames[iscen]);
                    iscen += 1;
                }
            }
            string nname;
            foreach (PSVScenarioModel scen in source.OverallScenarioModels)
            {
                nname = null;
                if(string.Equals(Host, "LANROVEX") && NScen >0)
                {
                    // A source scenario whose name is not in the map throws KeyNotFoundException,
                    // so OldNames must list every source scenario whenever NScen is positive for
                    // this host.
                    nname = scenarioNameMap[scen.ScenarioName];
                }
                
                PSVScenarioModel scenToCopy = scen;
                DuplicateScenario(ref scenToCopy,Datapath,nname);
            }

            if (SplitPRDModels.Count > 1)
            {
                for (int iPRD = 0, loopTo = mSplitPRDModels.Count - 1; iPRD <= loopTo; iPRD += 1)
                {
                    var scenModel = SplitPRDModels[iPRD].GetSizingCaseModel();
                    var scenModelToCopy = source.SplitPRDModels[iPRD].GetSizingCaseModel();
                    if (scenModel != null && scenModelToCopy != null)
                    {
                        scenModel.CopyDataFrom(scenModelToCopy);
                    }
                    // The source returns its flow split in percent, so it is divided by 100 to
                    // store a fraction.
                    mFlowSplit[iPRD] = source.get_FlowSplit(iPRD) / 100.0;

                    if (scenModel != null)
                    {
                        scenModel.CheckOrificeSelection();
                    }
                    
                }

                // Resizes the rating tables to the current scenario and split counts, after the
                // duplicated scenarios were added, so the copy loop below can index them.
                this.ClearRatingResults();

                for (int iSenario = 0, loopTo1 = this.OverallScenarioModels.Count - 1; iSenario <= loopTo1; iSenario += 1)
                {
                    for (int iPRD = 0, loopTo2 = this.SplitPRDModels.Count - 1; iPRD <= loopTo2; iPRD += 1)
                    {
                        this.mFlowAmountUsed[iSenario][iPRD] = source.get_FlowAmountUsed(iSenario, iPRD);
                        this.mOrificeUsedFrac[iSenario][iPRD] = source.get_OrificeUsedFraction(iSenario, iPRD);
                    }
                }
            }

            if (this.SparePRDModels.Count > 0)
            {
                for (int iPRD = 0, loopTo3 = mSparePRDModels.Count - 1; iPRD <= loopTo3; iPRD += 1)
                {
                    set_SpareSetPressureIncrease(iPRD, source.get_SpareSetPressureIncrease(iPRD));

                    var scenModel = SparePRDModels[iPRD].GetSizingCaseModel();
                    var scenModelToCopy = source.SparePRDModels[iPRD].GetSizingCaseModel();

                    if (scenModel != null && scenModelToCopy != null)
                    {
                        scenModel.CopyDataFrom(scenModelToCopy);
                    }
                }
            }

            // force recalculates every device and the rating once after all copies, instead of
            // after each change.
            AutoRunCalculations("", true);
        }
#endregion
        
#region Public Properties

        public int LegacyKey { get { return Model.LegacyKey; } }
        
        public PSVSettingsModel PSVSettings { get { return mPSVSettings; } }

        /// <summary>
        /// Set by CreateSplitPRD and DeleteSplitPRD to the device that should be shown after the
        /// split count changes; the property itself does no other work.
        /// </summary>
        private PRDModel _DisplayedReliefDevice = null;

        public PRDModel DisplayedReliefDevice
        {
            get
            {
                return _DisplayedReliefDevice;
            }
            set
            {
                _DisplayedReliefDevice = value;
            }
        }

        internal const string s_Name = "Name";
        /// <summary>
        /// FullName mirrors this name, so its change is announced only when SetProperty reports
        /// that the value actually changed.
        /// </summary>
        public string PRDSystemName
        {
            get { return Model.Name.Value; }
            set
            {
                if (SetProperty(s_Name, value))
                {
                    NotifyOnlyPropertyChanged("FullName");
                }
                
            }
        }

        public string FullName
        {
            get { return PRDSystemName; }
        }

        public _SYSTYPE SystemType
        {
            get { return mSystemType; }

            // Setting this rebuilds the device models through ChangeSystemType, which ignores the
            // request while real split devices exist.
            set { ChangeSystemType(value); }
        }

        internal const string s_CalcCode = "CalcCode";
        /// <summary>
        /// The design code is specified as user input and then passed to AutoRunCalculations;
        /// s_CalcCode is not among the names that recalculate all scenarios.
        /// </summary>
        public SystemDesignCode? CalcCode
        {
            get { return Model.DesignCode.Value; }
            set {
                Model.DesignCode.Specify(value, new models.UserSpecifier());
                AutoRunCalculations(s_CalcCode);
            }
        }

        public PRDModel OverallPRDModel
        {
            get { return mOverallPRDModel; }
        }

        public IList<PRDModel> SplitPRDModels
        {
            get { return mSplitPRDModels; }
        }

        public IList<PRDModel> SparePRDModels
        {
            get { return mSparePRDModels; }
        }

        /// <summary>
        /// Builds a new list on each read: the overall model first, split devices only when there
        /// are several (a single split entry is the overall model itself and would be listed
        /// twice), then spares. Example: three splits and one spare give five entries.
        /// </summary>
        public IList<PRDModel> AllPRDModels
        {
            get
            {
                List<PRDModel> retVal = new List<PRDModel>();
                retVal.Add(OverallPRDModel);
                if (SplitPRDModels.Count > 1)
                {
                    foreach (PRDModel splitPRD in SplitPRDModels)
                    {
                        retVal.Add(splitPRD);
                    }
                }
                foreach (PRDModel sparePRD in SparePRDModels)
                {
                    retVal.Add(sparePRD);
                }

                return retVal;
            }
        }

        internal const string s_Service = "Service";
        public string ValveService
        {
            get { return Model.Service.Value; }
            set { SetProperty(s_Service, value); }
        }

        internal const string s_FluidDischarge = "FluidDischarge";
        public string FluidDischarge
        {
            get { return Model.DischargeLocation.Name.Value; }
            set { SetProperty(s_FluidDischarge, value); }
        }

        internal const string s_DesTemp = "DesTemp";
        /// <summary>
        /// Stored in the data model in °C; the setter skips SetProperty when the value is exactly
        /// unchanged.
        /// </summary>
        public double DesignTemp
        {
            get { return (Model.DesignTemperature.ValueIn(Units.C)); }
            set {
                var orig = DesignTemp;
                if (value != orig)
                {
                    SetProperty(s_DesTemp, value, uom: Units.C);
                }
            }
        }

        /// <summary>
        /// Re-reads the design temperature from the stream in °C when its source is StreamTemp and
        /// writes it when it differs from curValue, which is updated in place so the caller sees
        /// the value used. Passing NaN compares against the stored value; for other sources only
        /// curValue is filled.
        /// </summary>
        public void VerifyDesignTemp([Optional, DefaultParameterValue(double.NaN)] ref double curValue, bool notify = true)
        {
            if(Double.IsNaN(curValue))
            {
                curValue = Model.DesignTemperature.ValueIn(Units.C);
            }

            if (DesTempSource == ProcessDataSource.StreamTemp)
            {
                var cxsPath = Datapath + "." + Simulator.PSVNavigationStrings.PSVStreamTemperature;
                var value = BelneLia.CydaRa.CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(cxsPath, "value", Simulator.UnitStrings.Temperature_C));
                if (!value.HasValue)
                    value = double.NaN;

                if (ValuesAreDifferent(value.Value, curValue))
                {
                    curValue = value.Value;
                    SetProperty(s_DesTemp, value.Value, notify, Units.C, false);
                }
            }
        }

        internal const string s_DesTempSource = "DesTempSource";
        /// <summary>
        /// An unset source reads as StreamTemp, unlike the pressure and operating temperature
        /// sources, which default to Specified. Changing it re-reads the value at once so a switch
        /// to the stream takes effect immediately.
        /// </summary>
        public ProcessDataSource DesTempSource
        {
            get { return Model.DesignTemperatureSource.Value.GetValueOrDefault(ProcessDataSource.StreamTemp); }
            set
            {
                if (SetProperty<ProcessDataSource?>(s_DesTempSource, value))
                {
                    double curValue = double.NaN;
                    VerifyDesignTemp(ref curValue); // Notify any changes.
                }
            }
        }

        /// <summary>
        /// The stream pressure is fetched in kPa, treated as absolute and converted to bar gauge,
        /// so curValue must be gauge bar as well. On a change it also moves all set pressures when
        /// the overall set pressure follows design pressure, then raises
        /// PRDSystemModelPropertyChanged and DePressChanged; notify only governs the set-pressure
        /// update, the property write always notifies.
        /// </summary>
        public void VerifyDesignPress([Optional, DefaultParameterValue(double.NaN)] ref double curValue, bool notify = true)
        {
            if (Double.IsNaN(curValue))
            {
                curValue = Model.DesignPressure.ValueIn(Units.bar, PressureReference.Gauge);
            }

            if (DesPressSource == ProcessDataSource.StreamPress)
            {
                var cxsPath = Datapath + "." + Simulator.PSVNavigationStrings.StreamPress;
                var value = BelneLia.CydaRa.CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(cxsPath, "value", Simulator.UnitStrings.Pressure_kPa));
                
                // A stream read with no value becomes NaN here and is carried through the
                // conversion.
                double valueBig = Pressure.Absolute(value ?? Double.NaN, Units.kPa).ValueIn(Units.bar, PressureReference.Gauge);

                if (ValuesAreDifferent(valueBig, curValue))
                {
                    curValue = valueBig;
                    SetProperty(s_DesPress, valueBig, true, Units.bar, false, PressureReference.Gauge);

                    if (OverallPRDModel.get_IsSetPressFromDesign(true))
                    {
                        UpdateSystemSetPressures(valueBig, notify);
                    }

                    RaisePRDSystemModelPropertyChangedEvent(this, "DesignPress");

                    if (DePressChangedEvent != null)
                    {
                        DePressChangedEvent();
                    }
                }
            }
        }
               
        /// <summary>
        /// Update Set Pressures if the associated data source is changed.
        /// </summary>
        public void UpdateSystemSetPressures(double newSetPressure_barG, bool notify)
        {
            // Writes the overall set pressure with the indexer argument false, lets each overall
            // scenario refresh its relief pressure, then moves split and spare set pressures by
            // their stored increases, also without recalculation. Only with notify are the
            // scenarios told of the pressure change and recalculated.
            OverallPRDModel[false] = newSetPressure_barG;
            foreach (PSVScenarioModel rsm in OverallScenarioModels)
            {
                rsm.UpdateReliefPressure(notify);
            }

            UpdatePRDSetPressures(false);

            if (notify)
            {
                OverallPRDModel.NotifyScenariosPressureChanged(true);
                OverallPRDModel.CalculateAllScenarios("SetPress");
            }
        }
        
        internal const string s_DesPress = "DesPress";
        /// <summary>
        /// Gauge bar. On a real change the setter, like VerifyDesignPress, may move all set
        /// pressures and always raises DePressChanged, but it does not raise
        /// PRDSystemModelPropertyChanged.
        /// </summary>
        public double DesignPress
        {
            get { return (Model.DesignPressure.ValueIn(Units.bar, PressureReference.Gauge)); }
            set
            {
                double temp = DesignPress;
                if (ValuesAreDifferent(value, temp))
                {
                    SetProperty(s_DesPress, value, true, Units.bar, true, PressureReference.Gauge);
                                        
                    // Check if the prd set pressure is based on the design pressure
                    // If true, set back pressure equal to the design pressure
                    if (OverallPRDModel.get_IsSetPressFromDesign(true))
                    {
                        UpdateSystemSetPressures(value, true);
                    }

                    if (DePressChangedEvent != null)
                    {
                        DePressChangedEvent();
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets other code raise DePressChanged when design pressure has changed by another route,
        /// without writing the value.
        /// </summary>
        public void RaiseDesignPressureChangedEvent()
        {
            if (DePressChangedEvent != null)
            {
                DePressChangedEvent();
            }
        }

        internal const string s_DesPressSource = "DesPressSource";
        /// <summary>
        /// An unset source reads as Specified; changing it re-reads the design pressure at once,
        /// which also moves the set pressures when they follow design pressure.
        /// </summary>
        public ProcessDataSource DesPressSource
        {
            get { return Model.DesignPressureSource.Value.GetValueOrDefault(ProcessDataSource.Specified); }
            set
            {
                if (SetProperty<ProcessDataSource?>(s_DesPressSource, value))
                {
                    double curValue = double.NaN;
                    VerifyDesignPress(ref curValue);
                }
            }
        }

        internal const string s_OperPress = "OperPress";

        /// <summary>
        /// Shared by this class and by other code to announce a changed value by name to
        /// PRDSystemModelPropertyChanged subscribers.
        /// </summary>
        public void RaisePRDSystemModelPropertyChangedEvent(object sender, string name)
        {
            if (PRDSystemModelPropertyChangedEvent != null)
            {
                PRDSystemModelPropertyChangedEvent(sender, new PropertyEventArgs(name));
            }
        }

        /// <summary>
        /// Same pattern as VerifyDesignTemp, but the current value comes from the property bag, the
        /// comparison uses a 1e-9 tolerance, and the write follows notify.
        /// </summary>
        public void VerifyOperTemp([Optional, DefaultParameterValue(double.NaN)] ref double curValue, bool notify = true)
        {
            if (Double.IsNaN(curValue))
            {
                curValue = GetProperty<double>(s_OperTemp, Units.C);
            }

            if (OperTempSource == ProcessDataSource.StreamTemp)
            {
                var cxsPath = Datapath + "." + Simulator.PSVNavigationStrings.PSVStreamTemperature;
                var value = BelneLia.CydaRa.CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(cxsPath, "value", Simulator.UnitStrings.Temperature_C));
                if (!value.HasValue)
                    value = double.NaN;
                
                if (ValuesAreDifferent((value ?? double.NaN), curValue, 1e-9))
                {
                    curValue = value ?? Double.NaN;
                    SetProperty(s_OperTemp, value.Value, notify, Units.C);
                }
            }
        }

        internal const string s_OperTemp = "OperTemp";

        /// <summary>
        /// Operating temperature in °C exposed as an indexer named OperTemp, so this[true] reads
        /// it; the setter writes only when the new value is not close to the current one.
        /// </summary>
        [IndexerName("OperTemp")]
        public double this[Boolean notify=true]
        {
            get { return GetProperty<double>(s_OperTemp, Units.C); }
            set
            {
                double temp = this[true];
                if (!ValuesAreClose(value, temp))
                {
                    SetProperty(s_OperTemp, value, uom: Units.C);
                }
            }
        }


        internal const string s_OperTempSource = "OperTempSource";
        /// <summary>
        /// An unset source reads as Specified; changing it re-reads the value from the stream at
        /// once when the new source is StreamTemp.
        /// </summary>
        public ProcessDataSource OperTempSource
        {
            get { return Model.OperatingTemperatureSource.Value.GetValueOrDefault(ProcessDataSource.Specified); }
            set
            {
                if (SetProperty<ProcessDataSource?>(s_OperTempSource, value))
                {
                    double curValue = double.NaN;
                    VerifyOperTemp(ref curValue);
                }
            }
        }

        /// <summary>
        /// Like VerifyDesignPress but for operating pressure: it writes when the stream value is
        /// not close to curValue, follows notify, and raises only PRDSystemModelPropertyChanged
        /// with "OperatingPress"; set pressures are not touched.
        /// </summary>
        public void VerifyOperPress([Optional, DefaultParameterValue(double.NaN)] ref double curValue, bool notify=true)
        {            
            if (Double.IsNaN(curValue))
            {
                curValue = Model.OperatingPressure.ValueIn(Units.bar, PressureReference.Gauge);
            }

            if (OperPressSource == ProcessDataSource.StreamPress)
            {
                var cxsPath = Datapath + "." + Simulator.PSVNavigationStrings.StreamPress;
                var value = BelneLia.CydaRa.CxsConverter.ValueToDouble(CxsCaseHelper.MyDataProvider.BatchGet(cxsPath, "value", Simulator.UnitStrings.Pressure_kPa));

                double valueBig = Pressure.Absolute(value ?? Double.NaN, Units.kPa).ValueIn(Units.bar, PressureReference.Gauge);

                if (!ValuesAreClose(valueBig, curValue))
                {
                    curValue = valueBig;
                    SetProperty(s_OperPress, valueBig, notify, Units.bar, true, PressureReference.Gauge);
                    RaisePRDSystemModelPropertyChangedEvent(this, "OperatingPress");
                }
            }
        }

        internal const string s_OperPressSource = "OperPressSource";

        public double get_OperPress(bool notify=true)
        {
            return (Model.OperatingPressure.ValueIn(Units.bar, PressureReference.Gauge));
        }

        /// <summary>
        /// Operating pressure in gauge bar, written only when the new value is not close to the
        /// stored one.
        /// </summary>
        public void set_OperPress([Optional, DefaultParameterValue(true)] bool notify, double value)
        {
            double temp = get_OperPress(true);
            if (!ValuesAreClose(value, temp))
            {
                SetProperty(s_OperPress, value, true, Units.bar, true, PressureReference.Gauge);
            }
        }

        public ProcessDataSource OperPressSource
        {
            get { return Model.OperatingPressureSource.Value.GetValueOrDefault(ProcessDataSource.Specified); }
            set
            {
                if (SetProperty<ProcessDataSource?>(s_OperPressSource, value))
                {
                    double curValue = double.NaN;
                    VerifyOperPress(ref curValue);
                }
            }
        }

        #region Set Pressure Increase Percentage

        /// <summary>
        /// Derives each increase from the devices' current set pressures relative to the overall
        /// one. Example: overall 10 barg and a split at 10.5 barg give (10.5 − 10) / 10 = 0.05. A
        /// sole split entry is the overall model, so it gets 0.
        /// </summary>
        private void InitializeSetPressureIncrease()
        {
            mSplitSetPressInc.Clear();
            mSplitSetPressInc.Clear();

            double setPressInc = double.NaN;
            if (mSplitPRDModels.Count == 1)
            {
                mSplitSetPressInc.Add(0.0);
            }
            else
            {
                for (int i = 0; i <= mSplitPRDModels.Count - 1; i++)
                {
                    setPressInc = (SplitPRDModels[i][true] - mOverallPRDModel[true]) / mOverallPRDModel[true];
                    
                    mSplitSetPressInc.Add(setPressInc);
                }
            }
            for (int i = 0; i <= mSparePRDModels.Count - 1; i++)
            {
                setPressInc = (SparePRDModels[i][true] - mOverallPRDModel[true]) / mOverallPRDModel[true];

                mSpareSetPressInc.Add(setPressInc);
            }
        }


        /// <summary>
        /// Re-applies the stored increases after the overall set pressure moved: each split and
        /// spare gets overall × (1 + increase), e.g. 10 barg × 1.05 = 10.5 barg.
        /// excludeOverallModel skips a split entry that is the overall model itself.
        /// </summary>
        public void UpdatePRDSetPressures(bool recalculateOnChange=true, bool excludeOverallModel=false)
        {
            for (int i = 0; i <= mSplitPRDModels.Count - 1; i += 1)
            {
                if (!(excludeOverallModel && (SplitPRDModels[i] == OverallPRDModel)))
                {
                    SplitPRDModels[i][recalculateOnChange] = mOverallPRDModel[true] * (1 + mSplitSetPressInc[i]);
                }
            }
            for (int i = 0; i <= mSparePRDModels.Count - 1; i += 1)
            {
                SparePRDModels[i][recalculateOnChange] = mOverallPRDModel[true] * (1 + mSpareSetPressInc[i]);
            }
        }

        /// <summary>
        /// Returns percent (fraction × 100), e.g. 0.05 gives 5, or NaN for an index outside the
        /// split list.
        /// </summary>
        public double get_SplitSetPressureIncrease(int iPRD, bool suppressRatingCalc = false)
        {
            double retVal = double.NaN;
            if (iPRD >= 0 & iPRD < mSplitPRDModels.Count)
            {
                retVal = mSplitSetPressInc[iPRD] * 100;
            }

            return retVal;
        }

        /// <summary>
        /// value is a percent. As a fraction rounded to six places it must lie between the
        /// increases of the neighbouring splits, which keeps the list ordered low to high: with
        /// neighbours at 0 % and 10 %, 12 % is refused with a message box and nothing changes. On
        /// success the device set pressure moves first, then the stored fraction, and rating is
        /// redone with false so an API arrangement is not re-applied over the value just entered.
        /// </summary>
        public void set_SplitSetPressureIncrease(int iPRD, [OptionalAttribute, DefaultParameterValueAttribute(false)] bool suppressRatingCalc, double value)
        {
            if (iPRD >= 0 & iPRD < mSplitPRDModels.Count)
            {
                bool okToChange = true;
                double newValue = Math.Round(value / 100, 6, MidpointRounding.AwayFromZero);
                if (iPRD > 0 && newValue < Math.Round(mSplitSetPressInc[iPRD - 1], 6, MidpointRounding.AwayFromZero))
                {
                    okToChange = false;
                }
                if (iPRD < mSplitPRDModels.Count - 1 && newValue > Math.Round(mSplitSetPressInc[iPRD + 1], 6, MidpointRounding.AwayFromZero))
                {
                    okToChange = false;
                }

                if (okToChange)
                {
                    SplitPRDModels[iPRD][true] = mOverallPRDModel[true] * (1 + newValue);
                    mSplitSetPressInc[iPRD] = newValue;
                    if (!suppressRatingCalc)
                    {
                        CalculateRating(false);
                    }
                    
                    NotifyOnlyPropertyChanged("SplitSetPressureIncrease");
                }
                else
                {
                    MessageBox.Show(FormResource.PRDSystem_SetPressIncrease, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        /// <summary>
        /// This function is called internally after the sizing case model has changed.  In that case no
        /// external trigger is available to notify listeners of the set pressure changes.
        /// </summary>
        public void UpdateSplitOverpressures(PSVScenarioModel refScenario, bool notify = true)
        {
            // Only overall scenarios are handled. Starting at index 1 skips the overall model when
            // it is the first split entry, so only per-device copies of the scenario are told that
            // their valve pressure changed.
            if (OverallScenarioModels.Contains(refScenario) == true)
            {
                var st = (SplitPRDModels.Any() && SplitPRDModels[0] == OverallPRDModel) ? 1 : 0;
                
                for (int ipsv = st, loopTo = mSplitPRDModels.Count - 1; ipsv <= loopTo; ipsv += 1)
                {
                    SplitPRDModels[ipsv].GetScenarioModel(refScenario)?.ValvePressureChanged(notify);
                }

                for (int ispare = 0, loopTo1 = mSparePRDModels.Count - 1; ispare <= loopTo1; ispare += 1)
                {
                    SparePRDModels[ispare].GetScenarioModel(refScenario)?.ValvePressureChanged(notify);
                }
            }
        }

        public double get_SpareSetPressureIncrease(int iPRD)
        {
            double retVal = double.NaN;
            if (iPRD >= 0 & iPRD < mSparePRDModels.Count)
            {
                retVal = mSpareSetPressInc[iPRD] * 100;
            }

            return retVal;
        }

        /// <summary>
        /// Percent in, stored as a fraction; unlike splits there is no ordering check or rounding
        /// and no rating recalculation.
        /// </summary>
        public void set_SpareSetPressureIncrease(int iPRD, double value)
        {
            if (iPRD >= 0 & iPRD < mSparePRDModels.Count)
            {
                double newValue = value / 100.0;
                SparePRDModels[iPRD][true] = mOverallPRDModel[true] * (1 + newValue);
                mSpareSetPressInc[iPRD] = newValue;
                
                NotifyOnlyPropertyChanged("SpareSetPressureIncrease");
            }
        }


        /// <summary>
        /// Spares get zero sizing relief flow. With real splits each valve gets the overall sizing
        /// flow times its split fraction, e.g. 100 × 0.4 = 40, while each rupture disk gets the
        /// full overall flow; a device whose kind differs from the overall model's is left
        /// unchanged.
        /// </summary>
        public void UpdatePRDRelFlows()
        {
            for (int i = 0; i <= mSparePRDModels.Count - 1; i += 1)
            {
                SparePRDModels[i].set_SizingCaseRelFlow(true, 0d);
            }
            if (mSplitPRDModels.Count >= 2)
            {
                for (int i = 0; i <= mSplitPRDModels.Count - 1; i += 1)
                {
                    if ((OverallPRDModel is PSVValveModel) & (mSplitPRDModels[i] is PSVValveModel))
                    {
                        PSVValveModel prd = (PSVValveModel)mSplitPRDModels[i];
                        PSVValveModel overall = (PSVValveModel)OverallPRDModel;
                        if (prd != null & overall != null)
                        {
                            prd.set_SizingCaseRelFlow(true, overall.get_SizingCaseRelFlow(true) * this.mFlowSplit[i]);
                        }
                    }
                    else if ((OverallPRDModel is RuptureDiskModel) & (mSplitPRDModels[i] is RuptureDiskModel))
                    {
                        mSplitPRDModels[i].set_SizingCaseRelFlow(true, OverallPRDModel.get_SizingCaseRelFlow(true));
                    }
                }
            }
        }

        /// <summary>
        /// Re-registers properties on each spare and split copy of refScenario after its scenario
        /// type changed; with real splits it also creates fire vessels on copies that need them for
        /// a fire case.
        /// </summary>
        public void UpdateSplitPRDsForScenarioTypeChange(PSVScenarioModel refScenario)
        {
            for (int i = 0; i <= mSparePRDModels.Count - 1; i += 1)
            {
                var scenModel = this.mSparePRDModels[i].GetScenarioModel(refScenario);
                if (scenModel != null)
                {
                    scenModel.RegisterProperties();
                }
            }
            if (mSplitPRDModels.Count >= 2)
            {
                for (int i = 0; i <= mSplitPRDModels.Count - 1; i += 1)
                {
                    var scenModel = this.mSplitPRDModels[i].GetScenarioModel(refScenario);
                    if (scenModel != null)
                    {
                        scenModel.RegisterProperties();
                    }
                }   

                CheckScenarioConsistency(refScenario);
            }
        }

        /// <summary>
        /// Validates the overall scenario and then each split and spare copy of it; devices without
        /// a copy are skipped by the null-conditional call.
        /// </summary>
        public void ValidateLineSizingMethod(PSVScenarioModel refScenario)
        {
            refScenario.ValidateLineSizingMethod();

            foreach (var splitModel in mSplitPRDModels)
            {
                splitModel.GetScenarioModel(refScenario)?.ValidateLineSizingMethod();
            }

            foreach (var sparePation in mSparePRDModels)
            {
                sparePation.GetScenarioModel(refScenario)?.ValidateLineSizingMethod();
            }
        }
        #endregion
        
        #region Flow Split

        /// <summary>
        /// Returns percent, e.g. a stored 0.4 gives 40, or NaN for an index outside the split list.
        /// </summary>
        public double get_FlowSplit(int iPRD)
        {
            double retVal = double.NaN;
            if (iPRD >= 0 & iPRD < mSplitPRDModels.Count)
            {
                retVal = mFlowSplit[iPRD] * 100;
            }

            return retVal;
        }

        /// <summary>
        /// For valves the percent becomes a fraction applied to every overall scenario: each split
        /// copy's relief flow becomes the overall flow times the fraction, so 25 on an overall flow
        /// of 80 gives 20. Copies are only updated when the split valve has a sizing case, but the
        /// stored fraction changes anyway. For rupture disks value is ignored, the full sizing flow
        /// is copied and the fraction fixed at 1. DataChanged is raised for any index in range.
        /// </summary>
        public void set_FlowSplit(int iPRD, double value)
        {
            if (iPRD >= 0 & iPRD < mSplitPRDModels.Count)
            {
                if (mOverallPRDModel is PSVValveModel & mSplitPRDModels[iPRD] is PSVValveModel)
                {
                    //set relief flow in proportion
                    var prd = (PSVValveModel)mSplitPRDModels[iPRD];
                    var overall = (PSVValveModel)mOverallPRDModel;
                    var splitamount = value / 100.0;
                    if (prd != null && overall != null && prd.GetSizingCaseModel() != null)
                    {
                        foreach(PSVScenarioModel scen in overall.ScenarioModels)
                        {
                            var prdscen = prd.GetScenarioModel(scen);
                            if (prdscen != null)
                            {
                                prdscen.set_RelFlow(true, scen.get_RelFlow(true) * splitamount);
                                prdscen.FlowFraction = splitamount;
                            }
                        }
                    }

                    this.mFlowSplit[iPRD] = splitamount;
                }
                else if (mOverallPRDModel is RuptureDiskModel & mSplitPRDModels[iPRD] is RuptureDiskModel)
                {
                    //set relief flow equally, rupture disks don't have area to select
                    mSplitPRDModels[iPRD].set_SizingCaseRelFlow(true, mOverallPRDModel.get_SizingCaseRelFlow(true));
                    this.mFlowSplit[iPRD] = 1;
                }

                if (DataChangedEvent != null)
                {
                    DataChangedEvent();
                }
            }
        }

        /// <summary>
        /// Finds the device by reference and returns its stored fraction, not percent; a device
        /// that is not in the split list, such as a spare, gives NaN.
        /// </summary>
        public double GetStoredFlowSplit(PRDModel iPRDModel)
        {
            double retVal;

            for (int i = mSplitPRDModels.Count - 1; i >= 0; i += -1)
            {
                if (mSplitPRDModels[i] == iPRDModel)
                {
                    retVal = mFlowSplit[i];
                    return retVal;
                }
            }

            return double.NaN;
        }

        #endregion

        #region Flow And Orifice Amount Used

        /// <summary>
        /// Returns 0 rather than NaN when either index is outside the rating table, for example
        /// before the first CalculateRating.
        /// </summary>
        public double get_FlowAmountUsed(int iScenario, int iSplitPRD)
        {
            double retVal = 0;
            if (iScenario >= 0 & iScenario < mFlowAmountUsed.Count && iSplitPRD >= 0 & iSplitPRD < mFlowAmountUsed[iScenario].Count)
            {
                retVal = mFlowAmountUsed[iScenario][iSplitPRD];
            }

            return retVal;
        }

        /// <summary>
        /// There is no bounds check, so both indexes must be valid for OverallScenarioModels and
        /// the rating table. Example: 30 used of a relieving flow of 120 gives 0.25; zero or NaN
        /// relieving flow gives 0.
        /// </summary>
        public double get_FlowAmountOfTotalFraction(int iScenario, int iSplitPRD)
        {
            // mFlowAmountUsed is in weight/time. The scenario full_rate is also in weight/time. Therefore just a division

            double retVal = 0;
            double reliefingFlow = OverallScenarioModels[iScenario].get_RelievingFlow(true);
            if (!(reliefingFlow == 0 | double.IsNaN(reliefingFlow)))
            {
                retVal = mFlowAmountUsed[iScenario][iSplitPRD] / reliefingFlow;
            }

            return retVal;
        }

        /// <summary>
        /// Returns 0 when either index is outside the rating table.
        /// </summary>
        public double get_OrificeUsedFraction(int iScenario, int iSplitPRD)
        {
            double retVal = 0;
            if (iScenario >= 0 & iScenario < mOrificeUsedFrac.Count && iSplitPRD >= 0 & iSplitPRD < mOrificeUsedFrac[iScenario].Count)
            {
                retVal = mOrificeUsedFrac[iScenario][iSplitPRD];
            }

            return retVal;
        }

        /// <summary>
        /// Used fraction times the split device's effective orifice, e.g. 0.5 × 2 = 1; a split
        /// device without a sizing case gives NaN.
        /// </summary>
        public double get_OrificeUsedArea(int iScenario, int iSplitPRD)
        {
            double retVal;
            double selectedOrifice = SplitPRDModels[iSplitPRD].GetSizingCaseModel()?.EffectiveOrifice ?? double.NaN;

            retVal = mOrificeUsedFrac[iScenario][iSplitPRD] * selectedOrifice;
            return retVal;
        }

        /// <summary>
        /// Ratio of the split device's rated flow in its sizing case to the system's sizing
        /// relieving flow, e.g. 60 / 100 = 0.6; NaN without a system sizing case or when the
        /// relieving flow is zero or NaN.
        /// </summary>
        public double get_RatedFlowCapacity(int iSplitPRD)
        {
            double retVal = double.NaN;
            if (GetSizingCaseModel() != null)
            {
                double reliefingFlow = GetSizingCaseModel().get_RelievingFlow(true);
                if (!(reliefingFlow == 0d || double.IsNaN(reliefingFlow)))
                {
                    retVal = SplitPRDModels[iSplitPRD].GetSizingCaseModel().RatedFlow / reliefingFlow;
                }
            }

            return retVal;
        }
        #endregion

        /// <summary>
        /// With a single device this is the overall sizing case's selected orifice; with splits it
        /// sums each split sizing case's selected orifice and returns NaN as soon as one split has
        /// no sizing case.
        /// </summary>
        public double TotalSelectedArea
        {
            get
            {
                if (GetSizingCaseModel() == null)
                {
                    return double.NaN;
                }
                else if (SplitPRDModels.Count == 1)
                {
                    return OverallPRDModel.GetSizingCaseModel().SelectOrifice;
                }
                else
                {
                    double retVal = 0.0;
                    foreach (PRDModel prd in SplitPRDModels)
                    {
                        if (prd != OverallPRDModel)
                        {
                            PSVScenarioModel scenarioModel = prd.GetSizingCaseModel();
                            if (scenarioModel == null)
                            {
                                return double.NaN;
                            }
                            retVal = retVal + scenarioModel.SelectOrifice;
                        }
                    }
                    return retVal;
                }
            }
        }

        /// <summary>
        /// Turning the arrangement on applies it at once; turning it off keeps the current
        /// increases and flow splits. DataChanged is raised for either real change.
        /// </summary>
        public bool IsUsingAPIArrangement
        {
            get
            {
                return GetProperty<bool>(s_APIArrangement);
            }
            set
            {
                bool temp = IsUsingAPIArrangement;
                if (value != temp)
                {
                    SetProperty<bool?>(s_APIArrangement, value);
                    if (value)
                    {
                        UseAPIArrangement();
                    }

                    if (DataChangedEvent != null)
                    {
                        DataChangedEvent();
                    }
                }
            }
        }


        public string RatingNotes
        {
            get
            {
                return GetProperty<string>(s_RatingNotes);
            }
            set
            {
                SetProperty(s_RatingNotes, value);
            }
        }
        
        /// <summary>
        /// The first split entry counts as controlling; PRDInputChanged copies its device data into
        /// the overall model.
        /// </summary>
        public bool get_IsSplitPRDModelControlling(PRDModel SplitModel)
        {
            return (mSplitPRDModels.Count > 0) && (mSplitPRDModels[0] == SplitModel);
        }

        /// <summary>
        /// Rebuilds this system's summary-form messages from scratch on every call: input
        /// consistency, sizing-case size, and for real splits the rating result and flow-split
        /// total. Each split device then refreshes its own messages, and the result is sent to the
        /// simulator and announced.
        /// </summary>
        private void UpdatePRDSystemMessages()
        {
            ClearPRDSystemMessages();            

            // Messages for invalid input
            if (!Double.IsNaN(get_OperPress(true)) & !Double.IsNaN(DesignPress) && ValueExceeds(get_OperPress(true), this.DesignPress))
            {
                AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OperPressTooHigh);
            }
            if (!Double.IsNaN(this[true]) & !Double.IsNaN(DesignTemp) && ValueExceeds(this[true], this.DesignTemp))
            {
                AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.OperTempTooHigh);
            }
            if (SplitPRDModels.Count == 1 && !Double.IsNaN(DesignPress) && mOverallPRDModel[true] > this.DesignPress)
            {
                AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.PRD_SetGreatThanDesPress);
            }
            if (OverallScenarioModels.Count < 1 & SplitPRDModels.Count > 1)
            {
                AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.NoEmergencyScenario);
            }

            // The sizing case should need the largest orifice, so a warning is raised when any
            // overall scenario's positive calculated orifice exceeds it; NaN and non-positive
            // orifices are ignored.
            if (GetSizingCaseModel() != null)
            {
                double maxOrificeRequired = 0;
                foreach (PSVScenarioModel scenario in OverallScenarioModels)
                {
                    if (!(double.IsNaN(scenario.get_CalcOrifice(true)) | scenario.get_CalcOrifice(true) <= 0.0d))
                {
                        if (scenario.get_CalcOrifice(true) > maxOrificeRequired)
                        {
                            maxOrificeRequired = scenario.get_CalcOrifice(true);
                        }
                    }
                }

                if (GetSizingCaseModel().get_CalcOrifice(true) < maxOrificeRequired)
                {
                    AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.SizingCaseNotLargest);
                }

                if (SplitPRDModels.Count > 1)
                {
                    if (IsRatingCalculationReady())
                    {
                        // The sizing case's position among the overall scenarios is the scenario
                        // index the capacity checks expect; IsRatingCalculationReady has already
                        // required a sizing case to exist.
                        int sizingcaseindex = 0;
                        foreach(PSVScenarioModel scen in OverallPRDModel.ScenarioModels)
                        {
                            if (scen.IsSizingCase)
                            {
                                break;
                            }
                            sizingcaseindex += 1;
                        }
                        // Undersizing is an error and, when present, suppresses the weaker
                        // capacity warning.
                        if (!IsPRDSystemSizedOK(sizingcaseindex))
                        {
                            AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelError, FormResource.PRDSystem_SystemUndersized);
                        }
                        else if (!this.IsPRDSystemCapacityOK(sizingcaseindex))
                        {
                            AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.PRDSystem_CapacityWarning);
                        }
                    }

                    if (!this.IsFlowSplitNormalized())
                    {
                        AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, FormResource.warn_MultiValve_NormFlowSplit);
                    }
                }
            }

            // check if valve liftshaft is overloaded
            foreach (PRDModel childPRD in SplitPRDModels)
            {
                childPRD.UpdateValveMessages();
            }

            SendSimulatorStatusMessages();

            NotifyPRDSystemMessagesPropertyChanged();
        }
        
        public void AddPRDSystemMessage(PSVMessage.MessageLevelEnum level, string message, PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationSummaryForm)
        {
            mPRDSystemMessages.AddMessage(level, message, this, location);
        }

        /// <summary>
        /// Sends this system's own messages to the host numbered from 1; when the message chosen
        /// for display comes from a split device it follows as the next number, so two own messages
        /// and one device message go out as 1, 2 and 3.
        /// </summary>
        public void SendSimulatorStatusMessages()
        {
            int index = 0;
            var messages = mPRDSystemMessages.ObjectMessages(this);
            foreach (PSVMessage message in messages)
            {
                index++;
                string statusCommand = Simulator.PSVCommands.PSVAddStatus(message.MessageLevel.ToString(), index, message.Message);
                CxsCaseHelper.MyDataProvider.InvokeAction(Datapath, "SendMessage", false, new object[] { statusCommand });
            }
            PSVMessage preferredMessage = GetDisplayMessage();
            if (preferredMessage != null && (preferredMessage.RefObject != this))
            {
                string statusCommand = Simulator.PSVCommands.PSVAddStatus(preferredMessage.MessageLevel.ToString(), index + 1, preferredMessage.Message);
                CxsCaseHelper.MyDataProvider.InvokeAction(Datapath, "SendMessage", false, new object[] { statusCommand });
            }
        }

        /// <summary>
        /// Clears this system's messages at the given location and tells the simulator to drop the
        /// status messages it was sent.
        /// </summary>
        public void ClearPRDSystemMessages(PSVMessage.MessageLocationEnum location = PSVMessage.MessageLocationEnum.LocationSummaryForm)
        {
            mPRDSystemMessages.ClearMessages(this, location);
            TellSimulatorForgetMessages();
        }
        
        /// <summary>
        /// LevelOK when there is no message; unlike PRDSystemMessages it does not rebuild the
        /// messages first.
        /// </summary>
        public PSVMessage.MessageLevelEnum PRDSystemMessageLevel
        {
            get
            {
                if (!Information.IsNothing(mPRDSystemMessages))
                {
                    var _msg = GetDisplayMessage();
                    if (_msg != null) return _msg.MessageLevel;
                }
                return PSVMessage.MessageLevelEnum.LevelOK;
            }
        }

        /// <summary>
        /// Reading this rebuilds all messages and sends them to the host as a side effect, so every
        /// read repeats that work.
        /// </summary>
        public string PRDSystemMessages
        {
            get
            {
                UpdatePRDSystemMessages();
                if (!Information.IsNothing(mPRDSystemMessages))
                {
                    var _msg = GetDisplayMessage();
                    if (_msg != null) return _msg.Message;
                }
                return null;
            }
        }

        /// <summary>
        /// Starts from this system's highest message and replaces it only with a split device
        /// message of strictly higher level, prefixed with the device name; on equal levels the
        /// earlier message is kept. Spare device messages are not considered.
        /// </summary>
        public PSVMessage GetDisplayMessage()
        {
            PSVMessage preferredMsg = mPRDSystemMessages.GetHighestLevelMessage(this);
            foreach (PRDModel pModel in SplitPRDModels)
            {
               var msg = pModel.GetDisplayMessage() as PSVMessage;
               if (msg != null && (msg.MessageLevel > PSVMessage.MessageLevelEnum.LevelOK))
               {
                   if (preferredMsg == null || (msg.MessageLevel > preferredMsg.MessageLevel))
                   {
                       // preface the PRD's name to indicate the source
                       string text = pModel.PRDName + ": " + msg.Message;
                       preferredMsg = new PSVMessage(msg.MessageLevel, text, msg.MessageLocation, msg.RefObject);
                   }
               }
            }
            return preferredMsg;
        }
        
        public void NotifyPRDSystemMessagesPropertyChanged()
        {
            NotifyOnlyPropertyChanged("PRDSystemMessages");
        }
        
#endregion
#region PRD Type, Overall, and Split PRD Models

        /// <summary>
        /// Runs only while there are no real split devices. It writes the new type to the host,
        /// builds a new overall model that keeps the old set pressure and its design-pressure link,
        /// moves every scenario to it, rebuilds the sole split entry and discards all spares, then
        /// publishes ActiveSafetyObjectChangedEvent and raises SystemTypeChanged, with scenario
        /// events frozen throughout.
        /// </summary>
        private void ChangeSystemType(_SYSTYPE newType)
        {
            if (SplitPRDModels.Count <= 1)
            {
                _FreezeAllScenarios();

                mSystemType = newType;

                uContainer.Resolve<IPSVMessager>();
                if (string.Equals(Host, "LANROVEX"))
                {
                    // The relief device type is written to the host simulator. For the "LANROVEX"
                    // host this goes to the valve's own input found from the stream path, and for
                    // other hosts to the "PRD Type" entry under the data path.
                    string prdTypeName = newType == _SYSTYPE.SYSTYPE_VALVE ? "PSV" : "RD";
                    // The valve name comes from the stream's input, and the type is written under
                    // the path found by cutting Datapath at ".Streams"; a Datapath without
                    // ".Streams" makes Substring throw.
                    string valveName = Conversions.ToString(CxsCaseHelper.MyDataProvider.BatchGet(Datapath + ".Input.PSVALVE", "value", (string)null));
                    CxsCaseHelper.MyDataProvider.BatchSet(Datapath.Substring(0, Datapath.IndexOf(".Streams")) + ".PSValve." + valveName + ".Input.PRDTYPE", "value", (string)null, prdTypeName);
                }
                else
                {
                    string cxsPath = Datapath + ".PRD Type";
                    CxsCaseHelper.MyDataProvider.BatchSet(cxsPath, "value", (string)null, newType);
                }

                var oldPRD = mOverallPRDModel;
                bool isSetPress = oldPRD.get_IsSetPressFromDesign(true);
                double _SetPress = oldPRD[true];

                Model.ReliefDeviceType.Specify(newType, new models.UserSpecifier());

                models.ReliefDevice _totalOrifice = Model.SelectedReliefDeviceConfiguration.TotalOrifice;
                var newPRD = CreateOverallPRD(ref _totalOrifice);
                Model.SelectedReliefDeviceConfiguration.TotalOrifice = _totalOrifice;

                newPRD.set_IsSetPressFromDesign(false, isSetPress);
                newPRD.UpdateSetPressure(_SetPress);

                // ToList snapshots the old list so it can be cleared afterwards; each scenario is
                // re-pointed at the new device and its sizing method is rechecked for the new
                // type.
                foreach (PSVScenarioModel scen in oldPRD.ScenarioModels.ToList())
                {
                    newPRD.ScenarioModels.Add(scen);
                    scen.SetPrdType(newType);
                    scen.UpdateModelReference(newPRD);
                    scen.ValidateSizingMethod();   // need to adjust from conv/BB for valves only
                }

                oldPRD.ScenarioModels.Clear();

                // Clearing the split list first makes CreateSplitPRD take its empty-list path and
                // insert the new overall model as the only entry.
                mSplitPRDModels.Clear();
                CreateSplitPRD();

                foreach (PRDModel spiral in SparePRDModels)
                {
                    spiral.UnlinkScenarios();
                    spiral.ScenarioModels.Clear();
                    spiral.Delete();
                }
                mSparePRDModels.Clear();     // don't transfer spares, these will be recreated.

                _UnfreezeAllScenarios();

                var dataModel = Model.DataModel;
                // The retained objects sent with the event are the system's data object and that
                // of its sole split entry, which is now the new overall model.
                var retained = new List<object>() { dataModel, mSplitPRDModels[0].Model.DataModel } ;

                uContainer.Parent.Resolve<IEventAggregator>().GetEvent<ActiveSafetyObjectChangedEvent>().
                    Publish(new ActiveSafetyObjectChangedEventArgs(retained, Model.DataModel));


                SystemTypeChangedEvent?.Invoke();
            }
        }

        /// <summary>
        /// When rd is null or the stored device type differs from mSystemType, a new relief device
        /// is created, made the configuration's total orifice and returned through ref, and the new
        /// model defaults to taking its set pressure from design pressure. An existing rd keeps its
        /// stored settings. The new model replaces mOverallPRDModel but is not added to the split
        /// list here.
        /// </summary>
        public PRDModel CreateOverallPRD(ref models.ReliefDevice rd)
        {
            bool doSetRd = rd == default(models.ReliefDevice) || (Model.ReliefDeviceType.Value.HasValue && Model.ReliefDeviceType.Value != this.mSystemType);
            if (doSetRd)
            {
                rd = Model.CreateReliefDevice(mSystemType);
                Model.SelectedReliefDeviceConfiguration.TotalOrifice = rd;
            }

            switch (mSystemType)
            {
                case _SYSTYPE.SYSTYPE_VALVE:
                    mOverallPRDModel = new PSVValveModel(uContainer);
                    break;
                case _SYSTYPE.SYSTYPE_RUPTDISK:
                    mOverallPRDModel = new RuptureDiskModel(uContainer);
                    break;
            }
            {
                var withBlock = mOverallPRDModel;
                PsvKey dbkey = null;
                withBlock.Initialize(ref dbkey, this.Datapath, this, rd);
                
                if (doSetRd)
                {
                    mOverallPRDModel.set_IsSetPressFromDesign(false, true);
                }
            }

            return mOverallPRDModel;
        }

        /// <summary>
        /// Copies set pressure, design-pressure link, constant back pressure and, for valves, type,
        /// material, rupture disk and Kc from source to target, writing numeric values only when
        /// they differ; nothing happens when either model is null.
        /// </summary>
        private void CopyPRDData(ref PRDModel targetPRD, ref PRDModel sourcePRD)
        {
            if ((targetPRD != null & sourcePRD != null))
            {
                if (!Common.IsSameValue(targetPRD[true], sourcePRD[true]))
                {
                    targetPRD[true] = sourcePRD[true];
                }
                if (targetPRD.get_IsSetPressFromDesign(true) != sourcePRD.get_IsSetPressFromDesign(true))
                {
                    targetPRD.set_IsSetPressFromDesign(false, sourcePRD.get_IsSetPressFromDesign(true));
                }
                if (!Common.IsSameValue(targetPRD.ConstBackPress, sourcePRD.ConstBackPress))
                {
                    targetPRD.ConstBackPress = sourcePRD.ConstBackPress;
                }
                if (mSystemType == _SYSTYPE.SYSTYPE_VALVE)
                {
                    PSVValveModel target = (PSVValveModel)targetPRD;
                    PSVValveModel source = (PSVValveModel)sourcePRD;
                    if (target != null & source != null)
                    {
                        target.ValveType = source.ValveType;
                        target.ValveMaterial = source.ValveMaterial;
                        target.RuptDisk = source.RuptDisk;
                        if (!Common.IsSameValue(target.Coeff_Kc, source.Coeff_Kc))
                        {
                            target.Coeff_Kc = source.Coeff_Kc;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the flag that stops this class publishing SystemUpdatedEvent, and increments the
        /// publication freeze counter of every overall scenario and every split device scenario;
        /// the overall model is skipped in the split loop so its scenarios are counted once.
        /// </summary>
        private void _FreezeAllScenarios()
        {
            _IsFrozenForUpdates = true;

            foreach (PSVScenarioModel scen in OverallPRDModel.ScenarioModels)
            {
                scen.FreezeEventPublication++;
            }

            foreach (PRDModel prd in SplitPRDModels)
            {
                if (prd != OverallPRDModel)
                {
                    foreach (PSVScenarioModel scen in prd.ScenarioModels)
                    {
                        scen.FreezeEventPublication++;
                    }
                }
            }
        }

        /// <summary>
        /// Resets every counter to zero rather than decrementing, so one call ends all earlier
        /// freezes on those scenarios; it then publishes one SystemUpdatedEvent for the whole
        /// system before lowering the flag. Spare scenarios are touched by neither method.
        /// </summary>
        private void _UnfreezeAllScenarios()
        {
            foreach (PSVScenarioModel scen in OverallPRDModel.ScenarioModels)
            {
                scen.FreezeEventPublication = 0;
            }

            foreach (PRDModel prd in SplitPRDModels)
            {
                foreach (PSVScenarioModel scen in prd.ScenarioModels)
                {
                    scen.FreezeEventPublication = 0;
                }
            }

            uContainer.Parent.Resolve<IEventAggregator>().GetEvent<SystemUpdatedEvent>().
                        Publish(new SystemUpdatedEventArgs(Model.DataModel));

            _IsFrozenForUpdates = false;
        }
        
        /// <summary>
        /// Three paths: with an empty list the overall model becomes the only entry; with only the
        /// overall model, a first real split copying its data replaces it before a second is added;
        /// otherwise one more split is appended. A rupture disk system that already has an entry
        /// gets a warning and null. New increase and flow entries are appended so both lists stay
        /// parallel.
        /// </summary>
        public PRDModel CreateSplitPRD()
        {
            PRDModel retVal;
            if (mSystemType == _SYSTYPE.SYSTYPE_RUPTDISK & SplitPRDModels.Count > 0)
            {
                String msg = "Splitting rupture disks is not allowed.";
                AddPRDSystemMessage(PSVMessage.MessageLevelEnum.LevelWarning, msg);
                retVal = null;
            }
            else
            {
                PRDModel newSplitPRDModel = null;

                if (mSplitPRDModels.Count == 0)
                {
                    newSplitPRDModel = mOverallPRDModel;
                    mSplitPRDModels.Add(newSplitPRDModel);
                    newSplitPRDModel.PropertyChanged += _PrdPropertyChanged;
                }
                else
                {
                    _FreezeAllScenarios();

                    if (mSplitPRDModels.Count == 1)
                    {
                        if (this.SystemType == _SYSTYPE.SYSTYPE_VALVE)
                        {
                            ((PSVValveModel)mOverallPRDModel).IsRestrictedLift = false;
                        }

                        //this is the path to follow only when a single PRD object already exists
                        //we must update the total orifice with no calculations and then add a new empty PRD
                        mSplitPRDModels.Remove(mOverallPRDModel);
                        mOverallPRDModel.PropertyChanged -= _PrdPropertyChanged;

                        models.ReliefDevice prdObj = Model.CreateReliefDevice(mSystemType);

                        var firstSplitPRDModel = AddSplitPRDModel(prdObj);
                        // The first split inherits the overall device's set pressure and valve
                        // settings, and takes over the increase and flow entries at index 0 that
                        // belonged to the overall entry, so the 100 % flow split set here lands at
                        // index 0.
                        CopyPRDData(ref firstSplitPRDModel, ref mOverallPRDModel);

                        if (!IsUsingAPIArrangement)
                        {
                            set_FlowSplit(SplitPRDModels.Count - 1, 100.0); // Default the new PRD to flow split of 100%
                        }

                        firstSplitPRDModel.Suffix = GetUniqueSplitSuffix();

                        DisplayedReliefDevice = firstSplitPRDModel;

                    }

                    models.ReliefDevice normalPRD = Model.CreateReliefDevice(mSystemType);

                    newSplitPRDModel = AddSplitPRDModel(normalPRD);
                    newSplitPRDModel.Suffix = GetUniqueSplitSuffix();

                    // The new device starts with the last device's increase so that its entry
                    // exists before set_SplitSetPressureIncrease indexes it below.
                    double lastValue = mSplitSetPressInc.Last<double>();
                    mSplitSetPressInc.Add(lastValue);
                    mFlowSplit.Add(0d);   // empty list needed here to recall the pressures and do the iteration process

                    if (IsUsingAPIArrangement)
                    {
                        this.UseAPIArrangement(true);
                    }
                    else
                    {
                        // Without the API arrangement the new split takes no flow, and its
                        // increase is 5 % for the second device or a copy of the previous device's
                        // increase after that, e.g. 0 %, 5 %, 5 %.
                        set_FlowSplit(SplitPRDModels.Count - 1, 0.0);

                        if (mSplitPRDModels.Count == 2)
                        {
                            set_SplitSetPressureIncrease(SplitPRDModels.Count - 1, false, 5);
                        }
                        else
                        {
                            set_SplitSetPressureIncrease(SplitPRDModels.Count - 1, false, get_SplitSetPressureIncrease(SplitPRDModels.Count - 2, false));
                        }
                    }

                    // Creates the new device's scenario copies and gives it the sizing case before
                    // rating; rating then runs without re-applying the API arrangement.
                    RecallFixUpSplitScenarioModels(true);

                    CalculateRating(false);

                    _UnfreezeAllScenarios();
                }

                if (SplitModelCountChangedEvent != null)
                {
                    SplitModelCountChangedEvent();
                }

                retVal = newSplitPRDModel;
            }
            
            return retVal;
        }
        

        private bool IsPRDSuffixUnique(string newSuffix)
        {
            foreach (PRDModel prd in AllPRDModels)
            {
                if (string.CompareOrdinal(prd.Suffix.ToUpper(), newSuffix.ToUpper()) == 0)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Starts at the letter whose position equals the split count minus one, so the second
        /// split gets B, and moves to the next letter until no device in AllPRDModels uses it,
        /// compared case-insensitively.
        /// </summary>
        private string GetUniqueSplitSuffix()
        {
            int retVal = mSplitPRDModels.Count - 1;
            string suffix = Strings.ChrW(65 + retVal).ToString();   // Character 65 = "A"

            while (!IsPRDSuffixUnique(suffix))
            {
                retVal++;
                suffix = Strings.ChrW(65 + retVal).ToString();
            }

            return suffix;
        }

        /// <summary>
        /// Combines a resource prefix with a letter starting at the spare count minus one;
        /// CreateSparePRD calls this after the spare was added, so the first spare gets A.
        /// </summary>
        private string GetUniqueSpareSuffix()
        {
            int spareCount = mSparePRDModels.Count - 1;
            string spareSuffix = FormResource.PRDSystem_SpareSuffix + " " + Strings.ChrW(65 + spareCount).ToString(); // Character 65 = "A"

            while (!IsPRDSuffixUnique(spareSuffix))
            {
                spareCount++;
                spareSuffix = FormResource.PRDSystem_SpareSuffix + " " + Strings.ChrW(65 + spareCount).ToString(); // Character 65 = "A"
            }

            return spareSuffix;
        }
        
        /// <summary>
        /// Creates a new PRD Model.  If parameters are not valid returns null
        /// </summary>
        /// <param name="rd"></param>
        /// <returns>a new PRD Model of correct type, or null</returns>
        public PRDModel AddSplitPRDModel(models.ReliefDevice rd)
        {
            // Scenario copies are created before the device is added to the split list and
            // handlers attached; the increase and flow lists are not extended here, so callers
            // must keep them parallel.
            PRDModel retVal = null;

            switch (mSystemType)
            {
                case _SYSTYPE.SYSTYPE_VALVE:
                    retVal = new PSVValveModel(uContainer);
                    break;
                case _SYSTYPE.SYSTYPE_RUPTDISK:
                    retVal = new RuptureDiskModel(uContainer);
                    break;
            }
            if (retVal != null)
            {
                {
                    var withBlock = retVal;
                    PsvKey dbkey = null;
                    withBlock.Initialize(ref dbkey, this.Datapath, this, rd);

                    CreateSplitAndSpareScenarios(retVal);

                    mSplitPRDModels.Add(retVal);

                    retVal.PropertyChanged += _PrdPropertyChanged;
                }
            }
            return retVal;
        }
        
        /// <summary>
        /// Removes a split device and drops the last entries of the flow and increase lists. When
        /// one device would remain, it is deleted as well, the overall model becomes the sole entry
        /// again with a flow fraction of 1, and the display switches to it. With the API
        /// arrangement on, increases and flow splits are reapplied.
        /// </summary>
        public void DeleteSplitPRD(ref PRDModel splitPRD)
        {
            _FreezeAllScenarios();

            var scen = splitPRD.GetSizingCaseModel();
            if (scen != null)
            {
                scen.BaseModelChanged -= OnSplitScenarioChanged;
            }

            mFlowSplit.RemoveAt(this.mSplitPRDModels.Count - 1);
            mSplitSetPressInc.RemoveAt(mSplitPRDModels.Count - 1);

            mSplitPRDModels.Remove(splitPRD);
            splitPRD.PropertyChanged -= _PrdPropertyChanged;

            splitPRD.Delete();

            if (mSplitPRDModels.Count == 1)
            {
                PRDModel lastPRDModel = mSplitPRDModels[0];
                mSplitPRDModels.Remove(lastPRDModel);
                lastPRDModel.PropertyChanged -= _PrdPropertyChanged;

                lastPRDModel.Delete();
                
                mSplitPRDModels.Add(mOverallPRDModel);
                mOverallPRDModel.PropertyChanged += _PrdPropertyChanged;

                mFlowSplit[0] = 1;
                
                DisplayedReliefDevice = OverallPRDModel;
            }

            if (IsUsingAPIArrangement)
            {
                UseAPIArrangement(false);
            }

            _UnfreezeAllScenarios();

            if (SplitModelCountChangedEvent != null)
            {
                SplitModelCountChangedEvent();
            }
        }

        /// <summary>
        /// Adds a device to the stored spare list, builds its model and scenario copies, copies the
        /// overall device's settings, and starts it at a 0 % increase, i.e. at the overall set
        /// pressure; its new scenario copies start with zero relief flow.
        /// </summary>
        public PRDModel CreateSparePRD()
        {
            _FreezeAllScenarios();

            models.ReliefDevice reliefDevice = Model.CreateReliefDevice(mSystemType);
            Model.SelectedReliefDeviceConfiguration.SpareReliefDevices.Add(reliefDevice);

            PRDModel retVal = AddSparePRDModel(reliefDevice);

            if (!Information.IsNothing(retVal))
            {
                CopyPRDData(ref retVal, ref mOverallPRDModel);
                retVal.IfSpare = true;
                retVal.Suffix = GetUniqueSpareSuffix();
                mSpareSetPressInc.Add(0d);
                set_SpareSetPressureIncrease(SparePRDModels.Count - 1, 0d);

                RecallFixUpSpareScenarioModels(true);

                if (SplitModelCountChangedEvent != null)
                {
                    SplitModelCountChangedEvent();
                }
            }

            _UnfreezeAllScenarios();

            return retVal;
        }

        
        /// <summary>
        /// Ensures each spare has a copy of every overall scenario, with change handlers. For a new
        /// spare the copies are frozen, take the sizing case, and get zero relief flow and flow
        /// fraction. The flag blocks orifice copying while copies are created and is cleared in
        /// finally even when creation throws.
        /// </summary>
        public void RecallFixUpSpareScenarioModels(bool isForNewPrd = false)
        {
            _isCreatingScenarioModels = true;
            try
            {
                int i = 0;
                foreach (PRDModel sparePrd in SparePRDModels)
                {
                    foreach (PSVScenarioModel ratingOrSmScenario in OverallScenarioModels)
                    {
                        PSVScenarioModel scen = _GetOrCreateModelForExistingRatingScenario(sparePrd, ratingOrSmScenario, true, isForNewPrd);

                        if (scen != null && scen.IsSizingCase)
                        {
                            if (isForNewPrd)
                            {
                                sparePrd.Model.SetSizingCase(scen.Model.ReliefScenario);
                            }                           
                        }

                        if (isForNewPrd && scen != null)
                        {
                            scen.set_RelFlow(true, 0);
                            scen.FlowFraction = 0;
                        }

                    }
                    i += 1;
                }
            }
            finally
            {
                _isCreatingScenarioModels = false;
            }
        }

        /// <summary>
        /// Unlike AddSplitPRDModel, no PropertyChanged handler is attached, so spare property
        /// changes do not reach _PrdPropertyChanged.
        /// </summary>
        public PRDModel AddSparePRDModel(models.ReliefDevice rd)
        {
            PRDModel retValue = null;

            switch (mSystemType)
            {
                case _SYSTYPE.SYSTYPE_VALVE:
                    retValue = new PSVValveModel(uContainer);
                    break;
                case _SYSTYPE.SYSTYPE_RUPTDISK:
                    retValue = new RuptureDiskModel(uContainer);
                    break;
            }
            if (retValue != null)
            {
                
                {
                    var withBlock = retValue;
                    PsvKey dbkey = null;
                    withBlock.Initialize(ref dbkey, this.Datapath, this, rd);

                    CreateSplitAndSpareScenarios(retValue);

                    mSparePRDModels.Add(retValue);
                }
            }
            return retValue;
        }

        /// <summary>
        /// Scenario events are frozen around the removal so that the single SystemUpdatedEvent
        /// comes from _UnfreezeAllScenarios.
        /// </summary>
        public void DeleteSparePRD(ref PRDModel sparePRD)
        {
            _FreezeAllScenarios();
            if (sparePRD.Model.ModelKey != default(Guid))
            {
                mSpareSetPressInc.RemoveAt(mSparePRDModels.Count - 1);

                mSparePRDModels.Remove(sparePRD);
                sparePRD.Delete();
            }

            _UnfreezeAllScenarios();

            if (SplitModelCountChangedEvent != null)
            {
                SplitModelCountChangedEvent();
            }
        }
        public PSVScenarioModel GetSizingCaseModel()
        {
            return this.OverallPRDModel.GetSizingCaseModel();
        }

        /// <summary>
        /// Changing the sizing case recreates the rating models, which recomputes flow splits from
        /// relief flows, so the stored flow splits and selected orifice names are saved first and
        /// put back afterwards. The sizing case is cleared before the new one is set, and each
        /// split device's scenarios are told of the change last; null clears the sizing case.
        /// </summary>
        public void SetSizingCaseModel(PSVScenarioModel sizingScenario)
        {
            if (!(object.ReferenceEquals(sizingScenario, GetSizingCaseModel())))
            {
                List<double> prevSplits = null;
                if (!IsUsingAPIArrangement)
                {
                    prevSplits = new List<double>(mFlowSplit);
                }

                List<string> prevSelectedOrifices = new List<string>();
                if (mSplitPRDModels.Count > 1)
                {
                    for (int i = 0, loopTo = mSplitPRDModels.Count - 1; i <= loopTo; i += 1)
                    {
                        prevSelectedOrifices.Add(mSplitPRDModels[i].GetSizingCaseModel()?.SelectedOrificeName);
                        // A split with no orifice name yet takes the new sizing scenario's
                        // selection.
                        if (string.IsNullOrEmpty(prevSelectedOrifices[i]))
                        {
                            prevSelectedOrifices[i] = sizingScenario?.SelectedOrificeName;
                        }
                    }
                }

                Model.SetSizingCase(null);

                models.ReliefScenario newSizingCase = null;
                if (sizingScenario != null)
                {
                    newSizingCase = sizingScenario.Model.ReliefScenario;
                    sizingScenario.EnsureLineSizingModelsExist();
                }
                Model.SetSizingCase(newSizingCase);

                // re-create rating calc models to ensure they match PrdConstraints in the DB
                CreateRatingCalcModels();

                if (!IsUsingAPIArrangement)
                {
                    for (int i = 0, loopTo1 = mFlowSplit.Count - 1; i <= loopTo1; i += 1)
                    {
                        set_FlowSplit(i, prevSplits[i] * 100d);
                    }
                }

                if (mSplitPRDModels.Count > 1)
                {
                    for (int i = 0, loopTo2 = mSplitPRDModels.Count - 1; i <= loopTo2; i += 1)
                    {
                        mSplitPRDModels[i].GetSizingCaseModel()?.SetSelectedValve(prevSelectedOrifices[i]);
                    }
                }

                foreach (PRDModel splitModel in mSplitPRDModels)
                {
                    foreach (PSVScenarioModel scen in splitModel.ScenarioModels)
                    {
                        scen.OnSizingCaseChanged();
                    }
                }
            }
        }

        /// <summary>
        /// With real splits each stored fraction is recomputed as device sizing flow over system
        /// sizing flow (40 / 100 = 0.4), line sizing is marked calculated on each device's sizing
        /// copy, and device relief flows are reapplied; a single device gets 1. Rating is then
        /// redone and spare sizing flows reset to zero. Nothing happens without a sizing case.
        /// </summary>
        protected void CreateRatingCalcModels()
        {
            PSVScenarioModel sizingModel = GetSizingCaseModel();
            if (sizingModel != null)
            {
                if (mSplitPRDModels.Count > 1)
                {
                    foreach (PRDModel splitPrd in mSplitPRDModels)
                    {
                        mFlowSplit[mSplitPRDModels.IndexOf(splitPrd)] = GetFlowSplit(splitPrd);

                        PSVScenarioModel scen = splitPrd.GetScenarioModel(sizingModel);
                        if (scen != null)
                        {
                            scen.set_IsLineSizingCalculated(true, true);
                        }
                    }
                    UpdatePRDRelFlows();
                }
                else
                {
                    mFlowSplit[0] = 1;
                }
                CalculateRating();
                foreach (PRDModel sparePrd in mSparePRDModels)
                {
                    sparePrd.set_SizingCaseRelFlow(true, 0);
                }
            }
        }

        /// <summary>
        /// Makes sure every split device has a copy of every overall scenario. In loaded cases a
        /// zero stored flow split is taken from the device's sizing-case FlowFraction, and new
        /// devices get the sizing case assigned. Non-sizing copies, and every copy of a new device,
        /// get relief flow equal to overall flow × split, e.g. 50 × 0.4 = 20. Spares get copies
        /// without handlers and zero sizing flow.
        /// </summary>
        public void RecallFixUpSplitScenarioModels(bool isForNewPrd = false)
        {
            if (mSplitPRDModels.Count > 1)
            {
                try
                {
                    _isCreatingScenarioModels = true;
                    int i = 0;
                    foreach (PRDModel splitPrd in mSplitPRDModels)
                    {
                        foreach (PSVScenarioModel ratingOrSmScenario in OverallScenarioModels)
                        {
                            PSVScenarioModel scen = _GetOrCreateModelForExistingRatingScenario(splitPrd, ratingOrSmScenario, true, isForNewPrd);

                            if (scen != null && scen.IsSizingCase)
                            {
                                if (IsUsingAPIArrangement)
                                {
                                    UseAPIArrangement(true);
                                }
                                else if (!isForNewPrd && mFlowSplit[i] == 0 && !double.IsNaN(scen.FlowFraction))
                                {
                                    // pick up the split fraction from the case for legacy cases
                                    mFlowSplit[i] = scen.FlowFraction;
                                }  

                                if (isForNewPrd)
                                {
                                    splitPrd.Model.SetSizingCase(scen.Model.ReliefScenario);
                                }
                            }

                            if (scen != null && (isForNewPrd || !scen.IsSizingCase))
                            {
                                scen.set_RelFlow(true, ratingOrSmScenario.get_RelFlow(true) * mFlowSplit[i]);
                                scen.FlowFraction = mFlowSplit[i];
                            }                           
                        }

                        i += 1;
                    }
                }
                finally
                {
                    _isCreatingScenarioModels = false;
                }

                // Runs after the flag is cleared, since the copy method does nothing while it is
                // set.
                _CopySizingCaseSelectedOrificeToAllScenarios();
            }
            else if (GetSizingCaseModel() != null)
            {
                // A single device takes the whole flow once a sizing case exists.
                mFlowSplit[0] = 1;
            }

            foreach (PRDModel sparePrd in SparePRDModels)
            {
                foreach (PSVScenarioModel ratingOrSmScenario in OverallScenarioModels)
                {
                    PSVScenarioModel scen = _GetOrCreateModelForExistingRatingScenario(sparePrd, ratingOrSmScenario, false, isForNewPrd);
                }
                sparePrd.set_SizingCaseRelFlow(false,0);
            }
        }

        /// <summary>
        /// Does nothing while scenario copies are being created. For each split device with a
        /// sizing case, the device's copy of every non-sizing overall scenario gets the orifice
        /// name chosen in that device's sizing case.
        /// </summary>
        private void _CopySizingCaseSelectedOrificeToAllScenarios()
        {
            if (!_isCreatingScenarioModels)
            {
                if (mSplitPRDModels.Count > 1)
                {
                    var sizingScenario = GetSizingCaseModel();
                    if (sizingScenario != null)
                    {
                        foreach (PRDModel splitPrd in this.mSplitPRDModels)
                        {
                            var sizeModel = splitPrd.GetSizingCaseModel();
                            if (sizeModel != null)
                            {
                                foreach (PSVScenarioModel scen in this.OverallScenarioModels)
                                {
                                    if (scen != sizingScenario)
                                    {
                                        splitPrd.GetScenarioModel(scen).SetSelectedValve(sizeModel.SelectedOrificeName);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the device's existing copy of scen or creates one backed by the PRD constraints
        /// stored on the relief scenario for this device; shouldFreezeUpdates increments the copy's
        /// freeze counter in both cases. A copy whose constraints were just created takes its data
        /// from scen; every new copy uses custom overpressure, takes scen's orifice when it is the
        /// sizing case without one, and gets the split handler if asked.
        /// </summary>
        private PSVScenarioModel _GetOrCreateModelForExistingRatingScenario(PRDModel prd, 
            PSVScenarioModel scen, bool shouldAddHandler, bool shouldFreezeUpdates)
        {
            PSVScenarioModel retVal;
            PSVScenarioModel prevScenario = prd.GetScenarioModel(scen);
            if (prevScenario != null)
            {
                if (shouldFreezeUpdates)
                {
                    prevScenario.FreezeEventPublication++;
                }
                retVal = prevScenario;
            }
            else
            {
                bool isScenarioNew = false;

                models.PrdConstraintsDefinition prdConstraints = scen.Model.ReliefScenario.GetOrCreatePrdConstraints(prd.Model, out isScenarioNew);

                PSVDBKey dbkey = new PSVDBKey(eRecordType.PrdConstraintsDefinition, prdConstraints.LegacyKey);

                PSVScenarioModel newScenario = prd.AddScenarioModel(dbkey, scen.PhysicalPropPkgFluid, scen.ScenarioName,
                                                                    prdConstraints, scen);

                if (shouldFreezeUpdates)
                {
                    newScenario.FreezeEventPublication++;
                }

                // if the scenario didn't have a PRD constraint in the DB, copy the data from SM or the RI (rating calc) - for legacy cases
                if (isScenarioNew)
                {
                    newScenario.CopyDataFrom(scen);
                }
                newScenario.UseCustomOverpressure = true;

                if (newScenario.IsSizingCase && string.IsNullOrEmpty(newScenario.SelectedOrificeName))
                {
                    newScenario.SetSelectedValve(scen.SelectedOrificeName);
                }

                if (shouldAddHandler)
                {
                    newScenario.BaseModelChanged += OnSplitScenarioChanged;
                }


                retVal = newScenario;
            }

            return retVal;
        }
      
        /// <summary>
        /// Valve: device sizing relief flow over system sizing relief flow. Rupture disk: 1 when
        /// the overall sizing flow is a number, otherwise NaN. Any exception, such as a missing
        /// sizing case, gives NaN.
        /// </summary>
        protected double GetFlowSplit(PRDModel prd)
        {
            double retVal;
            try
            {
                if (prd is PSVValveModel)
                {
                    retVal = prd.get_SizingCaseRelFlow(true) / GetSizingCaseModel().get_RelFlow(true);
                }
                else if (prd is RuptureDiskModel)
                {
                    if (!double.IsNaN(OverallPRDModel.get_SizingCaseRelFlow(true)))
                    {
                        retVal = 1.0d;
                    }
                    else
                    {
                        retVal = double.NaN;
                    }
                }
                else
                {
                    retVal = double.NaN;
                }
            }
            catch (Exception)
            {
                double dummy = double.NaN;
                retVal = dummy;
            }
            return retVal;
        }
        /// <summary>
        /// Null when no binding orifice scenario exists; otherwise the key of that scenario's
        /// constraints for the configuration's total-orifice device.
        /// </summary>
        public PSVDBKey GetSizingReliefLoadID()
        {
            return (Model.BindingOrificeScenario == null) ? null : new PSVDBKey(eRecordType.PrdConstraintsDefinition, this.Model.BindingOrificeScenario.PrdConstraints[Model.SelectedReliefDeviceConfiguration.TotalOrifice].LegacyKey);
        }
        
#endregion

#region Scenario Model Methods

        /// <summary>
        /// Splits on single spaces and resizes the result to exactly three parts, so missing parts
        /// are null and extra parts are dropped: "A B" gives A, B, null.
        /// </summary>
        private String[] SplitValveName(string concattedValveName)
        {
            String[] names = concattedValveName.Split(new char[] { ' ' });

            if (names.Count() != 3)
            {
                Array.Resize(ref names, 3);
            }
            return names;
        }

        /// <summary>
        /// The scenario is created on the overall device and then copied to every split and spare
        /// device while scenario events are frozen, so one update follows; the returned overall
        /// scenario gets the system's change handlers.
        /// </summary>
        public PSVScenarioModel CreateScenario(ref PSVSizingEngine.IPPPFluid fluid, string scenarioName, _SYSTYPE prdType)
        {
            _FreezeAllScenarios();
            
            var relScen = Model.CreateReliefScenario(null,null);

            // Also create rating calc models for all PRDs since all PrdConstraints should have equal set of scenarios
            PSVScenarioModel model = OverallPRDModel.CreateScenario(ref fluid, scenarioName, prdType, relScen);

            model.BaseModelChanged += ScenarioChanged;
            model.FireVesselCountChanged += OnScenarioFireVesselCountChanged;

            RecallFixUpSplitScenarioModels();
            RecallFixUpSpareScenarioModels();
            if (mSplitPRDModels.Count > 1 || mSparePRDModels.Count > 0)
            {
                UpdateSplitOverpressures(model, false);
            }
            
            CalculateRating();

            _UnfreezeAllScenarios();

            return model;
        }  

        /// <summary>
        /// Creates a device copy of masterScenario backed by the device's PRD constraints, copies
        /// its data, and refreshes phase and relief pressure. A non-sizing copy takes the device's
        /// current sizing orifice; a sizing copy becomes the device's sizing case.
        /// </summary>
        public void CreateSplitAndSpareScenario(PRDModel prdModel, PSVScenarioModel masterScenario)
        {
            var prdConstraints = masterScenario.Model.ReliefScenario.GetOrCreatePrdConstraints(prdModel.Model);

            // Only add scenarios to all prdmodels if they are not the OverallPRDModel
            // In this case OverallScenarios are created by the OverallPRDModel
            PSVScenarioModel splitScenarioModel = prdModel.AddScenarioModel(null, masterScenario.PhysicalPropPkgFluid, masterScenario.ScenarioName,
                                                                            prdConstraints, masterScenario);
            splitScenarioModel.UseCustomOverpressure = true;

            splitScenarioModel.CopyDataFrom(masterScenario);
            splitScenarioModel.UpdateOpPhase();
            splitScenarioModel.UpdateReliefPressure();
            splitScenarioModel.UpdateReliefPhase();

            // allows changing sizing case on the fly and preserve/maintain orifices from each valves
            if (!masterScenario.IsSizingCase && prdModel.GetSizingCaseModel() != null)
            {
                splitScenarioModel.SetSelectedValve(prdModel.GetSizingCaseModel().SelectedOrificeName);
            }

            splitScenarioModel.BaseModelChanged += OnSplitScenarioChanged;

            // If we are creating a split PRD then the specified scenario is the sizing scenario.
            if(masterScenario.IsSizingCase)
            {
                prdModel.Model.SetSizingCase(splitScenarioModel.Model.ReliefScenario);
            }
        }

        /// <summary>
        /// Runs only when the device already has a sizing case, and creates copies just for overall
        /// scenarios it has none of.
        /// </summary>
        public void CreateSplitAndSpareScenarios(PRDModel prdModel)
        {
            if (prdModel.GetSizingCaseModel() != null)
            {
                foreach(PSVScenarioModel masterScenario in OverallScenarioModels)
                {
                    var psv = prdModel.GetScenarioModel(masterScenario);
                    if (psv == null)   //since created a priori
                    {
                        CreateSplitAndSpareScenario(prdModel, masterScenario);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the scenario to the overall device; a non-sizing scenario also gets copies on every
        /// split and spare device that lacks one, while a sizing scenario is left for the split
        /// fix-up code.
        /// </summary>
        public PSVScenarioModel AddScenarioModel(PsvKey row, ref PSVSizingEngine.IPPPFluid fluid,
            models.PrdConstraintsDefinition prdConstraints, string scenarioName = "")
        {
            PSVScenarioModel retValue = OverallPRDModel.AddScenarioModel(row, fluid, scenarioName,prdConstraints,null);

            if (!retValue.IsSizingCase)
            {
                retValue.UpdateReliefPressure();

                foreach (PRDModel prdModel in SplitPRDModels)
                {
                    if (prdModel.GetScenarioModel(retValue) == null)
                    {
                        CreateSplitAndSpareScenario(prdModel, retValue);
                    }
                }

                foreach (PRDModel prdModel in SparePRDModels)
                {
                    if (prdModel.GetScenarioModel(retValue) == null)
                    {
                        CreateSplitAndSpareScenario(prdModel, retValue);
                    }
                }
            }

            retValue.BaseModelChanged += ScenarioChanged;
            retValue.FireVesselCountChanged += OnScenarioFireVesselCountChanged;
            return retValue;
        }
        
        public IList<PSVScenarioModel> OverallScenarioModels
        {
            get { return mOverallPRDModel.ScenarioModels; }
        }

        /// <summary>
        /// Searches overall scenarios first, then split device copies, by key; spares are not
        /// searched and null means no match.
        /// </summary>
        public PSVScenarioModel GetScenarioModel(PsvKey key)
        {
            foreach (PSVScenarioModel scen in OverallScenarioModels)
            {
                if (scen.DBKey == key) {
                    return scen;
                }
            }

            foreach(PRDModel prd in SplitPRDModels)
            {
                foreach (PSVScenarioModel scen in prd.ScenarioModels)
                {
                    if (scen.DBKey == key)
                    {
                        return scen;
                    }
                }
            }
            return null;
        }
       
        /// <summary>
        /// Detaches this class's handlers before each device deletes its scenarios, so no handler
        /// runs during the deletion.
        /// </summary>
        public void DeleteAllScenarios()
        {
            CleanEvents();
            foreach (PRDModel model in AllPRDModels)
            {
                model.DeleteAllScenarios();
            }
        }

        public void DisposeAllScenarios()
        {
            CleanEvents();
            foreach (PRDModel model in AllPRDModels)
            {
                foreach(PSVScenarioModel scenario in model.ScenarioModels)
                {
                    scenario.Dispose();
                }
            }
        }

        /// <summary>
        /// Device copies are deleted before the overall scenario, and the shared relief scenario
        /// data object is captured first because it is deleted last. With real splits, each copy's
        /// split handler is removed before the copy is deleted.
        /// </summary>
        public void DeleteScenario(ref PSVScenarioModel scenario)
        {
            if (scenario != null)
            {
                var scenModel = scenario.Model.ReliefScenario;     // for reference after deleting scenario
                if (mSplitPRDModels.Count > 1)
                {
                    foreach (PRDModel prdModel in mSplitPRDModels)
                    {
                        prdModel.GetScenarioModel(scenario).BaseModelChanged -= OnSplitScenarioChanged;
                        var psv = prdModel.GetScenarioModel(scenario);
                        prdModel.DeleteScenario(ref psv);
                    }
                }
                foreach (PRDModel prdModel in mSparePRDModels)
                {
                    var psv = prdModel.GetScenarioModel(scenario);
                    prdModel.DeleteScenario(ref psv);
                }

                OverallPRDModel.DeleteScenario(ref scenario);

                scenModel.Delete();
            }
        }

        /// <summary>
        /// Asks the host to duplicate the scenario, or to create a named one when the scenario
        /// belongs to another system, waits for it, and takes the last overall scenario as the new
        /// one. In the same system it is just recalculated; across systems it may become the sizing
        /// case and takes its fluid from the chosen stream and its name from NewScenarioName or the
        /// source. Returns null when the host call fails.
        /// </summary>
        public PSVScenarioModel DuplicateScenario(ref PSVScenarioModel scenario, string path, string NewScenarioName)
        {
            PSVScenarioModel retVal;

            if (path == null)
            {
                path = Datapath;
            }

            bool acrossComponent = scenario.PRDSystem.DBKey != DBKey;

            string cmd = Simulator.PSVCommands.PSVDuplicate_Scenario(scenario.DBKey);

            if (acrossComponent)
            {
                cmd = Simulator.PSVCommands.PSVCreate_Scenario(NewScenarioName);
            }

            if (!CxsCaseHelper.MyDataProvider.InvokeAction(path, "SendMessage", false, new object[] { cmd }).Succeeded)
            {
                retVal = null;
            }
            else
            {
                Simulator.PSVCommands.WaitForScenarioConstruction(OverallPRDModel);
                
                PSVScenarioModel newModel = OverallPRDModel.ScenarioModels.Last();
                newModel.CopyDataFrom(scenario);

                if (acrossComponent == false)
                {
                    newModel.Calculate_Force();
                }
                else
                {
                    if (scenario.IsSizingCase)
                    {
                        SetSizingCaseModel(newModel);
                        if (ScenarioDuplicatedEvent != null)
                        {
                            ScenarioDuplicatedEvent();
                        }
                    }

                    newModel.Fluid = newModel.ChosenStream;

                    if (string.IsNullOrEmpty(NewScenarioName))
                    {
                        if (!String.Equals(newModel.ScenarioName, scenario.ScenarioName))
                        {
                            newModel.ScenarioName = scenario.ScenarioName;
                        }
                    }
                    else
                    {
                        if (!String.Equals(newModel.ScenarioName, NewScenarioName))
                        {
                            newModel.ScenarioName = NewScenarioName;
                        }
                    }
                }

                retVal = newModel;
            }
            return retVal;
        }

        /// <summary>
        /// Reloads orifice settings, then clears the selection of any scenario whose orifice size
        /// is not in the size list for the system type before letting each scenario refresh its
        /// orifices.
        /// </summary>
        public void UpdateSelectedOrifices()
        {
            GetOrificeSettings();

            foreach (PRDModel prdModel in AllPRDModels)
            {
                // Remove selected orifice from scenario if orifice family changed
                double[] orificeSizes = GetOrificeSizes(this.SystemType);

                foreach (PSVScenarioModel prdScenario in prdModel.ScenarioModels)
                {
                    if (!orificeSizes.Contains(prdScenario.SelectOrifice))
                    {
                        prdScenario.SetSelectedValve(string.Empty);
                    }
                    prdScenario.UpdateSelectedOrifices();
                }
            }
        }

#endregion

#region Scenario Model Events
        // when data in the details/header of a PRD model changes, pass the details to the overall PRD
        public void PRDInputChanged(ref PRDModel modifiedPRD)
        {
            // Keeps the overall device in step with the controlling first split; changes to other
            // splits are not copied.
            if (SplitPRDModels.Count > 1 && modifiedPRD == SplitPRDModels[0])
            {
                PRDModel overall = OverallPRDModel;
                {
                    var withBlock = SplitPRDModels;
                    var temp = withBlock[0];
                    CopyPRDData(ref overall, ref temp);
                    withBlock[0] = temp;
                }
            }
        }
        
        /// <summary>
        /// Three splits get 33.33 % each; for rupture disks set_FlowSplit ignores the value and
        /// stores 1.
        /// </summary>
        public void EqualizeFlowSplit()
        {
            for (int i = 0; i <= this.SplitPRDModels.Count - 1; i += 1)
            {
                set_FlowSplit(i, 100.0 / (double)this.SplitPRDModels.Count);
            }
        }

        /// <summary>
        /// Sums the split percents and compares with 100 using Common.IsSameValue: 40 + 60 passes,
        /// 40 + 50 does not.
        /// </summary>
        public bool IsFlowSplitNormalized()
        {
            bool retVal;
            double flowSplit = 0;
            for (int i = 0; i <= this.SplitPRDModels.Count - 1; i += 1)
            {
                flowSplit += this.get_FlowSplit(i);
            }
            if (Common.IsSameValue(flowSplit, 100d))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Rescales the percents to total 100: 30 and 50 become 37.5 and 62.5. When the total is
        /// zero the splits are left unchanged.
        /// </summary>
        public void NormalizeFlowSplit()
        {       
            double flowSplit = 0;
            for (int i = 0; i <= this.SplitPRDModels.Count - 1; i += 1)
            {
                flowSplit += this.get_FlowSplit(i);
            }

            if (flowSplit > 0)
            {
                for (int i = 0; i <= this.SplitPRDModels.Count - 1; i += 1)
                {
                    this.set_FlowSplit(i, this.get_FlowSplit(i) / flowSplit * 100);
                }
            }
        }
        /// <summary>
        /// Lets each split's sizing case pick its orifice, then copies that choice to the other
        /// scenarios and redoes the rating through SelectOrificeChanged.
        /// </summary>
        public void SelectOrificeSizes()
        {
            // only used for imported case - autoselect the valve model wo manual intervention
            foreach (PRDModel splitModel in this.SplitPRDModels)
            {
                if (splitModel.GetSizingCaseModel() != null)
                {
                    splitModel.GetSizingCaseModel().AutoSelectOrifice();
                }
            }
            
            this.SelectOrificeChanged();
        }

        /// <summary>
        /// Every split after the first gets a 5 % increase and flow is shared equally, so three
        /// valves get 33.33 % each while the first keeps its own increase. isFromRatingCalc
        /// suppresses the per-split rating recalculation. The overall sizing scenario's
        /// overpressure is reset to its default in either case.
        /// </summary>
        public void UseAPIArrangement(bool isFromRatingCalc=false)
        {
            if (this.SplitPRDModels.Count > 1 )
            {
                for (int i = 0; i <= this.SplitPRDModels.Count - 1; i += 1)
                {
                    if (i > 0)
                    {
                        this.set_SplitSetPressureIncrease(i, isFromRatingCalc, 5d);
                    }
                }
                this.EqualizeFlowSplit();
            }
            
            var overallSizeScenario = mOverallPRDModel.GetSizingCaseModel();
            if (overallSizeScenario != null)
            {
                overallSizeScenario.SetOverpressureToDefault();
            }
        }

        /// <summary>
        /// It is required to handle the line sizing method change for the sizing case and each rating case.
        /// Specifically for spare PRD, they don't get the line sizing method changed event.
        /// </summary>
        internal void ChangeLineSizingType(PSVScenarioModel scenarioModel,
            LineSizingMethod newType, bool notify = true)
        {
            // Does nothing when the method is unchanged. Otherwise the flag and the scenario's
            // counter are raised while the method is specified: a rating scenario clears only
            // itself, while a change on the sizing case is applied to each split device's sizing
            // case, notifying those that are not the passed scenario. finally restores both, and
            // only when the counter returns to zero is the change published and a system update
            // requested.
            PRDModel prd = (PRDModel)scenarioModel.Owner;
            models.ProcessEnum<LineSizingMethod> previous = scenarioModel.Model.ReliefScenario.LineSizingCalculationMethod;
            if (!previous.Value.HasValue ||
                previous.Value.GetValueOrDefault() != newType)
            {
                try
                {
                    _IsFrozenForUpdates = true;
                    scenarioModel.FreezeEventPublication++;

                    previous.Specify(newType, new models.UserSpecifier());
                    if (scenarioModel != prd.GetSizingCaseModel())
                    {// std case, clear everything
                        scenarioModel.OnLineSizingMethodChanged(notify);
                    }
                    else// sizing case
                    {
                        foreach (PRDModel splitModel in this.SplitPRDModels)
                        {
                            PSVScenarioModel ratingC = splitModel.GetSizingCaseModel();
                            bool rcNotify = scenarioModel != ratingC ? true : notify;
                            ratingC.OnLineSizingMethodChanged(rcNotify);
                        }
                    }
                }
                finally
                {
                    _IsFrozenForUpdates = false;
                    scenarioModel.FreezeEventPublication--;

                    if (scenarioModel.FreezeEventPublication == 0)
                    {
                        Object dataModel = Model.DataModel;
                        var relScen = scenarioModel.Model.ReliefScenario.DataModel;
                        var relDev = scenarioModel.Model.ReliefDevice.DataModel;
                        uContainer.Parent.Resolve<IEventAggregator>().GetEvent<ScenarioLineSizingMethodChangedEvent>().
                        Publish(new ScenarioLineSizingMethodChangedEventArgs(relScen,relDev, dataModel));

                        OnSystemUpdateRequired();
                    }
                }
            }
        }

#endregion

#region Internal Notification Handlers
        public delegate void SystemTypeChangedEventHandler();

        public delegate void DataChangedEventHandler();

        public delegate void DePressChangedEventHandler();
        
        public delegate void SplitModelCountChangedEventHandler();

        public delegate void OnActivePRDChangedEventHandler(object sender);

        public delegate void ScenarioDuplicatedEventHandler();

        /// <param name="propname" />
        /// <param name="force">If forced, this command will recalculate all PRD input/output</param>
        public void AutoRunCalculations(string propname, bool force=false)
        {
            // With force, scenarios are frozen for the whole run, stream-sourced values re-read
            // without notification, every device recalculated and rating redone, while
            // _isForcedCalculationInFlight stops ScenarioChanged from recalculating again. Without
            // force only the names WouldAffectScenarioCalculation lists recalculate all devices.
            // Recalculation paths publish SystemUpdatedEvent through _UnfreezeAllScenarios, so the
            // direct publish runs only when nothing was recalculated.
            try
            {
                bool isDone = false;

                if (force)
                {
                    _FreezeAllScenarios();
                }

                if (force)
                {
                    _isForcedCalculationInFlight = true;
                    // update these mvar based on the physics
                    double dummy = double.NaN;
                    VerifyDesignPress(ref dummy, false);
                    dummy = double.NaN;
                    VerifyDesignTemp(ref dummy, false);
                    dummy = double.NaN;
                    VerifyOperPress(ref dummy, false);
                    dummy = double.NaN;
                    VerifyOperTemp(ref dummy, false);
                }

                if (force | WouldAffectScenarioCalculation(propname))
                {
                    isDone = true;

                    if(!force)
                    {
                        _FreezeAllScenarios();
                    }

                    foreach (PRDModel prdModel in AllPRDModels)
                    {
                        prdModel.CalculateAllScenarios(propname, force);
                    }

                    if (!force)
                    {
                        _UnfreezeAllScenarios();
                    }
                }

                if (force | WouldAffectRatingCalculation(propname))
                {
                    CalculateRating();
                }

                if (force)
                {
                    _UnfreezeAllScenarios();
                }

                if (!_IsFrozenForUpdates && !string.IsNullOrEmpty(propname) && !isDone)
                {
                    uContainer.Parent.Resolve<IEventAggregator>().GetEvent<SystemUpdatedEvent>().
                        Publish(new SystemUpdatedEventArgs(Model.DataModel));
                }
            }
            finally
            {
                _isForcedCalculationInFlight = false;
            }
        }

        public void AutoRunLineSizing()
        {
            foreach (PRDModel prdModel in AllPRDModels)
            {
                prdModel.ForceCalculateLineSize();
            }
        }

        /// <summary>
        /// Only design temperature, operating pressure and operating temperature recalculate all
        /// scenarios; any other name, including empty or null, gives false.
        /// </summary>
        private bool WouldAffectScenarioCalculation(string propname)
        {
            bool retVal;
            List<string> affectProps = new List<string>() { s_DesTemp, s_OperPress, s_OperTemp };

            if (affectProps.Contains(propname))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        private bool WouldAffectRatingCalculation(string propname)
        {
            bool retVal;
            List<string> affectProps = new List<string>();

            if (affectProps.Contains(propname))
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// For a fire scenario, each split or spare copy that needs calculated fire vessels gets
        /// one created.
        /// </summary>
        private void CheckScenarioConsistency(PSVScenarioModel refScenario)
        {
            if (refScenario.EmergencyType == EmergScenarioType.Fire)
            {
                foreach (PRDModel splitPrd in mSplitPRDModels)
                {
                    var psv = splitPrd.GetScenarioModel(refScenario);
                    if (psv != null)
                    {
                        if (psv.NeedFireVessels(EmergScenarioType.Fire, ProcessDataSource.Calculated))
                        {
                            psv.CreateFireVessels(1);
                        }
                    }
                }

                foreach (PRDModel sparePrd in mSparePRDModels)
                {
                    var psv = sparePrd.GetScenarioModel(refScenario);
                    if (psv != null)
                    {
                        if (psv.NeedFireVessels(EmergScenarioType.Fire, ProcessDataSource.Calculated))
                        {
                            psv.CreateFireVessels(1);
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Attached to overall scenarios. It reapplies device relief flows, then, unless a forced
        /// calculation is running, recalculates the changed scenario on every real split and every
        /// spare (all scenarios when the sender is not a scenario), redoes rating and messages, and
        /// raises DataChanged.
        /// </summary>
        private void ScenarioChanged(IBaseModel sender)
        {
            UpdatePRDRelFlows();

            if (!_isForcedCalculationInFlight)
            {
                var refScenario = sender as PSVScenarioModel;
                if (SplitPRDModels.Count > 1)
                {
                    foreach (PRDModel splitPrd in SplitPRDModels)
                    {
                        if (refScenario != null)
                        {
                            splitPrd.CalculateOneScenario(refScenario);
                        }
                        else
                        {
                            splitPrd.CalculateAllScenarios("", true);
                        }
                    }
                }
                foreach (PRDModel sparePrd in SparePRDModels)
                {
                    if (refScenario != null)
                    {
                        sparePrd.CalculateOneScenario(refScenario);
                    }
                    else
                    {
                        sparePrd.CalculateAllScenarios("", true);
                    }
                }

                CalculateRating();
                UpdatePRDSystemMessages();
                DataChangedEvent?.Invoke();             
            }
        }

        // Aggregated from all individual PRD models within series (e.g. PRD Model for each RD)
        private void OnSplitScenarioChanged(IBaseModel sender)
        {
            DataChangedEvent?.Invoke();
        }

        /// <summary>
        /// Publishes a system update unless updates are frozen; during a freeze
        /// _UnfreezeAllScenarios publishes one instead.
        /// </summary>
        private void OnScenarioFireVesselCountChanged()
        {
            if (!_IsFrozenForUpdates)
            {
                uContainer.Parent.Resolve<IEventAggregator>().GetEvent<SystemUpdatedEvent>().
                        Publish(new SystemUpdatedEventArgs(Model.DataModel));
            }
        }
               
        /// <summary>
        /// Copies the sizing-case orifice to the other scenarios, redoes the rating with those
        /// orifices, and tells listeners the data changed.
        /// </summary>
        public void SelectOrificeChanged()
        {
            _CopySizingCaseSelectedOrificeToAllScenarios();
            CalculateRating();
            DataChangedEvent?.Invoke();
        }

        /// <summary>
        /// Needs a system sizing case and, for every split entry, a sizing case, a set pressure, a
        /// selected orifice whenever that sizing case has positive relieving flow, and a flow split
        /// that is a number.
        /// </summary>
        private bool IsRatingCalculationReady()
        {
            bool retVal;
            if (GetSizingCaseModel() == null)
            {
                retVal = false;
            }
            else
            {
                for (int i = mSplitPRDModels.Count - 1; i >= 0; i += -1)
                {
                    PRDModel splitPRD = mSplitPRDModels[i];
                    if (splitPRD.GetSizingCaseModel() == null)
                    {
                        retVal = false;
                        return retVal;
                    }
                    if (double.IsNaN(splitPRD[true]))
                    {
                        retVal = false;
                        return retVal;
                    }
                    if (splitPRD.GetSizingCaseModel().get_RelievingFlow(true) > 0d && double.IsNaN(splitPRD.GetSizingCaseModel().SelectOrifice))
                    {
                        retVal = false;
                        return retVal;
                    }
                    if (double.IsNaN(mFlowSplit[i]))
                    {
                        retVal = false;
                        return retVal;
                    }
                }
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Zeros the rating tables, optionally re-applies the API arrangement, and when everything
        /// needed is present shares each overall scenario's relieving flow over the split devices
        /// in list order, treating runs of consecutive devices with equal set pressure as one
        /// group.
        /// </summary>
        public void CalculateRating (bool shouldUpdateSplitSetIncrease = true)
        {
            ClearRatingResults();

            if (IsUsingAPIArrangement)
            {
                // Update the Set Pressure % according to the change in valve flow splits
                if (shouldUpdateSplitSetIncrease)
                {
                    UseAPIArrangement(true);
                }
            }

            if (IsRatingCalculationReady())
            {
                PSVScenarioModel spSizingScenario;

                // Scenario index j addresses both OverallScenarioModels and the rating tables,
                // which ClearRatingResults sized to the same count.
                for (int j = OverallScenarioModels.Count - 1; j >= 0; j += -1)
                {
                    spSizingScenario = OverallScenarioModels[j];

                    double nrmlFlow = spSizingScenario.get_RelievingFlow(true);

                    int i = 0;
                    List<int> _ids = new List<int>();
                    List<double> _prdRatedFlows = new List<double>();

                    List<double> flowAmountused = mFlowAmountUsed[j];
                    List<double> orificeUsedfrac = mOrificeUsedFrac[j];

                    while (i < SplitPRDModels.Count)
                    {
                        _ids.Clear();
                        _ids.Add(i);

                        int j0 = i + 1;

                        double repCapacity = 0.0;
                        if (!double.IsNaN(SplitPRDModels[i].GetSizingCaseModel().SelectOrifice))
                        {
                            PSVScenarioModel prdScenario = SplitPRDModels[i].GetSizingCaseModel();
                            // In the sizing scenario a device's capacity is its rated flow; in
                            // other scenarios it is scaled by effective orifice over required
                            // orifice times relieving flow, e.g. 2 / 4 × 100 = 50. A device with
                            // no selected orifice counts as zero.
                            if (spSizingScenario.DBKey.Value == GetSizingCaseModel().DBKey.Value)
                            {                       // sizing d PRD, simply aggregate all split rated flows
                                repCapacity = prdScenario.RatedFlow;
                            }
                            else                    // non-sizing d PRD, scale the rated flow accordingly
                            {
                                repCapacity = (prdScenario.EffectiveOrifice / spSizingScenario.get_CalcOrifice(true) * spSizingScenario.get_RelievingFlow(true));
                            }
                        }
                        double subtotalflow = repCapacity;           // make a total of rated flow capacity
                        _prdRatedFlows.Add(repCapacity);

                        // Following devices with exactly the same set pressure join the current
                        // group; _prdRatedFlows keeps one entry per device, so its index matches
                        // the device index.
                        while (j0 < SplitPRDModels.Count && SplitPRDModels[j0][true] == SplitPRDModels[i][true])
                        {
                            _ids.Add(j0);
                            repCapacity = 0.0;
                            PSVScenarioModel prdScenario = SplitPRDModels[j0].GetSizingCaseModel();
                            if (!double.IsNaN(prdScenario.SelectOrifice))
                            {
                                if (spSizingScenario.DBKey.Value == GetSizingCaseModel().DBKey.Value)
                                {                      // sizing d PRD, simply aggregate all split rated flows
                                    repCapacity = prdScenario.RatedFlow;
                                }
                                else                     // non-sizing d PRD, scale the rated flow accordingly
                                {
                                    repCapacity = (prdScenario.EffectiveOrifice / spSizingScenario.get_CalcOrifice(true) * spSizingScenario.get_RelievingFlow(true));
                                }
                            }

                            subtotalflow += repCapacity;
                            _prdRatedFlows.Add(repCapacity);
                            j0++;
                        }

                        // When the group cannot carry the remaining flow, each device runs full
                        // and the rest passes on: remaining 80 with capacities 30 and 20 gives
                        // used flows 30 and 20, fractions 1, and 30 left for the next group.
                        if (subtotalflow < nrmlFlow)
                        {   // increase the flow amount used if there is excess  
                            for (int p = i; p <= j0 - 1; p++)
                            {
                                flowAmountused[p] = _prdRatedFlows[p];
                                orificeUsedfrac[p] = 1.0;  // FlowAmounts used for rating = rated Area/total selected Area
                            }
                            nrmlFlow -= subtotalflow;
                        }
                        else
                        {   // distribute the relief flow if the relief flow is exceeding the rated flow capacity 
                            // Otherwise the remaining flow is shared in the group by
                            // DistributeFlow, repeated until less than 1e-5 is left. Example: 80
                            // over capacities 60 and 50 with effective orifices 4 and 1 gives 53.3
                            // and 26.7, so used fractions 0.89 and 0.53.
                            var remainingFlow = nrmlFlow;
                            while (remainingFlow > 1.0E-05)
                            {
                                remainingFlow = DistributeFlow(flowAmountused, remainingFlow, _ids, _prdRatedFlows);
                            }

                            for (int p = i; p <= j0 - 1; p++)
                            {
                                orificeUsedfrac[p] = flowAmountused[p] / _prdRatedFlows[p];
                            }
                            for (int p = j0; p < SplitPRDModels.Count; p++)
                            {
                                flowAmountused[p] = 0.0;
                                orificeUsedfrac[p] = 0.0;
                            }
                        }

                        i = j0;
                    }
                }                                       // end of For j
            }
        }

        /// <summary>
        /// Shares totalAvailFlow within the group in proportion to the square root of each
        /// effective orifice, since 1 / sqrt(1 / area) equals sqrt(area): areas 4 and 1 give
        /// weights 2 and 1, so 90 splits 60 and 30. A device reaching its rated flow is capped
        /// there, and the amount returned is summed from the capped devices for the next pass.
        /// </summary>
        private double DistributeFlow(IList<double> allocatedFlow, double totalAvailFlow, IList<int> PRDid, IList<double> ratedFlows)
        {
            double retVal = 0.0;
            double totalOrifice = 0.0;

            foreach (int i in PRDid)
            {
                var splitPrd = mSplitPRDModels[i];
                double orifice = 1 / splitPrd.GetSizingCaseModel().EffectiveOrifice;
                totalOrifice += 1.0 / Math.Sqrt(orifice);
            }

            foreach (int i in PRDid)
            {
                var splitPrd = mSplitPRDModels[i];
                double orifice = 1 / splitPrd.GetSizingCaseModel().EffectiveOrifice;
                double flowAmount = (totalAvailFlow / Math.Sqrt(orifice)) / totalOrifice;

                if (flowAmount + allocatedFlow[i] < (double)ratedFlows[i])
                {
                    allocatedFlow[i] += flowAmount;
                }
                else
                {   // used back all the rated flow capacity
                    allocatedFlow[i] = ratedFlows[i];
                    retVal += flowAmount - ratedFlows[i];
                }
            }
            return retVal;
        }

        /// <summary>
        /// Rebuilds both tables as zero matrices sized [scenario count][split count], which
        /// CalculateRating and the accessors index directly.
        /// </summary>
        private void ClearRatingResults()
        {
            mFlowAmountUsed.Clear();
            mOrificeUsedFrac.Clear();

            for (int i = 0; i < OverallScenarioModels.Count; i++)
            {
                mFlowAmountUsed.Add(new List<double>());
                mOrificeUsedFrac.Add(new List<double>());

                for (int iPRD = mSplitPRDModels.Count - 1; iPRD >= 0; iPRD += -1)
                {
                    mFlowAmountUsed[i].Add(0);
                    mOrificeUsedFrac[i].Add(0);
                }
            }
        }
        /// <summary>
        /// Sums the effective orifices of all split entries, skipping NaN, and fails only when the
        /// scenario's required orifice is a number larger than that sum: 3 + 4 = 7 against a
        /// requirement of 7.5 fails.
        /// </summary>
        public bool IsPRDSystemSizedOK(int iScenario)
        {
            bool retVal;
            double totalOrifice = 0.0;
            foreach (PRDModel prdModel in SplitPRDModels)
            {
                PSVScenarioModel scenarioModel = prdModel.GetSizingCaseModel();
                double orifice = scenarioModel?.EffectiveOrifice ?? double.NaN;
                if (!double.IsNaN(orifice))
                {
                    totalOrifice += orifice;
                }
            }

            double requiredOrifice = this.OverallPRDModel.ScenarioModels[iScenario].get_CalcOrifice(true);
            if (!double.IsNaN(requiredOrifice) && (totalOrifice < requiredOrifice))
            {
                retVal = false;
            }
            else
            {
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Warns when the requirement uses more than 95 % of the summed effective orifice: with a
        /// total of 10, a requirement of 9.6 exceeds 9.5 and fails, while 9.4 passes.
        /// </summary>
        public bool IsPRDSystemCapacityOK(int iScenario)
        {
            bool retVal;
            double totalOrifice = 0.0;
            foreach (PRDModel prdModel in SplitPRDModels)
            {
                PSVScenarioModel scenarioModel = prdModel.GetSizingCaseModel();
                double orifice = scenarioModel?.EffectiveOrifice ?? double.NaN;
                if (!double.IsNaN(orifice))
                {
                    totalOrifice += orifice;
                }
            }

            double requiredOrifice = this.OverallPRDModel.ScenarioModels[iScenario].get_CalcOrifice(true);
            if (!double.IsNaN(requiredOrifice) && (requiredOrifice > 0.95d * totalOrifice))
            {
                retVal = false;
            }
            else
            {
                retVal = true;
            }
            return retVal;
        }
#endregion
        /// <summary>
        /// Ignores empty and unchanged paths; otherwise the new path is set on the system and on
        /// every device in AllPRDModels.
        /// </summary>
        public override void UpdateDataPath(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                if(!string.Equals(Datapath,path))
                {
                    base.UpdateDataPath(path);
                    if (!Information.IsNothing(AllPRDModels))
                    {
                        foreach (PRDModel prdModel in AllPRDModels)
                        {
                            prdModel.UpdateDataPath(path);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Set while scenario copies are created so _CopySizingCaseSelectedOrificeToAllScenarios
        /// does nothing until they all exist.
        /// </summary>
        private bool _isCreatingScenarioModels;
        private bool _isForcedCalculationInFlight;
        private _ProcessVarChangeAction _AmbientPressureUpdater;
        private bool _IsFrozenForUpdates = false;
        /// <summary>
        /// A lift restriction change redoes the rating. Other changes publish a system update
        /// unless updates are frozen, the name is a scenario pass-through property, or it concerns
        /// messages.
        /// </summary>
        private void _PrdPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(String.CompareOrdinal(e.PropertyName, "LiftRestriction") == 0)
            {
                CalculateRating();
            }

            if (!_IsFrozenForUpdates && !PSVScenarioModel.PassThroughPropertyNames.Contains(e.PropertyName)
                && !e.PropertyName.Contains("Messages"))
            {
                // publish System Updated event to PRD object
                uContainer.Parent.Resolve<IEventAggregator>().GetEvent<SystemUpdatedEvent>().
                    Publish(new SystemUpdatedEventArgs(Model.DataModel));
            }
        }

        /// <summary>
        /// Lets scenarios ask for a system update; while frozen nothing is published, since
        /// unfreezing publishes one.
        /// </summary>
        internal void OnSystemUpdateRequired()
        {
            if (!_IsFrozenForUpdates)
            {
                uContainer.Parent.Resolve<IEventAggregator>().GetEvent<SystemUpdatedEvent>().
                    Publish(new SystemUpdatedEventArgs(Model.DataModel));
            }
        }

        /// <summary>
        /// Forwards which device became active to OnActivePRDChanged subscribers, passing the
        /// sender through unchanged.
        /// </summary>
        public void RaiseActivePRDChangedEvent(object sender)
        {
            if (OnActivePRDChangedEvent != null)
            {
                OnActivePRDChangedEvent(sender);
            }
        }
    }
}
