/*
 * Keeps one registry per database top in a static map, recalls the primary models from the stored
 * registry record and gives keyed and typed lookup over them. A caller creates the registry
 * through CreateModelRegistry and then calls Initialize. Initialize prunes empty entries and
 * rebuilds each model. It runs DataModelFixUp on every model before running Initialize on any of
 * them, then builds the tank and pressure protection requirement lists from the safety analysis
 * case. Recall then recalls every model and runs ModelFixUp with IsBeingRecalled set. Registration
 * keeps the two typed lists in step with the main collection, and the legacy key counters are
 * seeded lazily from the highest key already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    ///     All primary models are maintained in a model registry. Primary models are any models that can be recalled
    ///     independently. Virtual models (i.e. those whose primary intent is to act as helpers to primary model objects) would
    ///     generally be defined as Secondary (i.e. not primary) models.
    /// </summary>
    public class ModelRegistry : IModelRegistry
    {
        /// <summary>
        /// The map is static and keyed by the database top, so an entry stays referenced until
        /// RemoveModelRegistry is called for it; there is at most one registry per top, because Add
        /// throws on a duplicate key.
        /// </summary>
        private static readonly Dictionary<IAdbTop, ModelRegistry> ModelRegistries = new Dictionary<IAdbTop, ModelRegistry>();
        private readonly AcsSeModelRegistry _dataModel;
        private readonly ModelCollection _modelCollection;
        private bool _isBeingRecalled;
        private CaseConfiguration _caseConfiguration;
        private DefaultValueDefiner _defaultValueDefiner;
        /// <summary>
        /// Null means not yet seeded; the next NewLegacy...Key call seeds it from the highest
        /// existing key, and the same holds for the two counters below.
        /// </summary>
        private int? _legacyTankKeyCounter;
        private int? _legacyPprKeyCounter;
        private int? _legacyScenarioKeyCounter;

        private ModelRegistry(IAdbTop adbTop)
        {
            AdbTop = adbTop;
            // Reuses the registry record already stored for this top, or creates a new one;
            // SingleOrDefault throws if the top holds more than one.
            _dataModel = AdbTopEnums.AcsSeModelRegistrys(AdbTop).SingleOrDefault() ?? new AcsSeModelRegistry(adbTop);
            _modelCollection = new ModelCollection(this, _dataModel.AllModels);
        }

        /// <summary>
        /// Builds the registry and records it, so a second call for the same top throws
        /// ArgumentException from Dictionary.Add.
        /// </summary>
        public static ModelRegistry CreateModelRegistry(IAdbTop adbTop)
        {
            var retval = new ModelRegistry(adbTop);
            ModelRegistries.Add(adbTop, retval);
            return retval;
        }

        public static ModelRegistry GetModelRegistry(IAdbTop adbTop)
        {
            // Throws KeyNotFoundException if no registry was created for this top or if it was
            // removed.
            return ModelRegistries[adbTop];
        }

        public static bool RemoveModelRegistry(IAdbTop adbTop)
        {
            return ModelRegistries.Remove(adbTop);
        }

        public void Initialize()
        {
            // SingleOrDefault throws if more than one case exists, and a case must exist, because
            // its tank and requirement lists are read below.
            var safetyAnalysisCase = AdbTopEnums.AcsSafetyAnalysisCases(AdbTop).SingleOrDefault();

            // Walks backward so that RemoveAtLocation does not shift entries still to be checked;
            // with entries 0..3 where 1 and 2 are empty, 2 is removed first and then 1.
            for (var i = _dataModel.AllModels.Length - 1; i >= 0; i--)
            {
                if (_dataModel.AllModels.ValueAtLocation(i) == null || _dataModel.AllModels.ValueAtLocation(i).Record == null)
                {
                    _dataModel.AllModels.RemoveAtLocation(i);
                }
            }

            for (var i = 0; i < _dataModel.AllModels.Length; i++)
            {
                var model = ModelBuilder.ReInstantiate(this, _dataModel.AllModels.ValueAtLocation(i));

                // Entries that ModelBuilder does not rebuild stay out of the collection but remain
                // in the stored list.
                if (model != null)
                {
                    _modelCollection.CacheRecalledModel(model);
                }
            }

            // Every model gets its data fix-up before any model initializes, so Initialize sees
            // all data models already fixed up.
            foreach (var model in _modelCollection.Models)
            {
                model.DataModelFixUp();
            }

            foreach (var model in _modelCollection.Models)
            {
                model.Initialize();
            }

            StorageTanks = new StorageTankList(this, safetyAnalysisCase.StorageTanks);
            PressureProtectionRequirements = new PressureProtectionRequirementList(this, safetyAnalysisCase.PressureProtectionRequirements);

            // The typed lists are created only here, so the tank and requirement overloads of
            // RegisterNewModel can only be used after Initialize.
            StorageTanks.Recall();
            PressureProtectionRequirements.Recall();


            // Cleared last, so a freshly initialized registry reports no changes whatever the
            // steps above set.
            IsDirty = false;
        }

        public virtual bool IsBeingRecalled
        {
            get { return _isBeingRecalled; }
        }

        public void Recall()
        {
            // Captures the ambient pressure before the models recall, so the finally block can
            // restore it even if a model's Recall or ModelFixUp changes it or throws.
            Pressure amb = Pressure.Ambient;
            try
            {
                _isBeingRecalled = true;

                foreach (var model in _modelCollection.Models)
                {
                    model.Recall();
                }

                // Cleared after recalling but before the fix-ups, so any dirty state that a fix-up
                // sets survives.
                IsDirty = false;


                foreach (var model in _modelCollection.Models)
                {
                    model.ModelFixUp();
                }
            }
            finally
            {
                if (amb != null)
                {
                    Pressure.UpdateAmbientPressure(amb);
                }

                // Reset in finally so that a throwing model does not leave IsBeingRecalled stuck
                // at true.
                _isBeingRecalled = false;
            }
        }

        public int Count
        {
            get { return _modelCollection.Count; }
        }

        public void RemoveReferencesToDeletedObject(IReferenceable deletedObject)
        {
            //Nothing to do
        }

        public void ReferenceChanged(IManagedReference reference, IReferenceUpdate update)
        {
           //Nothing to do
        }

        public IAdbTop AdbTop { get; private set; }

        /// <summary>
        /// Overloads are chosen by static type: a tank or requirement held in a BaseModel variable
        /// lands here and is not added to its typed list.
        /// </summary>
        public void RegisterNewModel(BaseModel model)
        {
            _modelCollection.Add(model);
        }

        public void RegisterNewModel(StorageTank model)
        {
            _modelCollection.Add(model);
            StorageTanks.Add(model);
        }

        public void RegisterNewModel(PressureProtectionRequirement model)
        {
            _modelCollection.Add(model);
            PressureProtectionRequirements.Add(model);
        }

        /// <summary>
        /// Uses runtime type checks, so tanks and requirements leave their typed lists whatever the
        /// argument's static type; the return value reflects only the main collection.
        /// </summary>
        public bool UnregisterModel(BaseModel model)
        {
            var tank = model as StorageTank;

            if (tank != null)
            {
                StorageTanks.Remove(tank);
            }

            var ppr = model as PressureProtectionRequirement;

            if (ppr != null)
            {
                PressureProtectionRequirements.Remove(ppr);
            }

            return _modelCollection.Remove(model);
        }

        public T GetModel<T>(Guid modelKey) where T : BaseModel
        {
            // The as cast yields null when the stored model is of another type.
            return _modelCollection[modelKey] as T;
        }

        public bool TryGetModel<T>(Guid modelKey, out T model) where T : BaseModel
        {
            BaseModel tempModel;
            var result = _modelCollection.TryGetValue(modelKey, out tempModel);

            // The result reports only whether the key exists, so it can be true while model is
            // null because the found model is not a T.
            model = tempModel as T;
            return result;
        }

        internal T GetModel<T>(AcsSeBaseModel dataModel) where T : BaseModel
        {
            // The record GUID must be in the hyphenated D format or ParseExact throws; a data
            // model without a record gives null.
            return (dataModel.Record != null ? _modelCollection[Guid.ParseExact(dataModel.Record.RecordGuid(), "D")] : null) as T;
        }

        public IEnumerable<T> GetModelsOfType<T>(Func<T, bool> predicate = null) where T : BaseModel
        {
            IEnumerable<T> models = _modelCollection.Models.OfType<T>();
            if (predicate != null)
            {
                // ToList snapshots the matches, so callers may register or unregister models while
                // iterating the result.
                return models.Where(predicate).ToList();
            }
            return models.ToList();
        }

        internal StorageTankList StorageTanks { get; private set; }
        internal PressureProtectionRequirementList PressureProtectionRequirements { get; private set; }

        /// <summary>
        /// STOP -- !!!
        /// ...do not make this public!
        /// CaseConfiguration.RunAnalysisForPossibleCase() is used by many of the solvers, and only when it thinks
        /// it is running something that is not being saved!  This allows some other scratch models to be created
        /// and discarded when solving multiple scenarios.  This means that created models are not registered with the
        /// analysis (and thus not Modified and Saved), and these scratch models are expected to be readonly (else changes
        /// to these models would get lost), and CLEANED UP when done so that they are removed from the adb history.
        /// </summary>
        internal CaseConfiguration CaseConfiguration
        {
            get { return _caseConfiguration; }
            set { _caseConfiguration = value; }
        }

        internal DefaultValueDefiner DefaultValueDefiner
        {
            get { return _defaultValueDefiner; }
            set { _defaultValueDefiner = value; }
        }

        /// <summary>
        /// Each counter reseeds from the current models the next time a key of its kind is
        /// requested.
        /// </summary>
        public void ResetLegacyKeys()
        {
            _legacyTankKeyCounter = null;
            _legacyPprKeyCounter = null;
            _legacyScenarioKeyCounter = null;
        }

        internal int NewLegacyTankKey()
        {
            if (_legacyTankKeyCounter == null)
            {
                try
                {
                    // Seeds from the highest key present and then increments: tanks keyed 3 and 7
                    // give 8 now and 9 next, and no tanks gives 1.
                    _legacyTankKeyCounter = StorageTanks.Any() ? StorageTanks.Select(st => st.LegacyKey).Max() : 0;
                }
                catch (Exception)
                {
                    // Any failure while reading the keys seeds the counter from zero, so the first
                    // key issued is 1.
                    _legacyTankKeyCounter = 0;
                }
            }
            _legacyTankKeyCounter = _legacyTankKeyCounter + 1;

            return _legacyTankKeyCounter.Value;
        }

        internal int NewLegacyPprKey()
        {
            if (_legacyPprKeyCounter == null)
            {
                try
                {
                    _legacyPprKeyCounter = PressureProtectionRequirements.Any() ? PressureProtectionRequirements.Select(ppr => ppr.LegacyKey).Max() : 0;
                }
                catch (Exception)
                {
                    _legacyPprKeyCounter = 0;
                }
            }

            _legacyPprKeyCounter = _legacyPprKeyCounter + 1;

            return _legacyPprKeyCounter.Value;
        }

        internal int NewLegacyScenarioKey()
        {
            if (_legacyScenarioKeyCounter == null)
            {
                try
                {
                    // Scenario keys come from the PrdConstraintsDefinition models in the main
                    // collection, since there is no dedicated scenario list.
                    var pcds = GetModelsOfType<PrdConstraintsDefinition>();
                    _legacyScenarioKeyCounter = pcds.Any() ? pcds.Select(pcd => pcd.LegacyKey).Max() : 0;
                }
                catch (Exception)
                {
                    _legacyScenarioKeyCounter = 0;
                }
            }
            _legacyScenarioKeyCounter = _legacyScenarioKeyCounter + 1;

            return _legacyScenarioKeyCounter.Value;
        }

        internal bool ContainsTankKey(int key, StorageTank refmodel = null)
        {
            // refmodel is excluded so that a model checking its own key does not count as a clash
            // with itself.
            return GetModelsOfType<StorageTank>().Any(st => st.LegacyKey == key && st != refmodel);
        }

        internal bool ContainsPprKey(int key, PressureProtectionRequirement refmodel = null)
        {
            return GetModelsOfType<PressureProtectionRequirement>().Any(ppr => ppr.LegacyKey == key && ppr != refmodel);
        }

        internal bool TryGetScenarioByKey(int key, out PrdConstraintsDefinition model, PrdConstraintsDefinition refmodel = null)
        {
            var scenarios = GetModelsOfType<PrdConstraintsDefinition>().Where(pcd => pcd.LegacyKey == key && pcd != refmodel);

            if (!scenarios.Any())
            {
                model = null; 
                return false;
            }

            // Single throws InvalidOperationException if two or more other scenarios share the
            // key.
            model = scenarios.Single();
            return true;
        }

        public Guid Key
        {
            get
            {
                // Derived from the registry record's GUID on every read and not stored on this
                // object.
                return Guid.Parse(_dataModel.Record.RecordGuid());
            }
        }

        public bool IsDirty { get; set; }
    }
}
