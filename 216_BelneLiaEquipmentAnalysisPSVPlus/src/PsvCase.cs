/*
 * Holds one pressure-relief safety analysis case for a host simulator. It keeps in-memory PRD
 * system models and storage-tank models that wrap records in the model registry reached through
 * the ADB top object, and it announces creations, deletions, selection changes, entry, exit and
 * close on the parent container's event aggregator. The call order matters: the constructor builds
 * a child Unity container, and Initialize sets _adbTop and creates SafetyAnalysisCase, recalling
 * an .mdb database when needed. EnterEnvironment then prunes inconsistent systems and scenarios,
 * calculates and subscribes to screen changes, while Deactivate, ExitEnvironment and Close undo
 * that. Most lookups compare a key's Value with a model's LegacyKey through Single or
 * SingleOrDefault, so two models sharing a legacy key make those lookups throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.Adb;
using BelneLia.Adb.Acs;
using BelneLia.EquipmentAnalysis.DataMigration;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.CydaRa;
using BelneLia.ABE.SafetyPlugin.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using ABEInfrastructure = BelneLia.ABE.SafetyPlugin.Infrastructure.Events;
using IBaseModel = BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.PSVPlus
{
    /// <summary>
    /// Front object the simulator drives through IPsvCase. Most members delegate to
    /// SafetyAnalysisCase, the model registry, or the PRDSystemModel and TankModel instances kept
    /// in the two lists below.
    /// </summary>
    public class PsvCase : IPsvCase
    {
        #region members
        /// <summary>
        /// Child of the container passed to the constructor. Views and models resolved here share
        /// the per-case registrations, and Parent is used wherever an event must reach the shell
        /// instead.
        /// </summary>
        private UnityContainer myContainer;
        /// <summary>
        /// The RoutingEventAggregator registered in the child container. Its lifetime manager makes
        /// it one shared instance for everything resolved from that child.
        /// </summary>
        private IEventAggregator myEventAggregator;
        /// <summary>
        /// PRD system models currently loaded. Entries are added only by UpdatePRDSystem when a
        /// matching PressureProtectionRequirement record exists, and removed by DeletePRDSystem.
        /// </summary>
        private List<PRDSystemModel> myPRDSystemModels;
        /// <summary>
        /// Storage-tank models currently loaded. Entries are added only by UpdateStorageTank and
        /// removed by DeleteStorageTank.
        /// </summary>
        private List<TankModel> myStorageTankModels;
        #endregion

        #region Implementation of the PSV Case: BEGIN

        /// <summary>
        /// Set by the first inconsistent PRD system found in EnterEnvironment and never cleared in
        /// this class. The data-missing warning box therefore appears at most once per PsvCase
        /// instance.
        /// </summary>
        private bool myWarningIssued = false;

        /// <summary>
        /// The new Safety Analysis Case implementation
        /// </summary>
        private BelneLia.EquipmentAnalysis.Models.SafetyAnalysisCase SafetyAnalysisCase;
        /// <summary>
        /// Creates the per-case container and subscribes to design-code changes on the parent
        /// aggregator. SafetyAnalysisCase stays null until Initialize runs, and
        /// OnDefaultDesignCodeChanged reads it, so Initialize has to run before that event is
        /// raised.
        /// </summary>
        public PsvCase(IUnityContainer parentUnityContainer)
        {
            // The cast requires CreateChildContainer to return a concrete UnityContainer. Any
            // other implementation throws InvalidCastException here.
            myContainer = (UnityContainer)parentUnityContainer.CreateChildContainer();
            // ContainerControlledLifetimeManager makes every Resolve<IEventAggregator> on this
            // child return the same aggregator. The parent's aggregator stays untouched.
            myContainer.RegisterType<IEventAggregator, BelneLia.Visualisation.CommonShell.RoutingEventAggregator>(new ContainerControlledLifetimeManager());
            myEventAggregator = myContainer.Resolve<IEventAggregator>();

            myPRDSystemModels = new List<PRDSystemModel>();
            myStorageTankModels = new List<TankModel>();

            // Starts the case with no user-located messages left in the message collection.
            myContainer.Resolve<PSVMessageCollection>().ClearMessages(null, PSVMessage.MessageLocationEnum.user, null);

            // Kept so that Close, Deactivate and OnActiveScreenChanged subscribe to and
            // unsubscribe from this same parent aggregator.
            _parentAggregator = parentUnityContainer.Resolve<IEventAggregator>();
            _parentAggregator.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVDesignCodeChangedEvent>().Subscribe(OnDefaultDesignCodeChanged);
        }

        /// <summary>
        /// Tears the case down in this order: unsubscribe the design-code handler, dispose every
        /// system's scenarios, close and drop SafetyAnalysisCase, tell the shell through
        /// CloseCaseEvent, then drop the screen subscription. Because SafetyAnalysisCase is nulled,
        /// a second Close, or any later call that uses it, throws NullReferenceException.
        /// </summary>
        public void Close()
        {
            _parentAggregator.GetEvent<BelneLia.EquipmentAnalysis.Infrastructure.Events.PSVDesignCodeChangedEvent>().Unsubscribe(OnDefaultDesignCodeChanged);

            foreach (PRDSystemModel model in myPRDSystemModels)
            {
                model.DisposeAllScenarios();
            }

            SafetyAnalysisCase.Close();
            SafetyAnalysisCase = null;

            // Published on the parent container's aggregator, not the child's, so that listeners
            // outside this case receive it.
            myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.CloseCaseEvent>().Publish(new EventArgs());

            // Unsubscribe from the ActiveScreenChangedEvent
            if (_activeScreenChangedToken != null)
            {
                // Unsubscribes by token, and the token is nulled afterwards, so a later Deactivate
                // does nothing.
                _parentAggregator.GetEvent<ABEInfrastructure.ActiveScreenChangedEvent>().Unsubscribe(_activeScreenChangedToken);
                _activeScreenChangedToken = null;
            }
        }

        #region Operating Environments

        /// <summary>
        /// Current Safety Analysis Host
        /// </summary>
        private string _host;
        /// <summary>
        /// Host type string taken from IPSVMessager during Initialize. GetNoDatabaseEntryMSG
        /// compares it to pick its message text.
        /// </summary>
        public string Host
        {
            get { return _host; }
            set { _host = value; }
        }

        string m_caseKey;
        /// <summary>
        /// Read-only. It is set only by Initialize and is handed to DataTranscriber as the case
        /// identifier when recalling from a database.
        /// </summary>
        public string CaseKey
        {
            get { return m_caseKey; }
        }

        /// <summary>
        /// Re-fetched from _adbTop on every access instead of being cached. Before Initialize sets
        /// _adbTop it is asked for the registry of a null top object.
        /// </summary>
        ModelRegistry m_ModelRegistry
        {
            get
            {
                return ModelRegistry.GetModelRegistry(_adbTop);
            }
        }

        BelneLia.Adb.Interfaces.IAdbTop __adbTop;
        /// <summary>
        /// Plain wrapper over __adbTop. It is assigned once, in Initialize.
        /// </summary>
        BelneLia.Adb.Interfaces.IAdbTop _adbTop
        {
            get
            {
                return __adbTop;
            }
            set
            {
                __adbTop = value;
            }
        }

        /// <summary>
        /// Initialize PSV Case and environment with LanroVex or DynamicsSE Specific values
        /// </summary>
        /// <param name="caseKey">identifying name for this case</param>
        /// <param name="adbTop">An ADB Top Object</param>
        /// <param name="caseFileName">Optional. Used for recalling the case from the database. Uses the case file name if not provided.</param>
        public void Initialize(string caseKey, BelneLia.Adb.Interfaces.IAdbTop adbTop, string caseFileName = null)
        {
            // Must be assigned first, because NeedToRecallFromDatabase, m_ModelRegistry and the
            // SafetyAnalysisCase constructor all read _adbTop.
            _adbTop = adbTop;

            PSVDictionaries.buildDictionaries();

            // Set the culture based on what was provided by the simulator
            Format.SystemCulture = myContainer.Resolve<IPSVMessager>().SystemCulture;

            // Host, CaseKey and the culture all come from the messager and the caller before any
            // model work starts.
            Host = myContainer.Resolve<IPSVMessager>().PSVHostType;
            m_caseKey = caseKey;
            // The resolved CxsCase supplies both the default file name and the working directory
            // for locating the database.
            CxsCase psvCase = (CxsCase)myContainer.Resolve<CxsCase>();
            if (string.IsNullOrEmpty(caseFileName))
            {
                //Use the name of the simulation the user opened/created
                caseFileName = psvCase.CaseFileName;
            }
            // For example, directory "work" and file "plant.bkp" give "work\plant.bkp", and
            // GetDatabasePath then turns that into "work\plant.mdb".
            var caseFilePath = Path.Combine(psvCase.CaseWorkingDirectory, caseFileName);
            // Evaluated before the SafetyAnalysisCase below is constructed, so the test sees the
            // top record exactly as the host loaded it.
            var shouldRecall = NeedToRecallFromDatabase(caseFilePath);

            SafetyAnalysisCase = new BelneLia.EquipmentAnalysis.Models.SafetyAnalysisCase(_adbTop, true);

            if (shouldRecall)
            {
                // Transcribes the .mdb contents into the same ADB top that the new
                // SafetyAnalysisCase was built on.
                RecallFromDatabase(GetDatabasePath(caseFilePath), adbTop);
            }
        }

        /// <summary>
        /// Paths shorter than 4 characters map to an empty string; longer paths get their extension
        /// replaced by ".mdb". For "a.b" (3 characters) the result is empty, and File.Exists on an
        /// empty path returns false, so no recall is attempted.
        /// </summary>
        string GetDatabasePath(string caseFilePath)
        {
            return caseFilePath.Length < 4 ? String.Empty : Path.ChangeExtension(caseFilePath, ".mdb");
        }

        private bool NeedToRecallFromDatabase(string caseFilePath)
        {
            // Recall happens only when the .mdb file exists and the case's ACS top record has no
            // SafetyAnalysisCase record yet. SingleOrDefault expects exactly one top record: two
            // throw, and none yields null before .SafetyAnalysisCase is read.
            return File.Exists(GetDatabasePath(caseFilePath)) && AdbTopEnums.AcsTopRecords(_adbTop).SingleOrDefault().SafetyAnalysisCase.Record == null;
        }

        private void RecallFromDatabase(string dbPath, BelneLia.Adb.Interfaces.IAdbTop adbTop)
        {
            // The transcriber is opened on the database path together with CaseKey, so Initialize
            // must have set m_caseKey before this point.
            DataTranscriber dt = new DataTranscriber(dbPath, this.CaseKey);
            dt.RecallAndTranscribe(adbTop);
            // Legacy keys are reset after transcription has written the records and before the
            // transcriber is closed.
            SafetyAnalysisCase.ModelRegistry.ResetLegacyKeys();
            dt.CloseAndCleanUp();
        }

        /// <summary>
        /// Handle the Activate
        /// </summary>
        public void Activate()
        {
            // The case is activated before the design-code string is read from its
            // ActiveDefaultDefiner.
            SafetyAnalysisCase.Activate();

            myContainer.Resolve<PSVMessageCollection>().ClearMessages(null, PSVMessage.MessageLocationEnum.user, null);
            // Converts the stored design-code enum into its UI string for the messager.
            // OnDefaultDesignCodeChanged performs the reverse conversion when the shell changes
            // it.
            myContainer.Resolve<IPSVMessager>().PSVDefaultDesignCodeString = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.SystemDesignCode.StringValue(SafetyAnalysisCase.ActiveDefaultDefiner.PressureProtectionRequirement_DesignCode.Value);
        }

        /// <summary>
        /// Check to see if there are any unsaved changes
        /// </summary>
        public bool IsDirty()
        {
            // Reports the registry's dirty flag directly; this class keeps no flag of its own.
            return SafetyAnalysisCase.ModelRegistry.IsDirty;
        }

        /// <summary>
        /// Allows the simulator to tell the PSV Case that it has saved and 
        /// that it has cleanned the database if any unused records
        /// </summary>
        public void ClearDirty()
        {
            // Resets only the registry's dirty flag. Nothing is saved or cleaned here.
            SafetyAnalysisCase.ModelRegistry.IsDirty = false;
        }

        /// <summary>
        /// Placeholder for loading a case.
        /// Currently we must call a PSVCase.Intialize directly, rather than going through the simulators Safety Analysis Front End.
        /// </summary>
        public void Load()
        {
        }

        #region Equipment Operations

        #region PRDSystem Operation

        /// <summary>
        /// Creates a new PRD System
        /// </summary>
        /// <param name="systemType">Which Tye of Relief Device (PSV, Rupture Disk, etc)</param>
        public PSVDBKey AddNewPRDSystem(ReliefDeviceType systemType, string CXSDatapath)
        {
            // A new PressureProtectionRequirement record is created first, and its LegacyKey
            // becomes the returned key. Passing ppr into UpdatePRDSystem makes that call take its
            // "new model" branch without a registry lookup.
            PressureProtectionRequirement ppr = PressureProtectionRequirement.CreateNew(_adbTop);
            PSVDBKey systemKey = new PSVDBKey(eRecordType.PressureProtectionRequirement, ppr.LegacyKey);
            UpdatePRDSystem(systemType, systemKey, CXSDatapath, ppr);
            // Announced on the parent aggregator only after the model has been built and added to
            // myPRDSystemModels.
            myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.SystemCreatedEvent>().Publish(new ABEInfrastructure.SystemCreatedEventArgs(((IBaseModel)ppr).DataModel));
            return systemKey;
        }
        /// <summary>
        /// Creates a new PRD System or updates an existing PRD System
        /// </summary>
        /// <param name="systemType">Type of Relief Device (Ex. PSV, Rupture Disk, etc)</param>
        /// <param name="prdSysKey">A Relief system key (returned from ManifoldSim)</param>
        /// <param name="CXSDatapath">Data path (ManifoldSim Data Path)</param>
        /// <param name="pressureProtectionRequirement">the pressure protection requirement to associate with this system.
        /// May be null in the case of an update, but must be provided when doing an Add New.</param>
        public void UpdatePRDSystem(ReliefDeviceType systemType, PsvKey prdSysKey, string CXSDatapath, IBaseModel pressureProtectionRequirement)
        {
            // With a key, the method looks up the registry record (when the caller passed none)
            // and any existing model. No model plus a record creates a new model. No model and no
            // record shows an error box. An existing model only gets its data path updated.
            PRDSystemModel prdSystemModel = null;
            if (prdSysKey != null)
            {
                if (pressureProtectionRequirement == null)
                    pressureProtectionRequirement = m_ModelRegistry.GetModelsOfType<PressureProtectionRequirement>(ppr => ppr.LegacyKey == prdSysKey.Value).SingleOrDefault();
                prdSystemModel = this.GetPRDSystemModel(prdSysKey);
            }
            if (prdSystemModel == null)
            {   //If the above failed, then this is a new one
                if ((prdSysKey != null) && (pressureProtectionRequirement != null))
                {
                    prdSystemModel = new PRDSystemModel(myContainer);
                    // prdSysKey is passed by ref, so Initialize may replace the key object the
                    // caller's variable points to.
                    prdSystemModel.Initialize(systemType, ref prdSysKey, CXSDatapath, (BelneLia.EquipmentAnalysis.Models.PressureProtectionRequirement)pressureProtectionRequirement);
                    myPRDSystemModels.Add(prdSystemModel);
                    // RecallFixUp runs only after the model is in myPRDSystemModels, so lookups by
                    // key made during the fix-up can find it.
                    prdSystemModel.RecallFixUp();
                    return;
                }

                // Caption of the error box. It stays "<empty>" when no data path is given or no
                // object-name path is available.
                string unit = "<empty>";
                if (CXSDatapath != "")
                {
                    ISimMsgDictionary myDictionary = myContainer.Resolve<ISimMsgDictionary>();

                    if (!Microsoft.VisualBasic.Information.IsNothing(myDictionary))
                    {
                        string objectName = myDictionary.PSVNavigationStrings.ObjectName;

                        if (!string.IsNullOrEmpty(objectName))
                        {
                            // For example, data path "Top.X" with object name "Name" reads the
                            // "value" attribute of "Top.X.Name" to caption the box with the unit's
                            // name.
                            string unitNameDataPath = CXSDatapath + "." + objectName;
                            unit = CxsConverter.ValueToString(CxsCaseHelper.MyDataProvider.BatchGet(unitNameDataPath, "value"));
                        }
                    }
                }

                // Reached when the key is null, or no registry record matches it. The message text
                // depends on Host through GetNoDatabaseEntryMSG.
                System.Windows.Forms.MessageBox.Show(GetNoDatabaseEntryMSG(), unit, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else //it exists already, so update the data path
            {
                // On this branch systemType and pressureProtectionRequirement are ignored; only
                // the data path changes.
                prdSystemModel.UpdateDataPath(CXSDatapath);
            }
        }

        /// <summary>
        /// Returns a object that implements IPRDSystem
        /// </summary>
        public PRDSystemModel GetPRDSystemModel(PsvKey prdSysKey)
        {
            // Matches prdSysKey.Value against each model's LegacyKey. With an empty list the
            // lambda never runs and null is returned even for a null key; otherwise a null key
            // throws.
            return myPRDSystemModels.SingleOrDefault(prds => prds.LegacyKey == prdSysKey.Value);
        }
        /// <summary>
        /// Explicit interface form returning object; it forwards to the typed overload.
        /// </summary>
        object IPsvCase.GetPRDSystemModel(PsvKey prdSysKey)
        {
            return GetPRDSystemModel(prdSysKey);
        }
        /// <summary>
        /// Returns a object that implements IScenario
        /// </summary>
        public PSVScenarioModel GetPSVScenarioModel(PsvKey scenarioKey)
        {
            // Resolves in three steps: the scenario key finds a PrdConstraintsDefinition, whose
            // ReliefScenario's PressureProtectionRequirement identifies the owning system model by
            // reference equality, and that system returns its scenario model. A null key or an
            // unknown definition yields null.
            PSVScenarioModel scenarioModel;
            if (scenarioKey != null)
            {
                var prdConstraintsDef = GetPrdConstraintsDefinition(scenarioKey.Value);
                if (prdConstraintsDef != null)
                {
                    // If no loaded system model wraps that PressureProtectionRequirement,
                    // SingleOrDefault gives null and the GetScenarioModel call then throws.
                    scenarioModel = myPRDSystemModels.SingleOrDefault(psm => psm.Model == prdConstraintsDef.ReliefScenario.PressureProtectionRequirement).GetScenarioModel(scenarioKey);
                }
                else
                {
                    scenarioModel = null;
                }
            }
            else
            {
                scenarioModel = null;
            }
            return scenarioModel;
        }
        object IPsvCase.GetPSVScenarioModel(PsvKey scenarioKey)
        {
            return GetPSVScenarioModel(scenarioKey);
        }

        /// <summary>
        /// Scans every PrdConstraintsDefinition in the registry on each call. Two definitions with
        /// the same legacy key throw.
        /// </summary>
        protected PrdConstraintsDefinition GetPrdConstraintsDefinition(int legacyKey)
        {
            return m_ModelRegistry.GetModelsOfType<PrdConstraintsDefinition>().SingleOrDefault(pcd => pcd.LegacyKey == legacyKey);
        }

        /// <summary>
        /// Creates a new PSV Scenaio
        /// </summary>
        public PSVDBKey AddNewScenario(PsvKey PSVKey, string ScenarioName, IPPPFluid fluid)
        {
            // The system key must name a loaded PRD system; otherwise myPRDSystemModel is null and
            // the next line throws.
            var myPRDSystemModel = this.GetPRDSystemModel(PSVKey);
            // The scenario takes its relief device type from the owning system, and the fluid is
            // passed by ref.
            return myPRDSystemModel.CreateScenario(ref fluid, ScenarioName, myPRDSystemModel.SystemType).DBKey;
        }
        public void UpdateScenario(PsvKey PSVKey, PsvKey scenarioKey, IPPPFluid fluid)
        {
            // An unknown system key makes the whole method do nothing.
            var myPRDSystemModel = this.GetPRDSystemModel(PSVKey);
            if ((!Microsoft.VisualBasic.Information.IsNothing(myPRDSystemModel)))
            {
                //Check to see if there is a matching Model for this Key
                PSVScenarioModel myScenarioModel = myPRDSystemModel.GetScenarioModel(scenarioKey);
                if (myScenarioModel == null)
                {
                    if (scenarioKey != null)
                    {
                        var prdConstraintsDef = GetPrdConstraintsDefinition(scenarioKey.Value);
                        if (prdConstraintsDef != null)
                        {
                            // The definition already exists in the registry but has no model yet,
                            // so a scenario model is attached to it with an empty name.
                            myScenarioModel = myPRDSystemModel.AddScenarioModel(scenarioKey, ref fluid, prdConstraintsDef, "");
                            // Do recall fix-up on the newly added scenario model, in case there was some fix-up required for a deficient case.
                            myScenarioModel.RecallFixUp();
                        }
                    }
                    else
                    {
                        // A null scenario key with no matching model is reported, using the owning
                        // system's name as caption.
                        string header = myPRDSystemModel.PRDSystemName;
                        System.Windows.Forms.MessageBox.Show(GetNoDatabaseEntryMSG(), header, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // A scenario that is already loaded only has its fluid replaced.
                    myScenarioModel.PhysicalPropPkgFluid = fluid;
                }
            }
        }

        /// <summary>
        /// When the system has no loaded model but the caller supplies a real type (not -1), a path
        /// and a key, a temporary model is built from the registry so that its record can still be
        /// deleted. EnterEnvironment passes -1 and null, so it only deletes loaded systems.
        /// </summary>
        public void DeletePRDSystem(PsvKey PRDSystemKey, int prdtype, string path)
        {
            var prdSysMod = this.GetPRDSystemModel(PRDSystemKey);
            if (prdSysMod == null & ((prdtype != -1) && ((path != null)) && (PRDSystemKey != null)))
            {
                prdSysMod = new PRDSystemModel(myContainer);
                PressureProtectionRequirement pressureProtectionRequirement = m_ModelRegistry.GetModelsOfType<PressureProtectionRequirement>(ppr => ppr.LegacyKey == PRDSystemKey.Value).SingleOrDefault();
                prdSysMod.Initialize((ReliefDeviceType)prdtype, ref PRDSystemKey, path, pressureProtectionRequirement);
            }
            if (prdSysMod != null)
            {
                // Subscribers are notified with the record's DataModel before prdSysMod.Delete()
                // runs.
                myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.SystemDeletedEvent>().Publish(new ABEInfrastructure.SystemDeletedEventArgs(((IBaseModel)prdSysMod.Model).DataModel));
                prdSysMod.Delete(); 
                // The temporary model built above was never added to the list, hence the Contains
                // check before removing.
                if (myPRDSystemModels.Contains(prdSysMod))
                    myPRDSystemModels.Remove(prdSysMod);
            }
        }
        /// <summary>
        /// scenarioKey must not be null, because its Value is read at once. Without PSVKey, the
        /// owner is found through the constraint definition, so that definition must then exist.
        /// </summary>
        public void DeleteScenario(PsvKey scenarioKey, PsvKey PSVKey = null)
        {
            var prdConstraintsDef = GetPrdConstraintsDefinition(scenarioKey.Value);
            PRDSystemModel myPRDSystemModel;
            if (PSVKey != null)
            {
                myPRDSystemModel = this.GetPRDSystemModel(PSVKey);
            }
            else
            {
                myPRDSystemModel = myPRDSystemModels.SingleOrDefault(psm => psm.Model == prdConstraintsDef.ReliefScenario.PressureProtectionRequirement);
            }
            if ((myPRDSystemModel != null))
            {
                var myScenarioModel = myPRDSystemModel.GetScenarioModel(scenarioKey);
                // DeleteScenario receives the scenario model by ref; an unknown scenario key
                // passes null.
                myPRDSystemModel.DeleteScenario(ref myScenarioModel);
            }
        }
        #endregion

        #region Storage Tank Operations

        public PSVDBKey AddNewStorageTank(string CXSDatapath, IPPPFluid fluid)
        {
            // Same pattern as AddNewPRDSystem: create the record, key it by LegacyKey, build the
            // model through UpdateStorageTank, then publish TankCreatedEvent.
            StorageTank tank = StorageTank.CreateNew(_adbTop);
            PSVDBKey tankKey = new PSVDBKey(eRecordType.StorageTank, tank.LegacyKey);
            this.UpdateStorageTank(tankKey, CXSDatapath, fluid, tank);
            myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.TankCreatedEvent>().Publish(new ABEInfrastructure.TankCreatedEventArgs(((IBaseModel)tank).DataModel));
            return tankKey;
        }
        /// <summary>
        /// Mirrors UpdatePRDSystem, with two differences: a key with no registry record does
        /// nothing and shows no message, and an existing tank only gets its fluid replaced.
        /// </summary>
        public void UpdateStorageTank(PsvKey tankKey, string CXSDatapath, IPPPFluid fluid, IBaseModel storageTank)
        {
            TankModel tankModel = null;
            if (tankKey != null)
            {
                if (Microsoft.VisualBasic.Information.IsNothing(storageTank))
                    storageTank = m_ModelRegistry.GetModelsOfType<StorageTank>(st => st.LegacyKey == tankKey.Value).SingleOrDefault();
                tankModel = this.GetStorageTankModel(tankKey);
            }
            if (tankModel == null)
            {   //If the above failed, then this is a new one
                if ((tankKey != null) && (!Microsoft.VisualBasic.Information.IsNothing(storageTank)))
                {
                    tankModel = new TankModel(myContainer);
                    // The tank is initialized with no second value, and its calculations run
                    // immediately after the recall fix-up.
                    tankModel.Initialize(tankKey, CXSDatapath, null, fluid, (StorageTank)storageTank);
                    myStorageTankModels.Add(tankModel);
                    tankModel.RecallFixUp();
                    tankModel.AutoRunCalculations(null, true);
                    return;
                }
            }
            else
            {
                tankModel.PhysicalPropPkgFluid = fluid;
            }
        }
        public TankModel GetStorageTankModel(PsvKey tankKey)
        {
            // Same null-key behaviour as GetPRDSystemModel: it only throws when the list is not
            // empty.
            return myStorageTankModels.SingleOrDefault(st => st.LegacyKey == tankKey.Value);
        }

        object IPsvCase.GetStorageTankModel(PsvKey tankKey)
        {
            return GetStorageTankModel(tankKey);
        }

        public object GetAllTankModels()
        {
            // Returns the live list itself typed as object, so callers see later additions and
            // removals.
            return myStorageTankModels;
        }

        public void DeleteStorageTank(PsvKey tankKey)
        {
            TankModel tankMod = this.GetStorageTankModel(tankKey);
            if ((tankMod != null))
            {
                // The event carries the tank's DataModel and is published before the model is
                // removed and deleted. An unknown key does nothing.
                myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.TankDeletedEvent>().Publish(new ABEInfrastructure.TankDeletedEventArgs(((IBaseModel)tankMod.Model).DataModel));
                myStorageTankModels.Remove(tankMod);
                tankMod.Delete();
            }
        }
        #endregion

        public object GetOrificeSelectionModel()
        {
            // Builds a new, uncached orifice-size setting model on each call, initialized with
            // null arguments.
            OrificeSizeSettingModel selectorModel = new OrificeSizeSettingModel(myContainer);
            selectorModel.Initialize(null, null);

            return selectorModel;
        }

        #endregion

        #region User Controls HERE

        /// <summary>
        /// Views are resolved from the child container. Record-backed pages show an
        /// ErrorMessageControl instead when RecordExists finds no registry entry for the key. The
        /// InputSummary, TankConsolidationManager, Preferences and default cases skip that check,
        /// so only they accept a null key.
        /// </summary>
        public IBaseUserControl GetUserControl(PSVctrlIDs ctrlID, PsvKey key)
        {
            BaseUserControl uctrl;
            switch (ctrlID)
            {
                case PSVctrlIDs.ConstraintMgmtSummaryControl:
                    // RecordExists reads key.RecordType, so this case, like StorageTankControl and
                    // ValveName, needs a non-null key.
                    if (RecordExists(key))
                        uctrl = myContainer.Resolve<PRDSummary>();
                    else
                    {
                        string hdr = PSVControlResources.FormResource.title_PageNoDisplay;
                        string msg = GetNoDatabaseEntryMSG();
                        uctrl = new ErrorMessageControl(hdr, msg);
                    }
                    break;
                case PSVctrlIDs.ConstraintMgmtControl:
                    if (RecordExists(key))
                        uctrl = myContainer.Resolve<PSVScenarioControlView>();
                    else
                    {
                        string hdr = PSVControlResources.FormResource.title_PageNoDisplay;
                        string msg = GetNoDatabaseEntryMSG();
                        uctrl = new ErrorMessageControl(hdr, msg);
                    }
                    break;
                case PSVctrlIDs.InputSummaryControl:
                    uctrl = myContainer.Resolve<OrificeSizeSettingsView>();
                    break;
                case PSVctrlIDs.StorageTankControl:
                    if (RecordExists(key))
                        uctrl = myContainer.Resolve<PSVTank>();
                    else
                    {
                        string hdr = PSVControlResources.FormResource.title_PageNoDisplay;
                        string msg = GetNoDatabaseEntryMSG();
                        uctrl = new ErrorMessageControl(hdr, msg);
                    }
                    break;
                case PSVctrlIDs.TankConsolidationManager:
                    uctrl = myContainer.Resolve<PSVTankManager>();
                    break;
                case PSVctrlIDs.ValveName:
                    if (RecordExists(key))
                        uctrl = myContainer.Resolve<ValveNameView>();
                    else
                    {
                        string hdr = PSVControlResources.FormResource.title_PageNoDisplay;
                        string msg = GetNoDatabaseEntryMSG();
                        uctrl = new ErrorMessageControl(hdr, msg);
                    }
                    break;
                case PSVctrlIDs.Preferences:
                    uctrl = myContainer.Resolve<PreferencesManager>();
                    break;
                default:
                    uctrl = myContainer.Resolve<BaseUserControl>();
                    break;
            }

            // ModelKey is assigned only when a key is supplied, but every control, error controls
            // included, gets this case as PSVCase.
            if (key != null)
            {
                uctrl.ModelKey = key;
            }
            uctrl.PSVCase = this;
            return uctrl;
        }
        #endregion

        #region Helper Functions HERE

        public PSVDBKey DuplicateScenario(PsvKey scenarioKey)
        {
            // Finds the scenario model through its constraint definition, then finds the one
            // system whose OverallScenarioModels contains it. Single throws if there is no owner
            // or more than one.
            var myScenarioModel = this.GetPSVScenarioModel(scenarioKey);
            PRDSystemModel myPRDSystemModel = myPRDSystemModels.Single(psv => psv.OverallScenarioModels.Contains(myScenarioModel));
            var newScenario = myPRDSystemModel.DuplicateScenario(ref myScenarioModel, null, null);
            return newScenario.DBKey;
        }

        public PSVDBKey DuplicatePRDSystem(ReliefDeviceType systemType, string CXSDatapath, PsvKey PRDSystemKey)
        {
            // The source model is looked up before the new system is added, and a new record and
            // model are then created under a fresh key.
            PRDSystemModel prdSysModel = this.GetPRDSystemModel(PRDSystemKey);
            // AddNewPRDSystem publishes SystemCreatedEvent at this point, before any data is
            // copied in.
            PSVDBKey prdSysKey = this.AddNewPRDSystem(systemType, CXSDatapath);

            // oldPRDSystemModel is the model just created under prdSysKey; CopyFrom fills it from
            // the source system.
            PRDSystemModel oldPRDSystemModel = this.GetPRDSystemModel(prdSysKey);
            if (oldPRDSystemModel != null)
            {
                oldPRDSystemModel.CopyFrom(prdSysModel);
            }
            return prdSysKey;
        }

        #endregion

        #region Event Handlers HERE

        /// <summary>
        /// Token of the ActiveScreenChangedEvent subscription. It is non-null only between
        /// EnterEnvironment and Deactivate or Close.
        /// </summary>
        Microsoft.Practices.Composite.Events.SubscriptionToken _activeScreenChangedToken;
        /// <summary>
        /// Runs in this order: default-preference extraction and cache refresh, deletion of the
        /// listed PSVs, a consistency sweep over systems and scenarios, tank validation, a full
        /// Calculate, and finally the screen-change subscription.
        /// </summary>
        public void EnterEnvironment(IEnumerable<(string user, string cirNo)> psvsToBeDeleted = null)
        {            
            var messager = myContainer.Resolve<IPSVMessager>();

            ExtractDefaultPrefsFile.Extract(messager.ApplicationNameWithVersion);
            // Sets the messager's default design-code string after the defaults file has been
            // extracted.
            messager.PSVDefaultDesignCodeString = BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.SystemDesignCode.StringValue(SafetyAnalysisCase.ActiveDefaultDefiner.PressureProtectionRequirement_DesignCode.Value);

            // Reset the data provider cache after importing default preferences file
            CxsCaseHelper.MyDataProvider.PurgeDataCache();

            // The cache is purged and then rebuilt, so values read from the data provider
            // afterwards reflect the extracted defaults.
            CxsCaseHelper.MyDataProvider.UpdateDataCache();           

            if (psvsToBeDeleted != null)
            {
                var simMsgDictionary = myContainer.Resolve<ISimMsgDictionary>();
                var psvCommands = simMsgDictionary.PSVCommands;
                foreach (var psvInfo in psvsToBeDeleted)
                {
                    // Each listed PSV is deleted through the simulator command, with the live
                    // model list passed as an IList.
                    psvCommands.DeletePSVFromCaseAndWait(psvInfo.user, psvInfo.cirNo, (IList)myPRDSystemModels);
                }
            }

            List<PsvKey> keysOfScenariosToBeDeleted = new List<PsvKey>();
            List<PsvKey> keysOfPRDSystemsToBeDeleted = new List<PsvKey>();
            List<PsvKey[]> keysOfScenariosAndPRDSystemsToBeDeleted = new List<PsvKey[]>();

            foreach (PRDSystemModel prdSystemModel in myPRDSystemModels)
            {
                // An inconsistent system is only queued here. DeletePRDSystem removes entries from
                // myPRDSystemModels, and changing a List<T> while a foreach enumerates it throws
                // InvalidOperationException.
                if (!prdSystemModel.DataIsConsistent())
                {
                    if (myWarningIssued == false)
                    {
                        myWarningIssued = true;
                        System.Windows.Forms.MessageBox.Show(GetNoDatabaseEntryMSG(), BelneLia.EquipmentAnalysis.PSVControlResources.FormResource.Title_EAModule, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    // The system's scenarios are skipped, because the whole system is deleted
                    // after the loop.
                    keysOfPRDSystemsToBeDeleted.Add(prdSystemModel.DBKey);
                    continue;
                }
                // Cleared for each system so that pairs collected for an earlier system are not
                // deleted again.
                keysOfScenariosAndPRDSystemsToBeDeleted.Clear();
                foreach (PSVScenarioModel prdsScenarioModel in prdSystemModel.OverallScenarioModels)
                {
                    if (!prdsScenarioModel.DataIsConsistent())
                    {
                        // Each pair stores the scenario key first and the owning system key
                        // second, matching DeleteScenario's parameter order.
                        keysOfScenariosAndPRDSystemsToBeDeleted.Add(new PsvKey[] { prdsScenarioModel.DBKey, prdSystemModel.DBKey });                        
                    }
                    else
                    {
                        keysOfScenariosToBeDeleted.Add(prdsScenarioModel.DBKey);
                    }
                }

                foreach (var keyPairToBeDeleted in keysOfScenariosAndPRDSystemsToBeDeleted)
                {
                    // Runs after the inner loop has finished enumerating OverallScenarioModels.
                    // Passing the system key lets DeleteScenario skip the lookup through the
                    // constraint definition.
                    this.DeleteScenario(keyPairToBeDeleted[0], keyPairToBeDeleted[1]);
                }
            }

            foreach (var prdSysToBeDeleted in keysOfPRDSystemsToBeDeleted)
            {
                // Passing -1 and null keeps DeletePRDSystem from building a temporary model; these
                // systems are all loaded already.
                this.DeletePRDSystem(prdSysToBeDeleted, -1, null);
            }

            foreach (TankModel storageTank in myStorageTankModels)
            {
                storageTank.ValidatePropertyPackage();
            }          

            // Calculates only after the pruning above, so removed systems and scenarios are not
            // computed.
            this.Calculate();

            // Subscribed last, so selection changes are only forwarded once the case has been
            // fully prepared.
            _activeScreenChangedToken = _parentAggregator.GetEvent<ABEInfrastructure.ActiveScreenChangedEvent>().Subscribe(OnActiveScreenChanged);
        }

        /// <summary>
        /// Deactivates the PSVCase, unsubscribing from any events.
        /// </summary>
        public void Deactivate()
        {
            // Unsubscribe from the ActiveScreenChangedEvent
            if (_activeScreenChangedToken != null)
            {
                // Unsubscribes with the same parent aggregator and token, then nulls the token so
                // that repeated calls do nothing.
                _parentAggregator.GetEvent<ABEInfrastructure.ActiveScreenChangedEvent>().Unsubscribe(_activeScreenChangedToken);
                _activeScreenChangedToken = null;
            }
        }

        /// <summary>
        /// Handle the Exit
        /// </summary>
        public void ExitEnvironment()
        {
            // Every system tells the simulator to forget its messages before the case deactivates
            // and announces the exit on the parent aggregator.
            foreach (PRDSystemModel prdSystemModel in myPRDSystemModels)
            {
                prdSystemModel.TellSimulatorForgetMessages();
            }
            this.Deactivate();
            //Send message to the Controller to let it know we are exiting
            myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.ExitSafetyEnvironmentEvent>().Publish(new EventArgs());
        }

        /// <summary>
        /// Deletes every PressureProtectionRequirement record that has no loaded PRD system model,
        /// then announces entry into the safety environment. This depends on the host having called
        /// UpdatePRDSystem for each live flowsheet item before calling this method.
        /// </summary>
        public void OnAllFlowsheetItemsAdded()
        {
            // Records are collected first and deleted in a second loop, so the registry's
            // collection is not changed while it is being enumerated; the HashSet keeps any record
            // from being deleted twice.
            HashSet<PressureProtectionRequirement> deletePPRs=new HashSet<PressureProtectionRequirement>();
            foreach(var ppr in SafetyAnalysisCase.ModelRegistry.GetModelsOfType<PressureProtectionRequirement>())
            {
                // A key is built from the record's LegacyKey so the record can be checked through
                // GetPRDSystemModel.
                var psvKey = new PsvModelKey(eRecordType.PressureProtectionRequirement, ppr.LegacyKey);
                if(this.GetPRDSystemModel(psvKey)==null)
                {
                    deletePPRs.Add(ppr);
                }
            }
            foreach(var pprToDelete in deletePPRs)
            {
                pprToDelete.Delete();
            }
            // Sent to the parent aggregator together with _adbTop after the orphan records have
            // been removed.
            myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.EnterSafetyEnvironmentEvent>().Publish(new ABEInfrastructure.EnterSafetyEnvironmentEventArgs(_adbTop));
        }

        protected void UpdateStatusMessages()
        {
            foreach (PRDSystemModel prdSystem in myPRDSystemModels)
            {
                // Each system's PRDSystemMessages is read and discarded, so the only effect is
                // whatever that getter does.
                var tmp = prdSystem.PRDSystemMessages;
            }
        }

        public void Calculate()
        {
            foreach (PRDSystemModel prdSystem in myPRDSystemModels)
            {
                // Both fix-ups are called with false.
                prdSystem.RecallFixUpSplitScenarioModels(false);
                prdSystem.RecallFixUpSpareScenarioModels(false);
                // This call needs to be after the above Recall FixUps. Otherwise we end up linking the old PPR to scenario definition...
                prdSystem.AutoRunCalculations(null, true);
            }
            foreach (TankModel storageTank in myStorageTankModels)
            {
                // The tank's fluid path is refreshed before its calculations run.
                storageTank.UpdateFluidPath();
                storageTank.AutoRunCalculations(null, true);
            }
        }

        public void CalculateLineSizing()
        {
            foreach (PRDSystemModel prdSystem in myPRDSystemModels)
            {
                // Runs line sizing for each loaded system, with no ordering between systems.
                prdSystem.AutoRunLineSizing();
            }
        }

        public void ShowReport(List<PsvKey> keys, BelneLia.EquipmentAnalysis.Infrastructure.PSVReportTypeEnum type)
        {
        }

        public void UpdateSelectedOrifices()
        {
            foreach (PRDSystemModel prdSystem in myPRDSystemModels)
            {
                // Passes the orifice update to each loaded system in list order.
                prdSystem.UpdateSelectedOrifices();
            }
        }
        #endregion

        public void CalculateRuptureDisk()
        {
            object psvParms = new object();
            // The same psvParms object is passed to both InsertChild and DeleteChild, so both
            // calls address the same child under the Pres-Relief node.
            Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateIndexSet(psvParms, new object[] { 0, "A9P4879R" }, null);
            CxsCaseHelper.MyDataProvider.InvokeAction("Top.appModel.Flowsheeting Options.Pres-Relief", "InsertChild", false, psvParms);

            try
            {                
                // All inputs of the inserted child are collected into one batch and written with a
                // single BatchSet call.
                CxsBatchRequestData batchRequestData = new CxsBatchRequestData();
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.DISCHARGE_PR", "value", null, 1d));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.SCENARIO", "value", null, "FLOW-SPEC"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.CAPACITY", "value", null, "ACTUAL"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.STRM_BASIS", "value", null, "MOLE"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.BASIS_UFLOW", "value", null, 123d));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.STREAM", "value", null, "1"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.STRM_COMP", "value", null, "FROM-STREAM"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.STRM_TFROM", "value", null, "FROM-STREAM"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.STRM_PFROM", "value", null, "FROM-STREAM"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.DEVICE", "value", null, "PSD"));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.PSD_DIAM", "value", null, 1d));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.PSD_CD", "value", null, 1d));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.PSD_SETPOINT", "value", null, 2d));
                batchRequestData.AddRequest(new CxsBatchRequest("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Input.PSD_LD", "value", null, 15d));
                CxsCaseHelper.MyCase.BatchSet(batchRequestData);

                CxsNode runSyncNode = CxsCaseHelper.MyCase.ResolveNode("Top.Solver.RunSynchronous");
                // The solver's original RunSynchronous value is kept as a string so that it can be
                // restored after the runs.
                string runSyncAttribute = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(runSyncNode.GetAttribute("value"));
                // If not running synchronously, then set synchronous attribute to true
                if (runSyncAttribute.Equals("false")) { runSyncNode.SetAttribute("value", "true"); }

                // Synchronous mode is set just before this Run, so the solve completes before the
                // output below is read.
                CxsCaseHelper.MyCase.InvokeAction("Top.Solver", "Run");

                // The maximum mole flow is converted to double only when the solver returned a
                // value.
                object maxMoleFlow = CxsCaseHelper.MyCase.BatchGet("Top.appModel.Flowsheeting Options.Pres-Relief.A9P4879R.Output.MAX_MOLEFLOW", "value");
                if (maxMoleFlow != null) { double tempMaxDischarge = Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(maxMoleFlow); }
                // The child is removed and the solver is run again, so the flowsheet is re-solved
                // without it before synchronous mode is restored.
                CxsCaseHelper.MyDataProvider.InvokeAction("Top.appModel.Flowsheeting Options.Pres-Relief", "DeleteChild", false, psvParms);
                CxsCaseHelper.MyCase.InvokeAction("Top.Solver", "Run");

                // If NOT originally set to run synchronously, then set synchronous attribute back to false
                if (runSyncAttribute.Equals("false")) { runSyncNode.SetAttribute("value", "false"); }
            }
            catch (System.Exception ex) {}
        }

        /// <summary>
        /// Checks the registry for a record matching key.Value, choosing the record type from
        /// key.RecordType. Any other record type counts as missing, and a null key throws.
        /// </summary>
        public bool RecordExists(PsvKey key)
        {
            bool exists;

            if (key.RecordType == eRecordType.StorageTank)
            {
                // Any() stops at the first match, so duplicate legacy keys do not matter here as
                // they do in the Single-based lookups.
                exists = m_ModelRegistry.GetModelsOfType<StorageTank>().Any(st => st.LegacyKey == key.Value);
            }
            else if (key.RecordType == eRecordType.PressureProtectionRequirement)
            {
                exists = m_ModelRegistry.GetModelsOfType<PressureProtectionRequirement>().Any(ppr => ppr.LegacyKey == key.Value);
            }
            else if (key.RecordType == eRecordType.Scenario)
            {
                exists = m_ModelRegistry.GetModelsOfType<PrdConstraintsDefinition>().Any(pcd => pcd.LegacyKey == key.Value);
            }
            else
                exists = false;

            return exists;
        }

        public string GetNoDatabaseEntryMSG()
        {
            string msg;
            // string.Equals compares ordinally and is case-sensitive. Only the exact "LANROVEX"
            // host gets the host-specific message; any other value, or null, gets the generic one.
            if (string.Equals(this.Host, "LANROVEX"))
            {
                msg = PSVControlResources.FormResource.lbl_NoDatabaseEntry_LanroVex;
            }
            else
            {
                msg = PSVControlResources.FormResource.lbl_NoDatabaseEntry;
            }

            return msg;
        }

        //Wrap the DefaultExportImport command here for use by EADockPane
        public void ExportDefaultsToFile(string path)
        {
            // Delegates straight to the safety analysis case, so it needs Initialize to have run
            // and Close not to have run.
            this.SafetyAnalysisCase.ExportDefaultsToFile(path);
        }

        public void ImportDefaultsFromFile(string path, ref string loadVersion, ref IEnumerable<string> warningSections, ref IEnumerable<string> warningMessages)
        {
            // The load version and the warning sections and messages are filled by
            // SafetyAnalysisCase and handed back through the ref parameters.
            this.SafetyAnalysisCase.ImportDefaultsFromFile(path, ref loadVersion, ref warningSections, ref warningMessages);
        }

        private void OnDefaultDesignCodeChanged(EventArgs e)
        {
            // Get the new design code
            var messager = myContainer.Resolve<IPSVMessager>();
            // Converts the messager's UI string back into the design-code enum and specifies it
            // with a UserSpecifier; Activate and EnterEnvironment perform the opposite conversion.
            SafetyAnalysisCase.ActiveDefaultDefiner.PressureProtectionRequirement_DesignCode.Specify(BelneLia.EquipmentAnalysis.PSVControlResources.TranslateUiStrings.SystemDesignCode.Enum(messager.PSVDefaultDesignCodeString), new UserSpecifier());
        }

        /// <summary>
        /// Parent container's aggregator, captured in the constructor and used for every
        /// subscription this class makes.
        /// </summary>
        private Microsoft.Practices.Composite.Events.IEventAggregator _parentAggregator;
        private void OnActiveScreenChanged(ActiveScreenChangedEventArgs e)
        {
            // This is a workaround to stop sending a false ActiveSafetyObjectChanged event to the Common Shell
            // when the selected equipment[node] does not belong to the active configuration.
            if (this.m_ModelRegistry != BelneLia.EquipmentAnalysis.Models.SafetyAnalysisCase.ActiveConfiguration.ModelRegistry)
                return;

            // A missing screen, or a screen subject that is not a PSVScreenSubjectBase, leaves
            // modelKey null. The event is then published with a null model list and a null
            // container.
            var screenSubject = e.Screen?.ScreenSubject;
            var modelKey = (screenSubject as PSVScreenSubjectBase)?.ModelKey;
            BaseModel selectedModel = null;
            BaseModel containerModel = null;
            IEnumerable<object> models = null;
            object containerModelDataModel = null;
            if ((modelKey != null))
            {
                // A PRD system is both the selected and the container model. A scenario selects
                // its relief scenario and uses the owning system's model as container. A tank has
                // no container model.
                switch (modelKey.RecordType)
                {
                    case eRecordType.PressureProtectionRequirement:
                        var prd = this.GetPRDSystemModel(modelKey);
                        selectedModel = prd?.Model;
                        containerModel = selectedModel;
                        break;
                    case eRecordType.Scenario:
                        var psv = this.GetPSVScenarioModel(modelKey);
                        selectedModel = psv?.Model?.ReliefScenario;
                        containerModel = psv?.PRDSystem?.Model;
                        break;
                    case eRecordType.StorageTank:
                        var psvTank = this.GetStorageTankModel(modelKey);
                        selectedModel = psvTank?.Model;
                        break;
                }
                // Always a one-element array; it holds null when the key matched no loaded model.
                models = new object[] { ((IBaseModel)selectedModel)?.DataModel };
                containerModelDataModel = ((IBaseModel)containerModel)?.DataModel;

                if (modelKey.RecordType == eRecordType.PressureProtectionRequirement)
                {
                    // For PRD systems, the data models the active screen reports are appended
                    // after the system's own data model. The screen must be a ContentControl for
                    // this cast to succeed.
                    if (((System.Windows.Controls.ContentControl)e.Screen).Content is IPSVScreen activeScreen)
                        models = models.Concat(activeScreen.ActiveModels.Select(m => m.DataModel));
                } 
            }

            // Published on the parent container's aggregator, so the shell receives the selection
            // and its container.
            myContainer.Parent.Resolve<IEventAggregator>().GetEvent<ABEInfrastructure.ActiveSafetyObjectChangedEvent>().Publish(new ABEInfrastructure.ActiveSafetyObjectChangedEventArgs(models?.ToList(), containerModelDataModel));
        }
        #endregion
        #endregion
    }
}
