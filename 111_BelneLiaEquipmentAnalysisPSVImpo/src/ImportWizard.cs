/*
 * Reads an older PSV database into editable prototype models, then builds real models from them in
 * the owning case. The caller sets DBPath and calls CreateProtoModels, which makes one
 * ProtoScenario per scenario counter and one ProtoTank per tank counter, each paired with a model
 * builder. It then groups orifice selections and guesses PRD systems from the scenarios' name
 * fields. IsReadyToCreateModels validates the user's edits. CreateRealModels, TransferInputVars
 * and FinishImport then build the real models, fill them and copy reporting rows keyed by an
 * old-to-new counter map. Exit deletes the real models the wizard created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public class ImportWizard : IDisposable, IProtoModelManager, IImportWizard, INamedModel, INotifyPropertyChanged
    {
        #region Member Variables...
        #region SUPPORT - don't display these in the GUI
        /// <summary>
        /// Shared with every prototype created here. The constructor registers the old-database
        /// manager and this wizard in it with ExternallyControlledLifetimeManager, so the container
        /// does not dispose them.
        /// </summary>
        protected IUnityContainer uContainer;
        protected IPsvCase _owner;
        protected IPSVPlusDBMgr _oldPSVDB;
        protected string _dbPath;
        protected readonly PSVMessageCollection statusMessages;
        #endregion

        #region CONNECTION
        /// <summary>
        /// Setting the path forwards it to the old-database manager while one exists.
        /// CreateProtoModels copies it across again before Initialize, so the order of construction
        /// and assignment does not matter.
        /// </summary>
        public string DBPath 
        { 
            get { return _dbPath; }
            set 
            { 
                _dbPath = value;
                if (_oldPSVDB != null)
                    _oldPSVDB.DBPath = value; 
            }
        }

        /// <summary>
        /// False for a null or empty path; otherwise the file is checked on disk at each read, so
        /// the result can change between calls.
        /// </summary>
        public bool DBExists { get { return (!string.IsNullOrEmpty(DBPath) && System.IO.File.Exists(DBPath)); } }

        /// <summary>
        /// Returns false once Dispose has cleared the manager.
        /// </summary>
        internal bool dbIsPSVPlusV7()
        {
            return (_oldPSVDB != null && _oldPSVDB.IsPSVPlusV7DB());
        }

        public bool IsReadyToConnect { get { return DBExists; } }
        #endregion

        #region What's going to be imported
        /// <summary>
        /// Each prototype list runs alongside a builder list. The create methods add a prototype
        /// and its builder together, and DeleteProtoPRDSystem removes both, so each prototype has
        /// exactly one builder.
        /// </summary>
        public List<ProtoScenario> ProtoScenarios = new List<ProtoScenario>();
        public List<ProtoPRDSystem> ProtoPRDSystems = new List<ProtoPRDSystem>();
        public List<ProtoTank> ProtoTanks = new List<ProtoTank>();
        public List<ScenarioModelBuilder> ScenarioModelBuilders = new List<ScenarioModelBuilder>();
        public List<PRDSystemModelBuilder> PRDSystemModelBuilders = new List<PRDSystemModelBuilder>();
        public List<TankModelBuilder> TankModelBuilders = new List<TankModelBuilder>();
        public SelectedOrificeManager OrificeManager = new SelectedOrificeManager();
        #endregion

        #region Orifice size highlighting variables
        public bool HighlightScenarios = true;
        public double ScenariosThreshold = 5.0;
        public bool HighlightTanks = true;
        public double TanksTreshold = 5.0;
        public List<double> ThresholdSource = CommonSettings.ThresholdList;
        #endregion

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// The old-database manager and this wizard are registered before the message collection is
        /// resolved, so both are available in the container from construction on.
        /// </summary>
        public ImportWizard(IUnityContainer unityContainer, IPsvCase owner)
        {
            uContainer = unityContainer;
            _oldPSVDB = new PSVPlusDBMgr(uContainer);
            uContainer.RegisterInstance<IPSVPlusDBMgr>(_oldPSVDB, new ExternallyControlledLifetimeManager());
            uContainer.RegisterInstance<IProtoModelManager>(this, new ExternallyControlledLifetimeManager());
            _owner = owner;

            statusMessages = uContainer.Resolve<PSVMessageCollection>();
        }
        #endregion

        #region Public methods that control the import

        #region Initialize
        public void Initialize() { }
        #endregion

        #region ProtoModels
        /// <summary>
        /// Returns false without touching any list when the file is missing or Initialize throws;
        /// the exception itself is discarded. Scenarios must be built before the orifice loop,
        /// because orifice selections are read from them. Only scenarios feed OrificeManager; tanks
        /// do not. Owner guessing runs last because it groups every scenario.
        /// </summary>
        public bool CreateProtoModels()
        {
            if (!IsReadyToConnect)
                return false;

            _oldPSVDB.DBPath = this.DBPath;
            try
            {
                _oldPSVDB.Initialize();
            }
            catch (Exception)
            {
                return false;
            }


            //  These loops move data from the _oldPSVDB into ProtoScenarios and ProtoStorageTanks  ...
            //      ... that is - we make a model for each row in the database.
            
            foreach (int counter in _oldPSVDB.AllCounters())
                createProtoScenario(counter);

            foreach (int tkCounter in _oldPSVDB.AllTKCounters())
                createProtoTank(tkCounter);



            
            //  Now we have created all the Scenarios and StorageTanks, and know their orifice selection...
            //      Gather that info into OrificeManager, then query to find how groups of scenarios and tanks ...
            //          size using the same orifice selections.
            
            foreach(ProtoScenario ps in this.ProtoScenarios)
                OrificeManager.AddOrificeSelection(ps.SelectOrifice, ps.ValveDesignation);
            // Runs once, after every selection has been added, so each size group sees all
            // scenarios.
            OrificeManager.QuerySizeGrouping();



            GuessScenarioOwners();

            return true;
        }

        /// <summary>
        /// Gives the highest-level message this wizard has posted, or an empty string when there is
        /// none.
        /// </summary>
        public string StatusMessage { get { return statusMessages.GetHighestLevelMessage(this)?.Message ?? string.Empty; } }

        /// <summary>
        /// Reading this clears the wizard's import-dialog messages, then runs the checks in the
        /// order streams, names, owners. It stops at the first failure, so at most one new message
        /// is posted. Example: a PRD with neither stream nor name yields only the stream message.
        /// </summary>
        public bool IsReadyToCreateModels
        {
            get
            {
                statusMessages.ClearMessages(this, PSVMessage.MessageLocationEnum.IMPORTDIALOG);
                bool isReady = prdsHaveStreams();
                if (isReady) isReady = prdsHaveNames();
                if (isReady) isReady = scenariosHaveOwners();
                return isReady;
            }
        }
        /// <summary>
        /// Fails if any PRD has a blank or whitespace-only Prefix, Name or Item. Suffix may be
        /// empty.
        /// </summary>
        protected bool prdsHaveNames()
        {
            if (ProtoPRDSystems.Where(pprds => string.IsNullOrWhiteSpace(pprds.Prefix) || string.IsNullOrWhiteSpace(pprds.Name) || string.IsNullOrWhiteSpace(pprds.Item)).Count() > 0)
            {
                statusMessages.AddMessage(PSVMessage.MessageLevelEnum.INFO, FormResource.PSVImport_PRDSName, this, PSVMessage.MessageLocationEnum.IMPORTDIALOG);
                return false;
            }
            return true;
        }
        protected bool prdsHaveStreams()
        {
            // Fails if any PRD system has a null or empty AttachedStreamPath.
            if (ProtoPRDSystems.Where(pprds => string.IsNullOrEmpty(pprds.AttachedStreamPath)).Select(pprds => pprds.FullName).Count() > 0)
            {
                statusMessages.AddMessage(PSVMessage.MessageLevelEnum.INFO, FormResource.PSVImport_PRDStream, this, PSVMessage.MessageLocationEnum.IMPORTDIALOG);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only scenarios included in the import need an owning PRD system; excluded ones are
        /// ignored.
        /// </summary>
        protected bool scenariosHaveOwners()
        {
            if (ProtoScenarios.Where(ps => (ps.IsIncludedInImport && ps.ProtoPRDSystem == null)).Count() > 0)
            {
                statusMessages.AddMessage(PSVMessage.MessageLevelEnum.INFO, FormResource.PSVImport_ScenarioOwner, this, PSVMessage.MessageLocationEnum.IMPORTDIALOG);
                return false;
            }
            return true;
        }
        #endregion

        #region RealModels
        /// <summary>
        /// PRD systems are built first, then included scenarios, then included tanks.
        /// ModelBuilder.CreateRealModel also skips excluded or already-built prototypes, so calling
        /// this again creates nothing new. It always returns true.
        /// </summary>
        public bool CreateRealModels()
        {
            pauseSolver();
            foreach (PRDSystemModelBuilder prdsmb in PRDSystemModelBuilders)
                prdsmb.CreateRealModel(_owner);
            foreach (ScenarioModelBuilder smb in ScenarioModelBuilders.Where(mb=>(mb.ProtoScenario.IsIncludedInImport)))
                smb.CreateRealModel(_owner);
            foreach (TankModelBuilder tmb in TankModelBuilders.Where(mb => (mb.ProtoTank.IsIncludedInImport)))
                tmb.CreateRealModel(_owner);
            resumeSolver();
            return true;
        }
        #endregion

        #region TransferInputVars
        /// <summary>
        /// Orifice data goes to the real model first. Every PRD builder transfers, but scenario and
        /// tank builders transfer only when their prototype is included.
        /// </summary>
        public bool TransferInputVars()
        {
            pauseSolver();
            OrificeManager.TransferDataToRealModel(_owner);
            foreach (PRDSystemModelBuilder prdsmb in PRDSystemModelBuilders)
                prdsmb.TransferInputVars();
            foreach (ScenarioModelBuilder smb in ScenarioModelBuilders)
                if (smb.ProtoScenario.IsIncludedInImport)
                    smb.TransferInputVars();
            foreach (TankModelBuilder tmb in TankModelBuilders)
                if (tmb.ProtoTank.IsIncludedInImport)
                    tmb.TransferInputVars();
            resumeSolver();
            return true;
        }
        #endregion

        #region FinishImport
        /// <summary>
        /// Depends on real scenarios existing, because the counter map holds only builders that
        /// have one.
        /// </summary>
        public bool FinishImport()
        {
            copyReportingTables();
            return true;
        }
        #endregion

        #region Methods for user changing things in the Wizard
        #region Methods to add and remove prototype models
        #region PRDSystem
        /// <summary>
        /// Used both by the user interface and by owner guessing. It adds the prototype and its
        /// builder together.
        /// </summary>
        public ProtoPRDSystem CreateProtoPRDSystem()
        {
            ProtoPRDSystem pprds = new ProtoPRDSystem(uContainer);
            ProtoPRDSystems.Add(pprds);
            PRDSystemModelBuilders.Add(new PRDSystemModelBuilder(pprds));
            return pprds;
        }

        /// <summary>
        /// Removes the prototype and builder from both lists, then calls Delete before Dispose on
        /// the builder.
        /// </summary>
        public void DeleteProtoPRDSystem(PRDSystemModelBuilder PRDSysMB)
        {
            ProtoPRDSystems.Remove(PRDSysMB.PrototypeModel as ProtoPRDSystem);
            PRDSystemModelBuilders.Remove(PRDSysMB);
            PRDSysMB.Delete();
            PRDSysMB.Dispose();
        }

        /// <summary>
        /// Finds the builder by prototype reference and does nothing when none matches.
        /// SingleOrDefault throws if two builders share the prototype.
        /// </summary>
        public void DeleteProtoPRDSystem(ProtoPRDSystem protoPRDSystem)
        {
            PRDSystemModelBuilder prdsmb = PRDSystemModelBuilders.SingleOrDefault(mb => mb.PrototypeModel == protoPRDSystem);
            if (prdsmb != null)
                DeleteProtoPRDSystem(prdsmb);
        }
        #endregion

        #region Scenario
        /// <summary>
        /// The counter is the old database's scenario row counter, and FindProtoScenario looks
        /// scenarios up by it.
        /// </summary>
        protected ProtoScenario createProtoScenario(int counter)
        {
            ProtoScenario ps = new ProtoScenario(uContainer, counter);
            ProtoScenarios.Add(ps);
            ScenarioModelBuilders.Add(new ScenarioModelBuilder(ps));
            return ps;
        }
        #endregion

        #region Tank
        protected ProtoTank createProtoTank(int tkCounter)
        {
            ProtoTank pt = new ProtoTank(uContainer, tkCounter);
            ProtoTanks.Add(pt);
            TankModelBuilders.Add(new TankModelBuilder(pt));
            return pt;
        }
        #endregion
        #endregion

        #region GuessScenarioOwner
        /// <summary>
        /// The steps depend on each other: group scenarios by name fields, rewrite keys that
        /// contain spaces, create PRD systems for the keys, then mark sizing scenarios on the
        /// owners just assigned.
        /// </summary>
        public void GuessScenarioOwners()
        {
            Dictionary<PrNaItSu, List<ProtoScenario>> PRDSsToMake = findPRDNamesAndTheirScenarios();
            fixUpPRDFullName(PRDSsToMake);
            createGuessedProtoPRDSystems(PRDSsToMake);
            parseSizingScenarios();
        }

        /// <summary>
        /// Groups by PrNaItSu value equality. A spare valve gets "(Spare)" added to its suffix, so
        /// it forms its own group. Example: two scenarios named PSV/101/A/"" share one key; a spare
        /// with the same fields gets the key PSV/101/A/"(Spare)".
        /// </summary>
        protected Dictionary<PrNaItSu, List<ProtoScenario>> findPRDNamesAndTheirScenarios()
        {
            Dictionary<PrNaItSu, List<ProtoScenario>> ownership = new Dictionary<PrNaItSu, List<ProtoScenario>>();
            foreach (ProtoScenario ps in ProtoScenarios)
            {
                PrNaItSu pnis = new PrNaItSu(ps);
                if (!ownership.Keys.Contains(pnis))
                    ownership.Add(pnis, new List<ProtoScenario>());
                ownership[pnis].Add(ps);
            }
            return ownership;
        }

        /// <summary>
        /// ToArray takes a snapshot of the keys, because the dictionary is changed inside the loop.
        /// </summary>
        protected void fixUpPRDFullName(Dictionary<PrNaItSu, List<ProtoScenario>> PRDSsToMake)
        {
            // There should be no spaces in PRD name Fields - because these things get parsed by spaces!
            foreach (PrNaItSu pnis in PRDSsToMake.Keys.Where(pnis => pnis.ContainsSpaces()).ToArray())
            {
                // Example: Name "A B" becomes "A_B". If a key with "A_B" and the same other fields
                // exists, "_" is appended to the suffix until no key matches. The new key is
                // changed only before it is inserted, so its hash stays valid.
                PrNaItSu newPnis = pnis.WithoutSpaces();
                while (PRDSsToMake.Keys.Contains(newPnis))
                    newPnis.TryMakeUnique();
                PRDSsToMake.Add(newPnis, PRDSsToMake[pnis]);
                PRDSsToMake.Remove(pnis);
            }
        }

        /// <summary>
        /// Keys are matched to existing PRD systems by FullName. For an unmatched key, a new system
        /// is created, renamed from the key's four fields, and given the key's scenarios.
        /// </summary>
        protected void createGuessedProtoPRDSystems(Dictionary<PrNaItSu, List<ProtoScenario>> PRDSsToMake)
        {
            foreach (KeyValuePair<PrNaItSu, List<ProtoScenario>> kvp in PRDSsToMake)
            {
                PrNaItSu pnis = kvp.Key;
                // If the keys in the Dictionary are already represented, add scenarios to them
                ProtoPRDSystem className = ProtoPRDSystems.SingleOrDefault(pps => pps.FullName == pnis.FullName);
                if (className == null)
                {   // ... otherwise, create new ProtoPRDSystems.
                    ProtoPRDSystem pprds = CreateProtoPRDSystem();
                    pprds.Rename(pnis.Prefix, pnis.Name, pnis.Item, pnis.Suffix);
                    foreach (ProtoScenario ps in kvp.Value)
                        ps.AssignToProtoPRDSystem(pprds);
                }
            }
        }

        /// <summary>
        /// Each owned scenario with DS_Flag becomes its PRD's sizing scenario and supplies its set
        /// pressure. If several flagged scenarios share a PRD, the last one in list order wins.
        /// </summary>
        protected void parseSizingScenarios()
        {
            foreach (ProtoScenario ps in (ProtoScenarios.Where(_ps => (_ps.ProtoPRDSystem != null && _ps.DS_Flag))))
            {
                ps.ProtoPRDSystem.SizingScenario = ps;
                ps.ProtoPRDSystem.SetPress = ps.SetPress;
            }
        }
        #endregion

        #region Symbolic methods representing the hacks
        protected void pauseSolver()
        {
        }

        protected void resumeSolver()
        {
        }
        #endregion

        #region Copy from old database to new database
        /// <summary>
        /// Skips the copy when resolving the new database manager gives null.
        /// </summary>
        protected void copyReportingTables()
        {
            IPSVDatabaseMgr newPsvDb = uContainer.Resolve<IPSVDatabaseMgr>();
            if (newPsvDb != null)
            {
                Dictionary<int, int> oldToNewHash = createOldToNewHash();

                newPsvDb.PushReportingData(_oldPSVDB.GetReportingData(oldToNewHash));
            }
        }

        /// <summary>
        /// Maps each old scenario counter to the real scenario's new key value. Dictionary.Add
        /// throws if two builders share a counter.
        /// </summary>
        protected Dictionary<int, int> createOldToNewHash()
        {
            Dictionary<int, int> returnValue = new Dictionary<int, int>();
            foreach (ScenarioModelBuilder smb in ScenarioModelBuilders.Where(mb => (mb.HaveRealScenario)))
                returnValue.Add(smb.Counter, ((PsvKey)smb.RealModel.DBKey).Value);
            return returnValue;
        }
        #endregion

        #region Exit - Delete from Database... even applied Import Items
        /// <summary>
        /// Deletes tanks first, then scenarios, then PRD systems. A PRD system is deleted only if
        /// it was new, so PRD systems that already existed in the case survive. Always returns
        /// true.
        /// </summary>
        public bool Exit()
        {
            pauseSolver();
           
            foreach (TankModelBuilder tmb in TankModelBuilders)
                if (tmb.HaveRealTank)
                    _owner.DeleteStorageTank((PsvKey)tmb.RealModel.DBKey);
            foreach (ScenarioModelBuilder smb in ScenarioModelBuilders)
                if (smb.HaveRealScenario)
                    _owner.DeleteScenario((PsvKey)smb.RealModel.DBKey);
            foreach (PRDSystemModelBuilder prdsmb in PRDSystemModelBuilders)
                if (prdsmb.HaveRealPRDSystem && prdsmb.ProtoPRDSystem.IsNewPRDSystem)
                    _owner.DeletePRDSystem((PsvKey)prdsmb.RealModel.DBKey, -1, null);

            resumeSolver();
            return true;
        }
        #endregion
        #endregion
        #endregion


        #region Methods for outside world to query things...
        #region Find, by key, prototype models
        /// <summary>
        /// Each Find method returns null when nothing matches and throws InvalidOperationException
        /// when more than one does.
        /// </summary>
        public ProtoPRDSystem FindProtoPRDSystem(string fullName)
        {
            return ProtoPRDSystems.SingleOrDefault(pps => pps.FullName == fullName);
        }

        public ProtoScenario FindProtoScenario(int counter)
        {
            return ProtoScenarios.SingleOrDefault(ps=>ps.Counter==counter);
        }

        public ProtoTank FindProtoTank(int tkCounter)
        {
            return ProtoTanks.SingleOrDefault(pt => pt.TKCounter == tkCounter);
        }

        public PRDSystemModelBuilder FindPRDSystemModelBuilder(ProtoPRDSystem protoPRDSystem)
        {
            return PRDSystemModelBuilders.SingleOrDefault(mb => mb.ProtoPRDSystem == protoPRDSystem);
        }

        public ScenarioModelBuilder FindScenarioModelBuilder(ProtoScenario protoScenario)
        {
            return ScenarioModelBuilders.SingleOrDefault(mb => mb.ProtoScenario == protoScenario);
        }

        public TankModelBuilder FindTankModelBuilder(ProtoTank protoTank)
        {
            return TankModelBuilders.SingleOrDefault(mb => mb.ProtoTank == protoTank);
        }
        #endregion

        #region StreamHasNoPRDSystem
        /// <summary>
        /// True when the path is empty or no PRD system is attached to it yet.
        /// </summary>
        public bool StreamHasNoPRDSystem(string streamPath)
        {
            return (string.IsNullOrEmpty(streamPath) || //  streams don't have to be set... but if they are, they ...
                    !ProtoPRDSystems.Any(pps => pps.AttachedStreamPath == streamPath)); //      shouldn't already be used.
        }
        #endregion


        /// <summary>
        /// Requires an exact, case-sensitive match on all four fields before a name counts as
        /// taken.
        /// </summary>
        public bool PRDNameIsUnique(string prefix, string name, string item, string suffix)
        {
            return !ProtoPRDSystems.Any(pprds =>
                (   (pprds.Prefix == prefix) 
                 && (pprds.Name == name) 
                 && (pprds.Item == item) 
                 && (pprds.Suffix == suffix)));
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool disposed;
        /// <summary>
        /// Disposes the prototypes and the old-database manager, clears the lists and drops the
        /// owner and container references. A second call does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                foreach (ProtoPRDSystem pprds in ProtoPRDSystems)
                    ((IDisposable)pprds).Dispose();
                ProtoPRDSystems.Clear();
                foreach (ProtoScenario ps in ProtoScenarios)
                    ((IDisposable)ps).Dispose();
                ProtoScenarios.Clear();
                foreach (ProtoTank pt in ProtoTanks)
                    ((IDisposable)pt).Dispose();
                ProtoTanks.Clear();
                _owner = null;  // !!! can't dispose, because Dispose method is not defined on IPSVCase !!!

                _oldPSVDB.Dispose();
                _oldPSVDB = null;

                uContainer = null;
            }

            disposed = true;
        }
        #endregion

        #region INamedModel Members
        /// <summary>
        /// A fixed resource string, so the wizard's name does not depend on its content.
        /// </summary>
        public string FullName { get { return FormResource.PSVImport_Name; } }
        #endregion

        #region PrNaItSu...
        /// <summary>
        /// Value key built from a scenario's four name fields. Equality and hashing use all four,
        /// so scenarios with identical fields fall into one dictionary entry.
        /// </summary>
        protected class PrNaItSu
        {
            /// <summary>
            /// Joins the fields with single spaces, so an empty suffix still leaves a trailing
            /// space. Example: "PSV", "101", "A", "" gives "PSV 101 A ".
            /// </summary>
            internal string FullName { get { return Prefix + " " + Name + " " + Item + " " + Suffix; } }
            internal string Prefix = string.Empty;
            internal string Name = string.Empty;
            internal string Item = string.Empty;
            internal string Suffix = string.Empty;

            internal PrNaItSu() { }
            internal PrNaItSu(ProtoScenario protoScenario)
            {
                Prefix = protoScenario.Prefix;
                Name = protoScenario.Name;
                Item = protoScenario.Item;
                Suffix = protoScenario.Suffix;
                if (protoScenario.SpareValve)
                    Suffix += "(Spare)";
            }

            internal bool ContainsSpaces()
            {
                bool hasSpaces = Prefix.Contains(" ");
                if (!hasSpaces) hasSpaces = Name.Contains(" ");
                if (!hasSpaces) hasSpaces = Item.Contains(" ");
                if (!hasSpaces) hasSpaces = Suffix.Contains(" ");
                return hasSpaces;
            }
            
            /// <summary>
            /// Spaces become underscores. The suffix is copied only when it is non-empty and not a
            /// lone space, so a suffix of " " ends up empty.
            /// </summary>
            internal PrNaItSu WithoutSpaces()
            {
                PrNaItSu returnValue = new PrNaItSu();
                returnValue.Prefix = Prefix.Replace(" ", "_");
                returnValue.Name = Name.Replace(" ", "_");
                returnValue.Item = Item.Replace(" ", "_");
                if(Suffix != " " && Suffix.Length > 0)
                    returnValue.Suffix = Suffix.Replace(" ", "_");
                return returnValue;
            }

            /// <summary>
            /// Changes this key in place; call it only before the key is added to a dictionary.
            /// </summary>
            internal void TryMakeUnique()
            {
                Suffix += "_";
            }

            #region IEquatable Members...
            public override bool Equals(object obj)
            {
                return (obj is PrNaItSu && isTheSame(obj as PrNaItSu));
            }
            public bool Equals(PrNaItSu other)
            {
                return isTheSame(other);
            }
            protected bool isTheSame(PrNaItSu other)
            {
                bool theSame = (other.Prefix == Prefix);
                if (theSame) theSame = (other.Name == Name);
                if (theSame) theSame = (other.Item == Item);
                if (theSame) theSame = (other.Suffix == Suffix);
                return theSame;
            }
            /// <summary>
            /// XOR of the four field hashes, consistent with field-by-field equality. Changing a
            /// field changes the hash.
            /// </summary>
            public override int GetHashCode()
            {
                return Prefix.GetHashCode() ^ Name.GetHashCode() ^ Item.GetHashCode() ^ Suffix.GetHashCode();
            }
            /// <summary>
            /// object.Equals covers two nulls and the same reference, then calls the overridden
            /// Equals. The next check returns false when exactly one side is null, before isTheSame
            /// would dereference it.
            /// </summary>
            public static bool operator ==(PrNaItSu lhs, PrNaItSu rhs)
            {
                if (object.Equals(lhs, rhs)) return true;
                if (((object)lhs == null) != ((object)rhs == null)) return false;
                return lhs.isTheSame(rhs);
            }
            public static bool operator !=(PrNaItSu lhs, PrNaItSu rhs) { return !(lhs == rhs); }
            #endregion
        }
        #endregion
    }
}
