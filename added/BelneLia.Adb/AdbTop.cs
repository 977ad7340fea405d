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

        private class AdbRecord : IAdbRecord
        {
            private readonly string _guid = Guid.NewGuid().ToString("D");
            private readonly Dictionary<string, object> _fields = new Dictionary<string, object>();

            public AdbRecord(IAdbTop top, string recordType)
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
        }
    }
}
