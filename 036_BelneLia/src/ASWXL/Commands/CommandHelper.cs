using System;
using System.Reflection;
using System.Security.Permissions;

namespace BelneLia.ASWXL.Commands
{

	/// <summary>
	/// Class exposing helper methods that handle execution of commands.
	/// </summary>
    public class CommandHelper
    {
        /// <summary>
        /// Static members only, so no instances are created.
        /// </summary>
        private CommandHelper()
		{
		}

        /// <summary>
        /// Find and execute a command by name. Returns true if the command was successfully completed, false otherwise. Exceptions are caught and reported to the logging system.
        /// </summary>
        public static bool Execute(string command)
        {
            // Find is outside the try. A type name that cannot be resolved throws from here to the
            // caller. The null branch covers a type without a usable constructor.
            ICommand controller = Global.Application.CommandManager.Find(command);
            if (controller == null)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(String.Format("Command Type '{0}' could not be found.", command));
                }
            }
            else
            {
                try
                {
                    controller.Execute();
                    // True means only that Execute returned without throwing. A command that
                    // declines to run, like PauseCommand when it cannot pause, still yields true.
                    return true;
                }
                catch (System.Exception exception)
                {
                    // Exceptions are logged only at debug level. At other levels a failure shows
                    // only as a false return.
                    if (log.IsDebugEnabled)
                    {
                        BelneLia.ASWXL.Log.MethodException(log, MethodBase.GetCurrentMethod(), exception);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if the given command can be executed right now.
        /// </summary>
        public static bool CanExecute(Type CommandType)
        {
            ICommand controller = Global.Application.CommandManager.Find(CommandType);
            if (controller == null)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(String.Format("Command Type '{0}' could not be found.", CommandType.FullName));
                }
            }
            else
            {
                try
                {
                    // A missing command and a CanExecute that throws both read as false.
                    return controller.CanExecute();
                }
                catch (System.Exception exception)
                {
                    if (log.IsDebugEnabled)
                    {
                        BelneLia.ASWXL.Log.MethodException(log, MethodBase.GetCurrentMethod(), exception);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Find and execute a command by type. Returns true if the command was successfully completed, false otherwise. Exceptions are caught and reported to the logging system.
        /// </summary>
        public static bool Execute(Type CommandType)
        {
            // Commands are created on first lookup, so this may construct the command and hook its
            // events.
            ICommand controller = Global.Application.CommandManager.Find(CommandType);
            if (controller == null)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(String.Format("Command Type '{0}' could not be found.", CommandType.FullName));
                }
            }
            else
            {
                try
                {
                    controller.Execute();
                    return true;
                }
                catch (System.Exception exception)
                {
                    if (log.IsDebugEnabled)
                    {
                        BelneLia.ASWXL.Log.MethodException(log, MethodBase.GetCurrentMethod(), exception);
                    }
                }
            }
            return false;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    }
}
