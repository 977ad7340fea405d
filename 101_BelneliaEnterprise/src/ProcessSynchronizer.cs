namespace Belnelia.Enterprise
{
    /// <summary>
    /// Provides synchronization utilities for enterprise applications.
    /// </summary>
    public class ProcessSynchronizer
    {
        private static bool processExitNotification = false;

        static ProcessSynchronizer()
        {
        }

        /// <summary>
        /// Can be called by the module that is handling process exit to communicate that the process is exiting.
        /// </summary>
        public static void ProcessExitNotification()
        {
            // The flag only goes from false to true. Nothing in this class clears it, so once set
            // it holds for the rest of the process.
            ProcessSynchronizer.processExitNotification = true;
        }

        /// <summary>
        ///  Provides a notification that the process is exiting.
        /// </summary>
        public static bool IsProcessExiting
        {
            get
            {
                return ProcessSynchronizer.processExitNotification;
            }
        }

        private ProcessSynchronizer()
        {
        }
    }
}
