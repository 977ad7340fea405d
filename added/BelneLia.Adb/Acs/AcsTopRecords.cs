using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    public partial class AcsTopRecord
    {
        internal AcsTopRecord(IAdbRecord record) : base(record) { }
    }

    public static partial class AdbTopEnums
    {
        /// <summary>The top records of a database (one, once the database is set up).</summary>
        public static IEnumerable<AcsTopRecord> AcsTopRecords(IAdbTop adbTop) =>
            adbTop.Records.Where(r => r.RecordType == nameof(AcsTopRecord)).Select(r => new AcsTopRecord(r));
    }
}
