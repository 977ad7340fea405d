/*
 * Defines an exception type that derives from CxsException and adds no state, with each
 * constructor passing its arguments to the matching base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BelneLia.CydaRa.CxsViewModel
{
    [Serializable]
    public class CxvException : CxsException
    {
        #region-- Constructor Region --

        public CxvException()
        {
        }

        public CxvException(string message)
            : base(message)
        {
        }

        public CxvException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization calls this constructor to rebuild the exception, and the base restores
        /// the stored fields.
        /// </summary>
        protected CxvException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
