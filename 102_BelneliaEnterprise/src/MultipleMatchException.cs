/*
 * Defines a serializable query-evaluation exception whose default message reports multiple
 * matches. The query-taking constructor builds its message from the query's ToString text.
 */
using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise
{
    [Serializable()]    
    public class MultipleMatchException : QueryEvaluationException
    {
        public MultipleMatchException(IQuery query)  
            : base(FormatMessage(query))
        { }

        public MultipleMatchException()  
            : base("Multiple matches for query") { }

        public MultipleMatchException(string msg) : base(msg) { }
        public MultipleMatchException(string msg, Exception ex) : base(msg, ex) { }


        /// <summary>
        /// A null query throws NullReferenceException here, before the base constructor runs.
        /// </summary>
        static string FormatMessage(IQuery query)
        {
            string result; result = "Multiple match for query " + query.ToString();
            return result;
        }
        /// <summary>
        /// Lets runtime serialization rebuild the exception, together with the Serializable
        /// attribute.
        /// </summary>
        protected MultipleMatchException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

    }
}
