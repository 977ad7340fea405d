/*
 * Holds one value sample for a dynamic value reference: the value, an integer quality, and the
 * times it becomes valid and expires. DynamicValueReference creates one in AddValue, ModifyValue
 * and AddOrModifyValue and passes it to its source definition. All fields are readonly, so a
 * sample cannot change after it is built.
 */
using System;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.DynamicData
{
	public class DynamicValue : IDynamicValue
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicValue));
		private readonly DynamicValueReference dynamicValueReference;
		private readonly object dynValue;
		private readonly int quality;
		private readonly DateTime timeValid;
		private readonly DateTime timeExpired;
		public DynamicValue(DynamicValueReference dynamicValueReference , object dynValue , int quality , DateTime timeValid , DateTime timeExpired)
		{
			// Only the reference is checked; a null value is accepted, and the two times are not
			// compared, so timeExpired may come before timeValid.
			if (dynamicValueReference == null)
			{
				throw LogHelper.Throwing(diagnosticLog , Level.Info , null, "DynamicValue" , new ArgumentException("DynamicValueReference object is required.", "dynamicValueReference"));
			}
			this.dynamicValueReference = dynamicValueReference;
			this.dynValue = dynValue;
			this.quality = quality;
			this.timeValid = timeValid;
			this.timeExpired = timeExpired;
		}
		public object Value => dynValue;

        public DateTime TimeExpired => timeExpired;

        public IDynamicValueReference DynamicValueReference => dynamicValueReference;

        public int Quality => quality;

        public DateTime TimeValid => timeValid;
    }
}
