/*
 * Static helpers over log4net that write exceptions, method-entry traces and verbose or finest
 * messages, building the texts through Global.GetString from keys such as "MethodExecuting" with
 * the type and member name as arguments. Most overloads check that the level is enabled before
 * formatting, so a disabled level costs only that check. The ILoggerWrapper overloads write
 * through the wrapped ILogger, which accepts levels such as Verbose and Finest that ILog has no
 * methods for. Status text changes are passed on to subscribers of a static event.
 */
using System;
using System.Text;
using System.Reflection;

using log4net;
using log4net.Core;

using BelneLia.ASWXL;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Cannot be instantiated; the private constructor leaves only static members.
	/// </summary>
	public sealed class Log
	{
		private Log()
		{ }

		/// <summary>
		/// Logger used by the overloads that take no logger argument.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The text is built from the exception's type, source and message, and the exception
		/// itself is attached so its stack trace is logged too.
		/// </summary>
		public static void WriteException(ILog log, Exception e)
		{
			if (log.IsErrorEnabled)
			{
				String exceptionText = Global.GetString( 
					"ExceptionOccurred", 
					Global.TgtResStr.log,
					"Log", 
					new String[]
					{
						e.GetType().FullName, 
						e.Source, 
						e.Message
					});
				log.Error(exceptionText, e);
			}
		}

		public static void WriteException(Exception e)
		{
			Log.WriteException(log, e);
		}

		/// <summary>
		/// Logs without checking IsErrorEnabled, and when a debugger is attached stops there so the
		/// failure can be inspected.
		/// </summary>
		public static void WriteUnhandledException(Exception e)
		{
			String exceptionText = Global.GetString(
				"ExceptionOccurred", 
				Global.TgtResStr.log,
				"Log",
				new String[]
				{
					e.GetType().FullName, 
					e.Source, 
					e.Message
				});
			log.Error(exceptionText, e);
			if (System.Diagnostics.Debugger.IsAttached)
			{
				System.Diagnostics.Debugger.Break();
			}
		}

		public static void Method(ILog log, MemberInfo mi, String message)
		{
            if (log.IsDebugEnabled)
            {
                // For example "Customer.Save" for a member Save reflected from type Customer.
                String typeAndMethod = String.Format("{0}.{1}", mi.ReflectedType.Name, mi.Name);

                String entering = Global.GetString(
                    "MethodExecuting",
                    Global.TgtResStr.log,
                    "Log",
                    new String[]
                    {
                        typeAndMethod, message
                    });
                log.Debug(entering);
            }
		}

		public static void Method(ILog log, MemberInfo mi)
		{
			if (log.IsDebugEnabled)
			{
				String typeAndMethod = String.Format( "{0}.{1}", mi.ReflectedType.Name, mi.Name );

				String entering = Global.GetString(
					"MethodExecuting",
					Global.TgtResStr.log,
					"Log",
					new String[]
					{
						typeAndMethod
					});
				log.Debug(entering);
			}
		}

		public static void Method(ILoggerWrapper log, Level level, MemberInfo mi)
		{
			String typeAndMethod = String.Format("{0}.{1}", mi.ReflectedType.Name, mi.Name);

			String entering = Global.GetString(
				"MethodExecuting",
				Global.TgtResStr.log,
				"Log",
				new String[]
						{
							typeAndMethod
						});

			if (log.Logger.IsEnabledFor(level))
			{
				log.Logger.Log(log.GetType(), level, entering, null);
			}
		}

		public static void Method(ILoggerWrapper log, Level level, MemberInfo mi, params Object[] list)
		{
			if (log.Logger.IsEnabledFor(level))
			{
				// Null arguments become empty strings, so the arguments 5, null and "x" give "[5,
				// , x]".
				String[] stringList = new string[list.Length];
				for (int i = 0; i < list.Length; i++)
				{
					Object obj = list[i];
					stringList[i] = (obj == null) ? String.Empty : obj.ToString();
				}

				String typeAndMethod = String.Format("{0}.{1}", mi.ReflectedType.Name, mi.Name);

				String parameterString = "[" + String.Join(", ", stringList) + "]";

				String entering = Global.GetString(
					"MethodExecuting",
					Global.TgtResStr.log,
					"Log",
					new String[]
						{
							typeAndMethod, parameterString
						});
				log.Logger.Log(log.GetType(), level, entering, null);
			}
		}

		public static void MethodVerbose(ILoggerWrapper log, MemberInfo mi, String message)
		{
			if (log.Logger.IsEnabledFor(Level.Verbose))
			{
                String typeAndMethod = String.Format("{0}.{1}", mi.ReflectedType.Name, mi.Name);

                String entering = Global.GetString(
                    "MethodExecuting",
                    Global.TgtResStr.log,
                    "Log",
                    new String[]
                    {
                        typeAndMethod, message
                    });
                log.Logger.Log(log.GetType(), Level.Verbose, entering, null);
            }
		}

		public static void MethodVerbose(ILoggerWrapper log, MemberInfo mi)
		{
			if (log.Logger.IsEnabledFor(Level.Verbose))
			{
				String typeAndMethod = String.Format("{0}.{1}", mi.ReflectedType.Name, mi.Name);

				String entering = Global.GetString(
					"MethodExecuting",
					Global.TgtResStr.log,
					"Log",
					new String[]
					{
						typeAndMethod
					});
				log.Logger.Log(log.GetType(), Level.Verbose, entering, null);
			}
		}

		/// <summary>
		/// Logs at Debug, not Error, and only when Debug is enabled.
		/// </summary>
		public static void MethodException(ILog log, MemberInfo mi, Exception e)
		{
			if (log.IsDebugEnabled)
			{
				String exceptionText = Global.GetString(
					"ExceptionOccurredInMethod",
					Global.TgtResStr.log,
					"Log",
					new String[]
					{
						mi.ReflectedType.Name,
						mi.Name, 
						e.Message
					});
				log.Debug(exceptionText, e);
			}
		}
		
		/// <summary>
		/// Uses the same argument formatting as the params overload of Method, but the bracketed
		/// list stands where the exception message would be in the text; the exception itself goes
		/// with the entry.
		/// </summary>
		public static void MethodException(ILoggerWrapper log, Level level, MemberInfo mi, Exception e, params Object[] list)
		{
			if (log.Logger.IsEnabledFor(level))
			{
				String[] stringList = new string[list.Length];
				for (int i = 0; i < list.Length; i++)
				{
					Object obj = list[i];
					stringList[i] = (obj == null) ? String.Empty : obj.ToString();
				}
				String exceptionText = Global.GetString(
					"ExceptionOccurredInMethod",
					Global.TgtResStr.log,
					"Log",
					new String[]
					{
						mi.ReflectedType.Name,
						mi.Name,
						"[" + String.Join(", ", stringList) + "]"
					});
				log.Logger.Log(log.GetType(), level, exceptionText, e);
			}
		}

		public static bool IsVerboseEnabled(ILoggerWrapper log)
		{
			return log.Logger.IsEnabledFor(Level.Verbose);
		}

        /// <summary>
        /// No level check here; callers can test IsVerboseEnabled first to avoid building an
        /// expensive message.
        /// </summary>
        public static void Verbose(ILoggerWrapper log, Object message)
        {
            log.Logger.Log(log.GetType(), Level.Verbose, message, null);
        }

        public static void Verbose(ILoggerWrapper log, Object message, Exception t)
        {
            log.Logger.Log(log.GetType(), Level.Verbose, message, t);
        }

		public static bool IsFinestEnabled(ILoggerWrapper log)
		{
			return log.Logger.IsEnabledFor(Level.Finest);
		}

		/// <summary>
		/// No level check here; callers can test IsFinestEnabled first.
		/// </summary>
		public static void Finest(ILoggerWrapper log, Object message)
		{
			log.Logger.Log(log.GetType(), Level.Finest, message, null);
		}

		public static void Finest(ILoggerWrapper log, Object message, Exception t)
		{
			log.Logger.Log(log.GetType(), Level.Finest, message, t);
		}

		/// <summary>
		/// Handlers receive the message and a time value.
		/// </summary>
		public static event CustomStatusTextHandler StatusTextChanged;
		/// <summary>
		/// Does nothing when there are no subscribers; passes double.NaN as the time so handlers
		/// can tell that none was given.
		/// </summary>
		public static void SetStatusText(String message)
		{
			if (StatusTextChanged != null)
			{
				StatusTextChanged(message, double.NaN);
			}
		}

		public static void SetStatusText(String message, double time)
		{
			if (StatusTextChanged != null)
			{
				StatusTextChanged(message, time);
			}
		}
	}
}
