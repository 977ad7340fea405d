using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    /// <summary>
    /// The record of a case's safety analysis: its default values and the storage tanks and pressure protection
    /// requirements at the top of its model tree.
    /// </summary>
    public class AcsSafetyAnalysisCase : AcsRecord
    {
        public AcsSafetyAnalysisCase() { }
        public AcsSafetyAnalysisCase(IAdbTop adbTop) : base(adbTop) { }
        public AcsSafetyAnalysisCase(IAdbRecord record) : base(record) { }

        public AcsSeDefaultValueDefiner DefaultValueDefiner { get => Get<AcsSeDefaultValueDefiner>(); set => Set(value); }
        public ReferenceArray<AcsNoId, AcsSeStorageTank> StorageTanks => Array<AcsNoId, AcsSeStorageTank>();
        public ReferenceArray<AcsNoId, AcsSePressureProtectionRequirement> PressureProtectionRequirements =>
            Array<AcsNoId, AcsSePressureProtectionRequirement>();
    }

    public static partial class AdbTopEnums
    {
        public static IEnumerable<AcsSafetyAnalysisCase> AcsSafetyAnalysisCases(IAdbTop adbTop) =>
            adbTop.Records.Where(r => r.RecordType == nameof(AcsSafetyAnalysisCase)).Select(r => new AcsSafetyAnalysisCase(r));
    }
}
