using System;
using System.Text;
using System.Threading;
using System.Xml;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Uniform diagnostic logging: method entry/exit tracing paired by an operation id, messages
	/// tagged with class and method, and exceptions logged as they are thrown.
	/// </summary>
	public sealed class LogHelper
	{
		private static int lastOperationId;

		private LogHelper()
		{
		}

		public static int Entering(ILog log, Level level, string className, string methodName, params object[] args)
		{
			int operationId = Interlocked.Increment(ref lastOperationId);
			Write(log, level, className, methodName, "Entering (" + operationId + ")" + FormatArgs(args), null);
			return operationId;
		}

		public static void Exiting(ILog log, Level level, string className, string methodName, params object[] args)
		{
			Write(log, level, className, methodName, "Exiting" + FormatArgs(args), null);
		}

		/// <summary>
		/// Logs the exit of the operation Entering numbered and hands back its result, so callers
		/// write "return LogHelper.Exiting(..., traceBlock, result)".
		/// </summary>
		public static T Exiting<T>(ILog log, Level level, string className, string methodName, int traceBlock, T result)
		{
			Write(log, level, className, methodName, "Exiting (" + traceBlock + ")" + FormatArgs(new object[] { result }), null);
			return result;
		}

		/// <summary>
		/// Logs the exception and hands it back, so callers write "throw LogHelper.Throwing(...)".
		/// </summary>
		public static T Throwing<T>(ILog log, Level level, string className, string methodName, T exception) where T : Exception
		{
			Write(log, level, className, methodName, "Throwing " + exception.GetType().Name + ": " + exception.Message, exception);
			return exception;
		}

		public static T Throwing<T>(ILog log, Level level, T exception) where T : Exception
		{
			return Throwing(log, level, null, null, exception);
		}

		public static T Throwing<T>(ILog log, string methodName, T exception) where T : Exception
		{
			return Throwing(log, Level.Info, null, methodName, exception);
		}

		public static void Log(ILog log, Level level, string className, string methodName, object message, params object[] args)
		{
			Write(log, level, className, methodName, Format(message, args), message as Exception);
		}

		public static void Debug(ILog log, string className, string methodName, object message, params object[] args)
		{
			Log(log, Level.Debug, className, methodName, message, args);
		}

		public static void Info(ILog log, string className, string methodName, object message, params object[] args)
		{
			Log(log, Level.Info, className, methodName, message, args);
		}

		public static void Warn(ILog log, string className, string methodName, object message, params object[] args)
		{
			Log(log, Level.Warn, className, methodName, message, args);
		}

		public static void Error(ILog log, string className, string methodName, object message, params object[] args)
		{
			Log(log, Level.Error, className, methodName, message, args);
		}

		public static int GetLineNumber(XmlReader reader)
		{
			IXmlLineInfo info = reader as IXmlLineInfo;
			return info != null && info.HasLineInfo() ? info.LineNumber : 0;
		}

		public static int GetLinePosition(XmlReader reader)
		{
			IXmlLineInfo info = reader as IXmlLineInfo;
			return info != null && info.HasLineInfo() ? info.LinePosition : 0;
		}

		private static string Format(object message, object[] args)
		{
			string text = message == null ? string.Empty : message.ToString();
			if (message is string && args != null && args.Length > 0)
			{
				try { return string.Format(text, args); }
				catch (FormatException) { return text + FormatArgs(args); }
			}
			return text;
		}

		private static string FormatArgs(object[] args)
		{
			if (args == null || args.Length == 0) return string.Empty;
			StringBuilder sb = new StringBuilder(" [");
			for (int i = 0; i < args.Length; i++)
			{
				if (i > 0) sb.Append(", ");
				sb.Append(args[i] == null ? "null" : args[i].ToString());
			}
			return sb.Append(']').ToString();
		}

		private static void Write(ILog log, Level level, string className, string methodName, string text, Exception exception)
		{
			if (log == null || !log.Logger.IsEnabledFor(level)) return;
			string prefix = string.IsNullOrEmpty(className) ? methodName : className + "." + methodName;
			log.Logger.Log(typeof(LogHelper), level, prefix + ": " + text, exception);
		}
	}
}
