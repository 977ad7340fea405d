/*
 * Holds a typed attribute value of one kind (Integer, Real or String) and exposes it through
 * implicit casts and IConvertible. Subclasses supply the raw value through ival, rval or stval and
 * report its kind through Type. Each cast operator checks Type first and throws
 * InvalidCastException on a mismatch. Every IConvertible member that converts goes through one of
 * these casts, so a conversion succeeds only when the attribute's kind matches the cast it uses.
 */
using System;

namespace Belnelia.ZALDETIA {
    public abstract class ASNAttribute : IConvertible {
        /// <summary>
        /// Read only by the int cast, and only after Type has been checked; rval and stval are used
        /// the same way by the double and string casts.
        /// </summary>
        protected abstract int ival { get; }
        protected abstract double rval { get; }
        protected abstract string stval { get; }

        public abstract bool IsCached { get; }
        public abstract AttributeType Type { get; }
        public abstract object Value { get; set; }

        public ASNAttribute() {
        }

        #region Cast Operators
        public static implicit operator int(ASNAttribute a) {
            if (a.Type == AttributeType.Integer)
                return a.ival;
            else
                throw new InvalidCastException();
        }
        public static implicit operator double(ASNAttribute a) {
            if (a.Type == AttributeType.Real)
                return a.rval;
            else
                throw new InvalidCastException();
        }
        public static implicit operator string(ASNAttribute a) {
            if (a.Type == AttributeType.String)
                return a.stval;
            else
                throw new InvalidCastException();
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        /// Requires a Real attribute; the cast drops the fraction, so 3.7 becomes 3.
        /// </summary>
        ulong IConvertible.ToUInt64(IFormatProvider provider) {
            return (ulong)(double)this;
        }

        /// <summary>
        /// Requires an Integer attribute; in the default unchecked context an out-of-range value
        /// wraps, so 200 becomes -56.
        /// </summary>
        sbyte IConvertible.ToSByte(IFormatProvider provider) {
            return (sbyte)(int)this;
        }

        double IConvertible.ToDouble(IFormatProvider provider) {
            return (double)this;
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider) {
            return new DateTime();
        }

        float IConvertible.ToSingle(IFormatProvider provider) {
            // Integer attributes go through the integer cast; others go through the double
            // cast.
            return Type == AttributeType.Integer ? (int)this : (float)(double)this;
        }

        /// <summary>
        /// True for any nonzero Integer value; Real and String attributes throw instead of
        /// converting.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider) {
            return (int)this != 0;
        }

        int IConvertible.ToInt32(IFormatProvider provider) {
            return (int)this;
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider) {
            return (ushort)(int)this;
        }

        short IConvertible.ToInt16(IFormatProvider provider) {
            return (short)(int)this;
        }

        /// <summary>
        /// Succeeds only for String attributes, through the implicit string operator.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider) {
            return this;
        }

        byte IConvertible.ToByte(IFormatProvider provider) {
            // Wraps like the other narrowing conversions, so 300 becomes 44.
            return (byte)(int)this;
        }

        char IConvertible.ToChar(IFormatProvider provider) {
            return (char)(int)this;
        }

        long IConvertible.ToInt64(IFormatProvider provider) {
            return (int)this;
        }

        /// <summary>
        /// Reports the type code matching the cast that will succeed; any other Type value maps to
        /// TypeCode.Empty.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() {
            if (Type == AttributeType.Real)
                return TypeCode.Double;
            if (Type == AttributeType.Integer)
                return TypeCode.Int32;
            if (Type == AttributeType.String)
                return TypeCode.String;
            return TypeCode.Empty;
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider) {
            return (int)this;
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider) {
            return null;
        }

        /// <summary>
        /// Like ToUInt64, requires a Real attribute and drops the fraction.
        /// </summary>
        uint IConvertible.ToUInt32(IFormatProvider provider) {
            return (uint)(double)this;
        }

        #endregion
    }
}
