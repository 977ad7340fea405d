/*
 * Defines a serializable query-evaluation exception for a query that is not supported. The
 * query-taking constructor prefixes the query's ToString text with a fixed phrase.
 */
using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise
{
    [Serializable()]    
    public class QueryNotSupportedException : QueryEvaluationException, ISerializable
    {
        public QueryNotSupportedException() 
        { }


        public QueryNotSupportedException(string msg) : base(msg) { }
        public QueryNotSupportedException(string msg, Exception ex) : base(msg, ex) { }


        public QueryNotSupportedException(IQuery query) 
            : base(FormatMessage(query))
        { }



        protected QueryNotSupportedException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        /// <summary>
        /// A null query makes the ToString call throw NullReferenceException before the exception
        /// is built.
        /// </summary>
        static string FormatMessage(IQuery query)
        {
            string result; result = "Query not supported " + query.ToString();
            return result;
        }
    }
}
