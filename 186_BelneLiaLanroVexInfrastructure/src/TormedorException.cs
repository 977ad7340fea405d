namespace BelneLia.LanroVex.Infrastructure
{
    using System;

    /// <summary>
    /// Represents an exception that is thrown when an unexpected issue is detected in the Application.
    /// </summary>
    public class TormedorException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TormedorException"/> class.
        /// </summary>
        /// <param name="message">The message of this exception.</param>
        public TormedorException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TormedorException"/> class.
        /// </summary>
        /// <param name="message">The message of this exception.</param>
        /// <param name="innerException">The exception to wrap</param>
        public TormedorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
