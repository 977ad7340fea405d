using System;
using System.Collections;

namespace Belnelia.EnterpriseConnect.BPD.Log
{
    #region "Collection Classes"
    ///<summary>Strongly typed collection of LogSeverity objects.</summary>
    public class LogSeverityCollection : CollectionBase
    {
        ///<summary>Index to specific item</summary>
        public LogSeverity this[int idx]
        {
            // The cast throws InvalidCastException if an item of another type went in through the
            // untyped IList interface. An index outside 0 to Count-1 throws
            // ArgumentOutOfRangeException.
            get { return ((LogSeverity)(InnerList[idx])); }
            // Writing to InnerList skips the CollectionBase OnSet and OnValidate hooks, so null is
            // stored as given.
            set { InnerList[idx] = value; }
        }
        ///<summary>Adds item to collection</summary>
        public int Add(LogSeverity value) { return InnerList.Add(value); }
    }

    ///<summary>Strongly typed collection of ReturnedLogEntry objects.</summary>
    public class ReturnedLogEntryCollection : CollectionBase
    {
        ///<summary>Index to specific item</summary>
        public ReturnedLogEntry this[int idx]
        {
            // Same rules as LogSeverityCollection: a wrong-typed item fails here on the cast.
            get { return ((ReturnedLogEntry)(InnerList[idx])); }
            set { InnerList[idx] = value; }
        }
        ///<summary>Adds item to collection</summary>
        public int Add(ReturnedLogEntry value) { return InnerList.Add(value); }
    }

    ///<summary>Strongly typed collection of ReturnedLogSeverityNames objects.</summary>
    public class ReturnedLogSeverityNamesCollection : CollectionBase
    {
        ///<summary>Index to specific item</summary>
        public ReturnedLogSeverityNames this[int idx]
        {
            get { return ((ReturnedLogSeverityNames)(InnerList[idx])); }
            set { InnerList[idx] = value; }
        }
        ///<summary>Adds item to collection</summary>
        public int Add(ReturnedLogSeverityNames value) { return InnerList.Add(value); }
    }

    ///<summary>Custom collection for LogMessageParameter class.
    ///<para>keywords: add message parameter parameter collection</para></summary>
    public class LogMessageParameterCollection : CollectionBase
    {
        ///<summary>Get/Set a LogMessageParameter object within the collection class.</summary>
        public LogMessageParameter this[int idx]
        {
            // A null stored by Add or the setter comes back as null.
            get { return ((LogMessageParameter)(InnerList[idx])); }
            set { InnerList[idx] = value; }
        }
        /// <summary>Add a LogMessageParameter object to the collection</summary>
        /// <returns>Position where logmessageparameter object is stored in the collection.</returns>
        public int Add(LogMessageParameter value) { return InnerList.Add(value); }
    }
    #endregion
}
