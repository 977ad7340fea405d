/*
 * Fault detail for the services' typed faults: an exception is flattened into four strings, so it
 * crosses the wire as a data contract and not as a live Exception.
 */
#pragma warning disable 1591

using System;

using System.Runtime.Serialization;

using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class ServiceFaults
    {
        private String message     = String.Empty;
        private String innerException = String.Empty;
        private String source         = String.Empty;
        private String stackTrace     = String.Empty;

        public ServiceFaults(Exception exception)
        {
            // A null exception leaves all four fields as their initial empty strings, so every
            // property of a constructed fault is non-null.
            if (exception != null)
            {
                this.message         = (exception.Message ?? String.Empty);
                this.source          = (exception.Source ?? String.Empty);
                // StackTrace is null for an exception that was never thrown, and the coalesce
                // turns that into an empty string.
                this.stackTrace      = (exception.StackTrace ?? String.Empty);
                if (exception.InnerException != null)
                {
                    // Only the inner exception's message is kept; its type, its stack trace and
                    // any deeper inner exceptions are dropped.
                    this.innerException = (exception.InnerException.Message ?? String.Empty);
                }
            }
        }
        /// <summary>
        /// Nulls passed in become empty strings, matching the exception-based constructor.
        /// </summary>
        public ServiceFaults(String message, String innerException, String source, String stackTrace)
        {
            this.message         = (message ?? String.Empty);
            this.innerException  = (innerException ?? String.Empty);
            this.source          = (source ?? String.Empty);
            this.stackTrace      = (stackTrace ?? String.Empty);
        }
        [DataMember(Order=0,IsRequired=true)]
        public String Message
        {
            get { return this.message; }
            private set { this.message = value; }
        }
        [DataMember(Order=1,IsRequired=true)]
        public String InnerException
        {
            get { return this.innerException; }
            private set { this.innerException = value; }
        }
        [DataMember(Order=2,IsRequired=true)]
        public String Source
        {
            get { return this.source; }
            private set { this.source = value; }
        }
        [DataMember(Order=3,IsRequired=true)]
        public String StackTrace
        {
            get { return this.stackTrace; }
            private set { this.stackTrace = value; }
        }
    }
}

#pragma warning restore 1591
