using System.Linq;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    /// <summary>
    /// The one top record of a database: the safety analysis case it holds and what the ABE link stores with it
    /// (server, workspace, case and the table that maps the case's objects to the server's objects).
    /// </summary>
    public partial class AcsTopRecord : AcsRecord
    {
        /// <summary>Views the database's top record, creating it the first time.</summary>
        public AcsTopRecord(IAdbTop adbTop)
            : base(adbTop.Records.FirstOrDefault(r => r.RecordType == nameof(AcsTopRecord)) ?? adbTop.CreateRecord(nameof(AcsTopRecord)))
        {
        }

        /// <summary>The case's safety analysis, created the first time it is asked for.</summary>
        public AcsSafetyAnalysisCase SafetyAnalysisCase
        {
            get
            {
                var record = Top.Records.FirstOrDefault(r => r.RecordType == nameof(AcsSafetyAnalysisCase));
                return record != null ? new AcsSafetyAnalysisCase(record) : new AcsSafetyAnalysisCase(Top);
            }
        }

        public string AbeServerUrl { get => Get<string>(); set => Set(value); }
        public string AbeWorkspaceName { get => Get<string>(); set => Set(value); }
        public int? AbeCaseId { get => Get<int?>(); set => Set(value); }
        public string AbeCaseName { get => Get<string>(); set => Set(value); }
        public bool AbeSeTransfer { get => Get<bool>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsAbeTableEntry> AbeEquipmentTable => Array<AcsNoId, AcsAbeTableEntry>();

        public void AddAbeEquipmentTableEntry(AcsAbeTableEntry entry) => AbeEquipmentTable.Append(null, entry);
    }

    /// <summary>
    /// One row of the ABE equipment table: a case object (by record GUID) and the server object it is mapped to.
    /// </summary>
    public class AcsAbeTableEntry : AcsRecord
    {
        public AcsAbeTableEntry() { }
        public AcsAbeTableEntry(IAdbTop adbTop) : base(adbTop) { }
        public AcsAbeTableEntry(IAdbRecord record) : base(record) { }

        public string SimulatorBlockid { get => Get<string>(); set => Set(value); }
        public string AbeClassviewHierachyid { get => Get<string>(); set => Set(value); }
        public string AbeObjectClass { get => Get<string>(); set => Set(value); }
        public int? AbeObjectid { get => Get<int?>(); set => Set(value); }
        public string AbeObjectName { get => Get<string>(); set => Set(value); }
    }
}
