/*
 * Runs one database schema operation per call (create, upgrade, or view upgrade) for a workspace
 * alias and connection string, catching any failure instead of letting it propagate. Each
 * operation builds a fresh DataBaseConfig, clears the stored exception, and wraps any error in an
 * InvalidOperationException that keeps the original as its inner exception. It then raises
 * DatabaseOperationCompleted with that exception, which is null on success. Callers read the
 * outcome from the event argument or from OperationException afterwards.
 */
using System;

using Belnelia.Enterprise;
using Belnelia.BELRELIO.WorkspaceAdmin;

namespace Belnelia.BELRELIO.WinFormsAdmin
{
    #region SchemaOperation Class
    /// <summary>
    /// Description of DatabaseOperation.
    /// </summary>
    public class DatabaseOperation
    {
        private string workspaceAlias;
        private string connectionString;

        /// <summary>
        /// Holds the result of the most recent operation; it is reset to null at the start of each
        /// call, so it reflects only the last run.
        /// </summary>
        private Exception exception;

        /// <summary>
        /// Raised directly on the calling thread at the end of every operation, whether it
        /// succeeded or failed.
        /// </summary>
        public event DatabaseOperationCompletedEventHandler DatabaseOperationCompleted;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseOperation(string workspaceAlias, string connectionString)
        {
            // This two-argument form leaves dbContentType at its Empty initializer, so
            // CreateDatabase builds an empty schema.
            this.workspaceAlias = workspaceAlias;
            this.connectionString = connectionString;
        }
        /// <summary>
        /// database content type for creating the database
        /// </summary>
        private DatabaseContentType dbContentType = DatabaseContentType.Empty;
        /// <summary>
        /// Constructor for sample and default
        /// </summary>
        public DatabaseOperation(string workspaceAlias, string connectionString, DatabaseContentType dbContentType)
        {
            this.workspaceAlias = workspaceAlias;
            this.connectionString = connectionString;
            this.dbContentType = dbContentType;
        }

        /// <summary>
        /// Exception caught during database create
        /// </summary>
        public Exception OperationException
        {
            get            {
                return exception;
            }
        }

        /// <summary>
        /// Creates the database
        /// </summary>
        public void CreateDatabase()
        {
            // Cleared first so that a failure from an earlier call on this same instance is not
            // reported again after a success.
            exception = null;
            DataBaseConfig dbConfig = new DataBaseConfig(workspaceAlias, connectionString);
            try
            {
                // Empty and Default are matched explicitly; every other content type value falls
                // through to the sample database.
                if (dbContentType == DatabaseContentType.Empty)
                {
                    dbConfig.Create();
                }
                else if (dbContentType == DatabaseContentType.Default)
                {
                    dbConfig.CreateDefaultDB();
                }
                else
                {
                    dbConfig.CreateSampleDB();
                }
            }
            catch (Exception exc)
            {
                // Only the message is copied into the new text; the original exception stays
                // available as InnerException for full details.
                exception = new InvalidOperationException(string.Format("Caught an exception while creating the database schema. Error: {0}", exc.Message), exc);
            }

            // Notify interested parties about the end of the creation process
            if (DatabaseOperationCompleted != null)
                DatabaseOperationCompleted(this, new DbOperationCompleteArg(exception));
        }
        /// <summary>
        /// Upgrades the database
        /// </summary>
        public void UpgradeDatabase()
        {
            exception = null;
            DataBaseConfig dbConfig = new DataBaseConfig(workspaceAlias, connectionString);
            try
            {
                dbConfig.Upgrade();
            }
            catch (Exception exc)
            {
                exception = new InvalidOperationException(string.Format("Caught an exception while upgrading the database schema. Error: {0}", exc.Message), exc);
            }

            // Notify interested parties about the end of the upgrade process
            if (DatabaseOperationCompleted != null)
                DatabaseOperationCompleted(this, new DbOperationCompleteArg(exception));
        }

        /// <summary>
        /// Follows the same pattern as UpgradeDatabase but applies only the view upgrade; errors
        /// and completion are reported the same way.
        /// </summary>
        public void UpgradeDatabaseViews()
        {
            exception = null;
            DataBaseConfig dbConfig = new DataBaseConfig(workspaceAlias, connectionString);
            try
            {
                dbConfig.UpgradeViews();
            }
            catch (Exception exc)
            {
                exception = new InvalidOperationException(string.Format("Caught an exception while upgrading the database views. Error: {0}", exc.Message), exc);
            }

            // Notify interested parties about the end of the upgrade process
            if (DatabaseOperationCompleted != null)
                DatabaseOperationCompleted(this, new DbOperationCompleteArg(exception));
        }
    }
    #endregion
}
