/*
 * Holds one reading of a dynamic value: its value time, quality, value, the time it was taken, an
 * expiry time, and optional unit-of-measure text, base and range. Every constructor chains down to
 * the eight-argument one, filling whatever the caller leaves out with defaults. These are
 * DateTime.MaxValue for expiry, DateTime.UtcNow for the sample time, and null, 0.0 and 0.0 for the
 * unit fields. Only the unit fields can change after construction.
 */
using System;
using System.Runtime.CompilerServices;

using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// class Sample represent a single reading from a item of dynamic data.
	/// This includes time that the sample is valid, The latest readtime of the
	/// data, and the value of the sample.
	/// </summary>
	public class Sample : ISample
	{
		private readonly DateTime valueTime;
		private readonly QualityType quality;
		private readonly object sampleValue;
        private readonly DateTime sampleTime;
        private string uomText;
        private double uomBase;
        private double uomRange;

        /// <summary>
        /// Example: new Sample(t, q, v) gives a TimeExpired of DateTime.MaxValue, a SampleTime read
        /// from the UTC clock at construction, and a UomText of null.
        /// </summary>
        public Sample(DateTime valueTime, QualityType quality, object sampleValue)
            : this(valueTime, DateTime.MaxValue, quality, sampleValue, DateTime.UtcNow)
        {
        }

        public Sample(DateTime valueTime, QualityType quality, object sampleValue, DateTime sampleTime)
			: this(valueTime, DateTime.MaxValue, quality, sampleValue, sampleTime)
		{
		}

        public Sample(DateTime valueTime, DateTime timeExpired, QualityType quality, object sampleValue)
            : this(valueTime, timeExpired, quality, sampleValue, DateTime.UtcNow)
        {
        }

        /// <summary>
        /// This initializer never survives, because every constructor chain ends in the
        /// eight-argument constructor, which assigns timeExpired.
        /// </summary>
        private readonly DateTime timeExpired = DateTime.MaxValue;

        public Sample(DateTime valueTime, DateTime timeExpired, QualityType quality, object sampleValue,
            DateTime sampleTime)
            : this(valueTime, timeExpired, quality, sampleValue, sampleTime, null, 0.0, 0.0)
        {
        }

        public Sample(DateTime valueTime, QualityType quality, object sampleValue,
                      string uomText, double uomBase, double uomRange)
            : this(valueTime, DateTime.MaxValue, quality, sampleValue, DateTime.UtcNow, uomText, uomBase, uomRange)
        {
        }

        public Sample(DateTime valueTime, DateTime timeExpired, QualityType quality, object sampleValue,
                     string uomText, double uomBase, double uomRange)
            : this(valueTime, timeExpired, quality, sampleValue, DateTime.UtcNow, uomText, uomBase, uomRange)
        {
        }

        public Sample(DateTime valueTime, QualityType quality, object sampleValue, DateTime sampleTime,
                     string uomText, double uomBase, double uomRange)
            : this(valueTime, DateTime.MaxValue, quality, sampleValue, sampleTime, uomText, uomBase, uomRange)
        {
        }

        /// <summary>
        /// Stores every argument as given. No time is converted to UTC and no argument is checked.
        /// </summary>
        public Sample(DateTime valueTime, DateTime timeExpired, QualityType quality, object sampleValue,
            DateTime sampleTime, 
            string uomText, double uomBase, double uomRange)
		{
			this.valueTime = valueTime;
            this.timeExpired = timeExpired;
			this.quality = quality;
			this.sampleValue = sampleValue;
			this.sampleTime = sampleTime;
            this.uomText = uomText;
            this.uomBase = uomBase;
            this.uomRange = uomRange;
        }

		#region Sample Class Members

		// Deprecated, use Time
		public DateTime ValueTime
		{
			get
			{
				return valueTime;
			}
		}

		public QualityType Quality
		{
			get
			{
				return quality;
			}
		}
		public DateTime SampleTime
		{
			get
			{
				return sampleTime;
			}
		}

		#endregion

		#region ISample

		public object Value { get{return sampleValue;} }

        /// <summary>
        /// Returns the same valueTime field as ValueTime.
        /// </summary>
        public DateTime Time { get { return valueTime; } }

        public DateTime TimeExpired { get { return timeExpired; } }

        /// <summary>
        /// The unit properties are the only settable members, so a sample built without units can
        /// have them filled in later.
        /// </summary>
        public string UomText { get { return uomText; } set { uomText = value; } }

        public double UomBase { get { return uomBase; } set { uomBase = value; } }

        public double UomRange { get { return uomRange; } set { uomRange = value; } }

        #endregion
    }
}
