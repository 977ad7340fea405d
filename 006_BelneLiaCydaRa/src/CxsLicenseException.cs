using System;
using System.Runtime.Serialization;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// Defines a CXS engine license exception class 
    /// </summary>
    [Serializable()]
    public class CxsLicenseException : CxsException
    {
        /// <summary>
        /// Holds SLM's error code string
        /// </summary>
        public string SLMErrorCode = "";
        /// <summary>
        /// Holds SLM's error message
        /// </summary>
        public string SLMParsedErrorMessage = "";

        /// <summary>
        /// Initializes a new instance of the <see cref="CxsLicenseException" /> class.
        /// </summary>
        public CxsLicenseException() : base() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="CxsLicenseException" /> class.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        public CxsLicenseException(string msg) : base(msg) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="CxsLicenseException" /> class.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        /// <param name="inner">The inn.</param>
        public CxsLicenseException(string msg, Exception inner) : base(msg, inner) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="CxsLicenseException" /> class.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        /// <param name="inner">The inn.</param>
        /// <param name="slmErrorCode">The SLM error code.</param>
        /// <param name="slmParsedErrorMessage">The SLM parsed error message.</param>
        public CxsLicenseException(string msg, Exception inner, string slmErrorCode, string slmParsedErrorMessage)
            : base(msg, inner)
        {
            // Both values are stored as given, so a null argument replaces the empty-string
            // default and readers must handle null as well as empty.
            this.SLMErrorCode = slmErrorCode;
            // Only this constructor sets the license detail fields; every other constructor leaves
            // them as empty strings.
            this.SLMParsedErrorMessage = slmParsedErrorMessage;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CxsLicenseException"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected CxsLicenseException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
