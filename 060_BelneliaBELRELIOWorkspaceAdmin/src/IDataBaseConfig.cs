namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// This class will take a database and initializes all of the objects in it.
    /// Mostly used in case the creation of an object had failed in the preceding
    /// run of this program (LocalRegistry.exe).
    /// 
    /// Note: This feature was useful because the repository framework was not managing the 
    /// database as thoroughly as it should have.  But now that the framework has been
    /// fixed this method is deprecated.
    /// </summary>
    public interface IDataBaseConfig
    {
        /// <summary>
        /// Returns the state of the db connection as true open false closed
        /// </summary>
        bool State { get; }

        /// <summary>
        /// Returns version of the schema as tracked in the database.  If a version cannot
        /// be found or is empty a ADOException is thrown.
        /// </summary>
        string GetSchemaVersion { get; }

        /// <summary>
        /// Create the database schema.  If an error occurs creating/processing the database
        /// tables it will be rolled back.
        /// </summary>
        void Create();

        /// <summary>
        /// Upgrade a database from its current schema and architecture version to the next higher.
        /// This routine will walk the database from the current state to the "latest" state.
        /// For each step that is processed this will
        /// be handled in its own transaction.  So if a database fails to upgrade, this method will emit
        /// successful warnings before failing.
        /// </summary>
        void Upgrade();

        /// <summary>
        /// Generates a status for the database "schema" - this state, in conjunction with
        /// the "view" state are the two dimensions for LocalRegistry "upgrade" operations.  
        /// </summary>
        /// <returns></returns>
        Belnelia.Enterprise.ISchemaStateInfo GetDbSchemaState();

        /// <summary>
        /// Runs a script to upgrade the odm/belrelio views
        /// </summary>
        void UpgradeViews();

        /// <summary>
        /// Records when an upgrades happens and what version is inforced
        /// into the database.
        /// </summary>
        /// <param name="schemaVersion">The new db version.</param>
        void UpdateSchemaVersion(string schemaVersion);
    }
}
