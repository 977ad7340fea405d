/*
 * Exception for a value outside allowed bounds that can carry the offending value, stored as a
 * double whether it was given as long or double.
 */
using System;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class OutOfBoundsException : ApplicationException
    {
        /// <summary>
        /// Stays 0 when a constructor without a value is used.
        /// </summary>
        private readonly double _originalValue;

        public OutOfBoundsException(string Message) : base(Message)
        {
        }

        public OutOfBoundsException(string Message, long OldValue) : base(Message)
        {
            _originalValue = OldValue;
        }

        public OutOfBoundsException(string Message, double OldValue) : base(Message)
        {
            _originalValue = OldValue;
        }

        public OutOfBoundsException() : base("Value does not confirm to required upper and/or lower bounds.")
        {
        }

        /// <summary>
        /// Casts the stored double to long, which truncates toward zero; a stored 3.7 comes back as
        /// 3.
        /// </summary>
        public void GetOriginalValue(out long OriginalValue)
        {
            OriginalValue = (long)_originalValue;
        }

        public void GetOriginalValue(out double OriginalValue)
        {
            OriginalValue = _originalValue;
        }
    }
}
