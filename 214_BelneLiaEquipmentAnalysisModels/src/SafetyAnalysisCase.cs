using System.Linq;
using BelneLia.Adb.Acs;
using BelneLia.Adb.Interfaces;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// The safety analysis of one case: its model registry, case configuration and default values, made new or
    /// recalled from the case's database. One case is active at a time; models reach the active case's
    /// configuration, defaults and reference manager through the static members.
    /// </summary>
    public partial class SafetyAnalysisCase
    {
        private static SafetyAnalysisCase _activeCase;
        private readonly ReferenceManager _referenceManager = new ReferenceManager();
        private readonly IAdbTop _adbTop;

        /// <param name="activate">Makes this the active case before its models are built or recalled.</param>
        public SafetyAnalysisCase(IAdbTop adbTop, bool activate)
        {
            _adbTop = adbTop;
            if (activate)
                Activate();

            ModelRegistry = ModelRegistry.CreateModelRegistry(adbTop);
            var dataModel = AdbTopEnums.AcsSafetyAnalysisCases(adbTop).SingleOrDefault();
            if (dataModel == null)
            {
                // A new case: the defaults come first, since every model takes its starting values from them.
                dataModel = new AcsSafetyAnalysisCase(adbTop);
                dataModel.DefaultValueDefiner = new AcsSeDefaultValueDefiner(adbTop);
                ModelRegistry.DefaultValueDefiner = DefaultValueDefiner.CreateNew(ModelRegistry, dataModel.DefaultValueDefiner);
                ModelRegistry.Initialize();
                ModelRegistry.CaseConfiguration = CaseConfiguration.CreateNew(adbTop);
            }
            else
            {
                ModelRegistry.DefaultValueDefiner = DefaultValueDefiner.Recall(ModelRegistry, dataModel.DefaultValueDefiner);
                ModelRegistry.Initialize();
                ModelRegistry.CaseConfiguration = ModelRegistry.GetModelsOfType<CaseConfiguration>().Single();
                ModelRegistry.Recall();
            }
        }

        public static CaseConfiguration ActiveConfiguration => _activeCase?.Configuration;

        public static DefaultValueDefiner ActiveDefaultDefiner => _activeCase?.DefaultValueDefiner;

        public static ReferenceManager ActiveReferenceManager => _activeCase?._referenceManager;

        /// <summary>The API 526 edition whose orifice tables the active case uses.</summary>
        public static Api526Ed? ActiveApi526Edition { get; private set; }

        /// <summary>The API 526 valve tables the active case's orifice designations are looked up in.</summary>
        public static ApiTables ActiveApiTables { get; } = new ApiTables();

        public static void UpdateApiTables(Api526Ed edition)
        {
            ActiveApi526Edition = edition;
        }

        public ModelRegistry ModelRegistry { get; }

        public CaseConfiguration Configuration => ModelRegistry?.CaseConfiguration;

        public DefaultValueDefiner DefaultValueDefiner => ModelRegistry?.DefaultValueDefiner;

        public void Activate()
        {
            _activeCase = this;
            if (Configuration?.Api526Edition.Value != null)
                UpdateApiTables(Configuration.Api526Edition.Value.Value);
        }

        /// <summary>Ends the case: it is no longer active and its registry is released.</summary>
        public void Close()
        {
            if (_activeCase == this)
                _activeCase = null;
            ModelRegistry.RemoveModelRegistry(_adbTop);
        }
    }
}
