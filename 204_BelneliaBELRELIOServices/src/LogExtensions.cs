using log4net;
using log4net.Core;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Entering/Exiting trace calls on the log itself, handed on to the suite's LogHelper.
	/// </summary>
	internal static class LogExtensions
	{
		public static int Entering(this ILog log, Level level, string className, string methodName, params object[] args)
		{
			return LogHelper.Entering(log, level, className, methodName, args);
		}

		public static void Exiting(this ILog log, Level level, string className, string methodName, params object[] args)
		{
			LogHelper.Exiting(log, level, className, methodName, args);
		}
	}
}
