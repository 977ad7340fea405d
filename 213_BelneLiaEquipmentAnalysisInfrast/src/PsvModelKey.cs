/*
 * Mutable key type derived from PsvKey, with an implicit conversion that copies a PSVDBKey's
 * record type and value into a new model key.
 */
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class PsvModelKey : PsvKey
    {
        public PsvModelKey() : base() { }
        public PsvModelKey(eRecordType recordType, int value)
            : base(recordType, value)
        {
        }

        /// <summary>
        /// These hide the base read-only properties and write the same fields that Equals and
        /// GetHashCode read, so changing a key held in a hashed collection breaks its lookup there.
        /// </summary>
        public eRecordType RecordType
        {
            get => _recordType;
            set => _recordType = value;
        }

        public int Value
        {
            get => _value;
            set => _value = value;
        }

        /// <summary>
        /// Provides implicit conversion from PSVDBKey to PsvModelKeys.
        /// </summary>
        public static implicit operator PsvModelKey(PSVDBKey dbKey)
        {
            // A null database key converts to null instead of throwing.
            if ((PsvKey)dbKey == null)
            {
                return null;
            }
            return new PsvModelKey(dbKey.RecordType, dbKey.Value);
        }

    }
}
