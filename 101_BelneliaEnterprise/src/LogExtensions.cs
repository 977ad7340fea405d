using System;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// LogHelper calls written on the log itself: "throw log.Throwing(...)".
	/// </summary>
	public static class LogExtensions
	{
		public static T Throwing<T>(this ILog log, Level level, string className, string methodName, T exception) where T : Exception
		{
			return LogHelper.Throwing(log, level, className, methodName, exception);
		}

		public static T Throwing<T>(this ILog log, Level level, string methodName, T exception) where T : Exception
		{
			return LogHelper.Throwing(log, level, null, methodName, exception);
		}
	}
}
