using System;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// this object may contain the key to a model (stream) object or a db object.
    /// It contains the key and the type of the record containing the object identified by the key.
    /// 
    /// this is the base PsvKey, from which PsvModelKey and PSVDBKey derive
    /// </summary>
    public abstract class PsvKey
    {
        /// <summary>
        /// Leaves RecordType at its default and Value at -1.
        /// </summary>
        public PsvKey()
        { 
        }

        protected
        eRecordType _recordType;

        protected
        int _value = -1;

        /// <summary>
        /// Internal, so only this assembly can build keys through it.
        /// </summary>
        internal PsvKey(eRecordType recordType, int newKey)
        {
            _recordType = recordType;
            _value = newKey;
        }

        public eRecordType RecordType
        {
            get => _recordType;
        }

        public int Value
        {
            get => _value;
        }


        /// <summary>
        /// Compares only record type and value, not runtime type. A PsvModelKey and a PSVDBKey with
        /// the same pair are therefore equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            PsvKey piOther = obj as PsvKey;
            if (piOther == null)
            {
                return false;
            }

            if (piOther._recordType != _recordType)
            {
                return false;
            }

            if (piOther._value != _value)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Two nulls are equal. A null on either side alone is unequal, since Equals returns false
        /// for a null argument.
        /// </summary>
        public static bool operator ==(PsvKey lhs, PsvKey rhs)
        {
            if (Object.ReferenceEquals(lhs, null))
            {
                return Object.ReferenceEquals(lhs, rhs);
            }

            return lhs.Equals(rhs);
        }

        public static bool operator !=(PsvKey lhs, PsvKey rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Equal keys always hash alike, because both parts feed the XOR. Different keys can
        /// collide: with record type hash 2 and value 2, the result is 0, the same as for type 1
        /// and value 1.
        /// </summary>
        public override int GetHashCode()
        {
            return _recordType.GetHashCode() ^ _value.GetHashCode();
        }

        /// <summary>
        /// Returns the same instance when this already is a PsvModelKey, so changes through the
        /// result affect this key. Other keys are copied.
        /// </summary>
        public PsvModelKey AsPsvModelKey()
        {
            if (this is PsvModelKey)
            {
                return this as PsvModelKey;
            }
            else
            {
                return new PsvModelKey(_recordType, _value);
            }
        }
    }
}
