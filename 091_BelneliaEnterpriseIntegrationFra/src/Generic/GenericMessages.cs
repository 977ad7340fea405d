/*
 * Provides two shared message components: Timing, a DateTime paired with a flag that says whether
 * a time was given, and Error, an exception message with an optional inner message. Both are data
 * contracts whose members are serialized in their stated Order.
 */
using System;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.SOAMessages.Generic
{
    #region Timing

    /// <summary>
    /// Message component Timing.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Generic", Name = "Timing")]
    public class Timing
    {
        private DateTime _datetime;
        private bool _empty;

        #region Constructor

        public Timing()
        {
            // The parameterless constructor sets the empty flag and stores DateTime.MinValue. Only
            // the flag, not the value, tells an absent time from a real one.
            IsEmptyTime = true;
            Time = DateTime.MinValue;
        }

        public Timing(DateTime time)
        {
            IsEmptyTime = false;
            Time = time;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Both members are required, so even an empty Timing writes a Time element, holding
        /// MinValue.
        /// </summary>
        [DataMember(Name = "Time", IsRequired = true, Order = 0)]
        public DateTime Time
        {
            get { return this._datetime; }
            set 
            { 
                this._datetime = value;  
            }
        }

        [DataMember(Name = "IsEmptyTime", IsRequired = true, Order = 1)]
        public bool IsEmptyTime
        {
            get { return this._empty; }
            set 
            { 
                this._empty = value;
            }
        }

        #endregion

        #region Exposed Methods

        /// <summary>
        /// Builds year-month-day by zero-padding a single-digit month or day: month 3 and day 7
        /// become "03" and "07". The year is not padded, so DateTime.MinValue gives "1-01-01". The
        /// method reads the stored time whether or not IsEmptyTime is set.
        /// </summary>
        public string GetDateString()
        {
            string year = _datetime.Year.ToString();
            string month = _datetime.Month.ToString();
            string day = _datetime.Day.ToString();

            if (month.Length == 1)
            {
                month = month.Insert(0, "0");
            }

            if (day.Length == 1)
            {
                day = day.Insert(0, "0");
            }

            return year + "-" + month + "-" + day;
        }

        #endregion
    }

    #endregion

    #region Error

    /// <summary>
    /// Message component Error.
    /// </summary>
    [DataContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/SOA/Generic", Name = "Error")]
    public class Error
    {
        #region Private Variables

        private string _message;
        private string _innerMessage;

        #endregion

        #region Properties

        /// <summary>
        /// Exception is required and InnerException is optional, so an Error can be written with
        /// only its outer message.
        /// </summary>
        [DataMember(Name = "Exception", IsRequired = true, Order = 0)]
        public string Exception
        {
            get { return this._message; }
            set { this._message = value; }
        }

        [DataMember(Name = "InnerException", IsRequired = false, Order = 1)]
        public string InnerException
        {
            get { return this._innerMessage; }
            set { this._innerMessage = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor. Creates a new empty instance of Error.
        /// </summary>
        public Error()
        {
        }

        /// <summary>
        /// Constructor to create a specific instance of Error.
        /// </summary>
        /// <param name="message">Exception</param>
        /// <param name="innerMessage">InnerException</param>
        public Error(string message, string innerMessage)
        {
            this.Exception = message;
            this.InnerException = innerMessage;
        }

        #endregion

    }

    #endregion

}
