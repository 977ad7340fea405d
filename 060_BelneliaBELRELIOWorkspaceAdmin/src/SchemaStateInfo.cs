#pragma warning disable 0612, 0618
using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    /// <summary>
    /// The suppressed warnings 612 and 618 let this obsolete type refer to the other obsolete types
    /// in this namespace without build warnings.
    /// </summary>
    [Obsolete("This class has been moved to the Belnelia.Enterprise namespace. This obsolete version remains here in the Belnelia.BELRELIO.WorkspaceAdmin for compatibility purposes.")]
    public class SchemaStateInfo : ISchemaStateInfo
    {
        #region Private Member Variables

        /// <summary>
        /// Every field is readonly and set only in the constructor, so an instance never changes
        /// after it is built.
        /// </summary>
        private readonly SchemaState schemaState;
        private readonly string     expectedVersion;
        private readonly string     dbVersion;
        private readonly string     expectedViewVersion;
        private readonly string     viewVersion;
        private readonly DbSchemaVersionAccess dbAccessMode;

        #endregion

        #region Public Constructor

        /// <summary>
        /// Create a schema state info structure
        /// </summary>
        /// <param name="schemaState">The schema state</param>
        /// <param name="expectedVersion">The expected version</param>
        /// <param name="dbVersion">The actual version</param>
        /// <param name="viewVersion">The view version</param>
        public SchemaStateInfo(SchemaState schemaState, string expectedVersion, 
            string dbVersion, DbSchemaVersionAccess dbAccessMode, 
            string expectedViewVersion, string viewVersion)
        {
            // The arguments are stored as given, with no checks, so null version strings pass
            // straight through to the properties.
            this.schemaState = schemaState;
            this.expectedVersion = expectedVersion;
            this.dbVersion = dbVersion;
            this.dbAccessMode = dbAccessMode;
            this.expectedViewVersion = expectedViewVersion;
            this.viewVersion = viewVersion;
        }

        #endregion

        #region Public Properties

        #region SchemaState
        /// <summary>
        /// The schema state
        /// </summary>
        public SchemaState SchemaState
        {
            get { return schemaState; }
        }
        #endregion

        #region ExpectedVersion
        /// <summary>
        /// The schema version expected by this release
        /// </summary>
        public string ExpectedVersion
        {
            get { return expectedVersion; }
        }
        #endregion

        #region DbVersion
        /// <summary>
        /// The schema version of the database
        /// </summary>
        public string DbVersion
        {
            get { return dbVersion; }
        }
        #endregion

        /// <summary>
        /// Access mode of the database schema version, as passed to the constructor.
        /// </summary>
        public DbSchemaVersionAccess DbAccessMode
        {
            get {return dbAccessMode; }
        }

        #region ExpectedViewVersion
        /// <summary>
        /// The schema version expected for the Odm views by this release
        /// </summary>
        public string ExpectedViewVersion
        {
            get { return expectedViewVersion; }
        }
        #endregion

        #region ViewVersion
        /// <summary>
        /// The view version of the Odm
        /// </summary>
        public string ViewVersion
        {
            get { return viewVersion; }
        }
        #endregion

        #endregion

    }
}
#pragma warning restore 0612, 0618
