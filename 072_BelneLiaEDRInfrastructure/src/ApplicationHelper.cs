namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// ApplicationHelper as a CanExecute methods
    /// </summary>
    public static class ApplicationHelper
    {
        /// <summary>
        /// Get where the command should able to be run for file save operation, def is "!IsInGlobalOperation" and "IsFileOpened"
        /// </summary>
        /// <param name="obj"> default is Null, is the command parameter, not used now</param>
        /// <returns></returns>
        public static bool GetExecutableForFileOpened(object obj = null)
        {
            // The research network app never allows file-save commands, whatever the file and
            // global-operation flags say.
            if (ApplicationNames.CurrentAppName == ApplicationNames.ResearchNetwork)
            {
                return false;
            }

            // Set executable only the file is opened and the App is not in Global operation, such as M.E is executed
            return !ApplicationData.IsInGlobalOperation && ApplicationData.IsFileOpened;
        }

        /// <summary>
        /// If the command should run from script with an argument
        /// </summary>
        /// <param name="obj"> is the command parameter, must be a string</param>
        /// <returns></returns>
        public static bool CalledFromScriptWithArg(this object obj)
        {
            // Exact type test: only a non-null string counts as a script argument.
            if (obj == null || obj.GetType() != typeof(string))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// If the command should run, only when the App is not in Global operation
        /// </summary>
        /// <param name="obj"> default is Null, is the command parameter, not used now</param>
        /// <returns></returns>
        public static bool GetExecutable(object obj)
        {
            return !ApplicationData.IsInGlobalOperation;
        }
    }
}
