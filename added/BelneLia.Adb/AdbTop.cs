using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb
{
    /// <summary>
    /// An application database held in memory.
    /// </summary>
    public class AdbTop : IAdbTop
    {
        private readonly List<AdbRecord> _records = new List<AdbRecord>();

        public IEnumerable<IAdbRecord> Records => _records.Where(r => !r.IsDeleted);

        public IAdbRecord CreateRecord(string recordType)
        {
            var record = new AdbRecord(this, recordType);
            _records.Add(record);
            return record;
        }

        /// <summary>A record; as a number it is the id of the server object it is bound to (0 when unbound).</summary>
        public class AdbRecord : IAdbRecord
        {
            private readonly string _guid = Guid.NewGuid().ToString("D");
            private readonly Dictionary<string, object> _fields = new Dictionary<string, object>();

            internal AdbRecord(IAdbTop top, string recordType)
            {
                Top = top;
                RecordType = recordType;
            }

            public string RecordGuid() => _guid;
            public string RecordType { get; }
            public IAdbTop Top { get; }
            public bool IsDeleted { get; private set; }

            public object this[string field]
            {
                get => _fields.TryGetValue(field, out var value) ? value : null;
                set => _fields[field] = value;
            }

            public void Delete() => IsDeleted = true;

            public AdbRecord Record => this;

            public static implicit operator int(AdbRecord record) => record?["DatabaseId"] as int? ?? 0;

            /// <summary>The position of the record in this record's arrays; -1 when none holds it.</summary>
            public int IndexOf(IAdbRecord item)
            {
                foreach (var entries in _fields.Values.Select(Entries).Where(e => e != null))
                {
                    var i = entries.FindIndex(e => ReferenceEquals(e, item) || ReferenceEquals(e?.GetType().GetProperty("Record")?.GetValue(e), item));
                    if (i >= 0)
                        return i;
                }
                return -1;
            }

            /// <summary>The values of an array field (one with Length and ValueAtLocation); null for any other value.</summary>
            private static List<object> Entries(object value)
            {
                var length = value?.GetType().GetProperty("Length");
                var valueAt = value?.GetType().GetMethod("ValueAtLocation");
                if (length == null || valueAt == null || value is string)
                    return null;
                return Enumerable.Range(0, (int)length.GetValue(value)).Select(i => valueAt.Invoke(value, new object[] { i })).ToList();
            }

            public AdbRecordRoles Role =>
                RecordType == "AcsSePressureProtectionRequirement" || RecordType == "AcsSeStorageTank" ? AdbRecordRoles.System
                : RecordType == "AcsSeReliefScenario" ? AdbRecordRoles.Scenario : AdbRecordRoles.Object;

            public IAdbRecord Traverse(int levels)
            {
                IAdbRecord record = this;
                for (int i = 0; i < levels && record != null; i++)
                    record = record.Traverse("ModelParent");
                return record;
            }

            public IAdbRecord Traverse(string field)
            {
                var value = this[field];
                // An array field is searched on this record (IndexOf).
                if (Entries(value) != null)
                    return this;
                return value as IAdbRecord ?? value?.GetType().GetProperty("Record")?.GetValue(value) as IAdbRecord;
            }

            public IAdbRecord Traverse<T>(string field) => Traverse(field);
        }
    }
}
