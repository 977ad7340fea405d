using System.Linq;
using System.Runtime.CompilerServices;
using BelneLia.Adb.Interfaces;

namespace BelneLia.Adb.Acs
{
    /// <summary>
    /// A typed view of one database record. A view made with no record stands for "no record" (an empty reference).
    /// </summary>
    public abstract class AcsRecord
    {
        private readonly IAdbRecord _record;

        protected AcsRecord() { }

        /// <summary>Creates a new record of this record type in the database.</summary>
        protected AcsRecord(IAdbTop adbTop)
        {
            _record = adbTop.CreateRecord(GetType().Name);
        }

        /// <summary>Views an existing record.</summary>
        protected AcsRecord(IAdbRecord record)
        {
            _record = record;
        }

        /// <summary>The record, or null when there is none or it was deleted.</summary>
        public IAdbRecord Record => _record == null || _record.IsDeleted ? null : _record;

        /// <summary>The database that holds the record.</summary>
        public IAdbTop Top => Record?.Top;

        public void Delete() => _record?.Delete();

        protected T Get<T>([CallerMemberName] string field = null)
        {
            var value = _record?[field];
            return value is T typed ? typed : default(T);
        }

        protected void Set<T>(T value, [CallerMemberName] string field = null)
        {
            _record[field] = value;
        }

        /// <summary>An array field, created empty on first use.</summary>
        protected ReferenceArray<TId, TValue> Array<TId, TValue>([CallerMemberName] string field = null)
        {
            var array = _record[field] as ReferenceArray<TId, TValue>;
            if (array == null)
                _record[field] = array = new ReferenceArray<TId, TValue>();
            return array;
        }
    }

    public class AcsSeProcessVar : AcsRecord
    {
        public AcsSeProcessVar() { }
        public AcsSeProcessVar(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeProcessVar(IAdbRecord record) : base(record) { }

        public int? SpecifierType { get => Get<int?>(); set => Set(value); }
    }

    public partial class AcsSeBaseModel : AcsBaseModel
    {
        public AcsSeBaseModel() { }
        public AcsSeBaseModel(IAdbTop adbTop) : base(adbTop) { }
        public AcsSeBaseModel(IAdbRecord record) : base(record) { }

        /// <summary>The "D" string of the guid naming the model type that this record belongs to.</summary>
        public string ModelTypeGuid { get => Get<string>(); set => Set(value); }
        public int StoredBaseModelRevision { get => Get<int>(); set => Set(value); }
    }

    /// <summary>
    /// The records of each type in a database.
    /// </summary>
    public static partial class AdbTopEnums
    {
        public static System.Collections.Generic.IEnumerable<AcsSeModelRegistry> AcsSeModelRegistrys(IAdbTop adbTop) =>
            adbTop.Records.Where(r => r.RecordType == nameof(AcsSeModelRegistry)).Select(r => new AcsSeModelRegistry(r));
    }
}
