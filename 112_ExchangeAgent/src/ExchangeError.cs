/*
 * Carries the fixed result of an agent operation: an ErrorCode, a free-text description and an
 * optional stack trace, all set once by the constructor. Instances with NO_ERROR serve as the
 * success value, so callers test errCode rather than null. ToDescriptionString reads the
 * [Description] text declared on the ErrorCode member.
 */
using System;
using System.ComponentModel;

namespace ExchangeAgent
{   /// <summary>
/// Reports Error handling logic  Error.description set by underlying methods
/// </summary>
    public class ExchangeError
    {
        /// <summary>
        /// Error code as defined in enum 
        /// </summary>
        /// <value>The error code.</value>
        public ErrorCode errCode
        {
            // Get-only auto-property, so it can only be assigned in the constructor.
            get;
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string description
        {
            get;
        }

        /// <summary>
        /// Gets the stack trace.
        /// </summary>
        /// <value>The stack trace.</value>
        public string stackTrace
        {
            get;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExchangeError"/> class.
        /// </summary>
        /// <param name="erCode">Type of the error.</param>
        /// <param name="descr">The descr.</param>
        /// <param name="stTrace">The st trace.</param>
        public ExchangeError(ErrorCode erCode, string descr, string stTrace="")
        {
            errCode = erCode;
            // stTrace defaults to an empty string, so callers without a stack trace get "" rather
            // than null.
            stackTrace = stTrace;
            description = descr;
        }

        /// <summary>
        /// Convert description string
        /// </summary>
        /// <returns>The description string.</returns>
        public string ToDescriptionString()
        {
            string description;
            var objType = errCode.GetType();

            // Looks up the enum field named after errCode. errCode must be a named ErrorCode
            // member, otherwise GetField returns null.
            var memInfo = objType.GetField(errCode.ToString());
            var attributes = (DescriptionAttribute[])memInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // A member declared with [Description("Text")] yields "Text", and a member without the
            // attribute yields an empty string.
            if (attributes.Length > 0)
            {
                description = attributes[0].Description;
            }
            else
            {
                description = string.Empty;
            }

            return description;
        }
    }    
}
