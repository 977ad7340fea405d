using System;
using System.Runtime.Serialization;

namespace BelneLia.CydaRa
{
    /// <summary>
    /// This exception is thrown by the CAPE-OPEN derived interfaces.
    /// </summary>
    [Serializable]
    public class CxsException : Exception
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CxsException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        public CxsException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="inner"></param>
        public CxsException(string msg, Exception inner)
            : base(msg, inner)
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CxsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// This exception is thrown when the interfaces cannot remain valid, which 
    /// may be a result of rolling back to a previous state in the execution.
    /// </summary>
    [Serializable]
    public class CxsRefreshNeededException : CxsException
    {
        /// <summary>
        /// The batch request that caused the exception
        /// </summary>
        public CxsBatchRequestData Requests;
        /// <summary>
        /// Default constructor
        /// </summary>
        public CxsRefreshNeededException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        public CxsRefreshNeededException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="inner"></param>
        public CxsRefreshNeededException(string msg, Exception inner)
            : base(msg, inner)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="inner"></param>
        /// <param name="requests"></param>
        public CxsRefreshNeededException(string msg, Exception inner, CxsBatchRequestData requests)
            : base(msg, inner)
        {
            // Only this constructor sets Requests; the other constructors leave it at its default,
            // so code that catches this exception cannot assume the failed batch is attached. The
            // value is stored as given, with no check, so a null argument also leaves Requests
            // unset. Requests is a public field, so a handler can read it or replace it after the
            // exception is raised.
            Requests = requests;
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CxsRefreshNeededException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// This exception is thrown when the API version used to make a remote call
    /// doesn't match the version of the server endpoint. When this exception is
    /// thrown it is likely that the application can no longer continue execution.
    /// </summary>
    [Serializable]
    public class CxsVersionMismatchException : CxsException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CxsVersionMismatchException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        public CxsVersionMismatchException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="inner"></param>
        public CxsVersionMismatchException(string msg, Exception inner)
            : base(msg, inner)
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CxsVersionMismatchException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    /// <summary>
    /// This exception is thrown when the simulation case is not in running state and API
    /// functionality can no longer continue.
    /// </summary>
    [Serializable]
    public class CxsCaseNotRunningException : CxsException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CxsCaseNotRunningException()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        public CxsCaseNotRunningException(string msg)
            : base(msg)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="inner"></param>
        public CxsCaseNotRunningException(string msg, Exception inner)
            : base(msg, inner)
        {
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected CxsCaseNotRunningException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
