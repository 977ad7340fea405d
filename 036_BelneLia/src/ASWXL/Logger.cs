using log4net;

namespace BelneLia.ASWXL
{
	/// <summary>The add-in's general log.</summary>
	public static class Logger
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(Logger));

		public static bool IsWarnEnabled { get { return log.IsWarnEnabled; } }

		public static void Warn(object message) { log.Warn(message); }
	}
}
