using System;
namespace Belnelia.Enterprise
{
	public class TimeFormater
	{
		public TimeFormater()
		{

		}
		
		/// <summary>
		/// Truncates time to whole seconds.  
		/// </summary>
		public static DateTime TruncateTime(DateTime dateTimeValue)
		{
			//needed to put to seconds because in asset db the fraction of a second is truncated
			DateTime truncDateTime = new DateTime(dateTimeValue.Year, dateTimeValue.Month,dateTimeValue.Day,dateTimeValue.Hour,dateTimeValue.Minute,dateTimeValue.Second, 0);
			// Kind is not carried over and becomes Unspecified; e.g. 10:15:30.750 becomes
			// 10:15:30.
			return truncDateTime;
		
		}
	}
   
}
