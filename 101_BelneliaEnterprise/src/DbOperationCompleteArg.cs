using System;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// Carries the error, if any, of a completed database operation.
    /// </summary>
    public class DbOperationCompleteArg : EventArgs
    {
        /// <summary>
        /// Null when the operation succeeded.
        /// </summary>
        public readonly Exception OperationException;

        public DbOperationCompleteArg(Exception ex)
        {
            OperationException = ex;
        }
    }
}
