/*
 * Bundles a schema state with the expected and found schema versions, the expected and found view
 * versions, and an access mode into one immutable object. Every value is fixed in the constructor
 * and read back through get-only properties.
 */
namespace Belnelia.Enterprise
{
    /// <summary>
    /// Wraps up SchemaState and related data to pass to the pending server
    /// </summary>
    public class SchemaStateInfo : ISchemaStateInfo
    {
        private readonly SchemaState schemaState;
        private readonly string expectedVersion;
        private readonly string dbVersion;
        private readonly string expectedViewVersion;
        private readonly string viewVersion;
        private readonly DbSchemaVersionAccess dbAccessMode;

        /// <summary>
        /// Parameter order differs from field order: the access mode comes fourth, before the two
        /// view versions, so positional callers must pass it between the schema versions and the
        /// view versions.
        /// </summary>
        public SchemaStateInfo(SchemaState schemaState, string expectedVersion, string dbVersion, 
                                DbSchemaVersionAccess dbAccessMode, string expectedViewVersion, string viewVersion)
        {
            this.schemaState = schemaState;
            this.expectedVersion = expectedVersion;
            this.dbVersion = dbVersion;
            this.dbAccessMode = dbAccessMode;
            this.expectedViewVersion = expectedViewVersion;
            this.viewVersion = viewVersion;
        }

        public SchemaState SchemaState
        { 
            get{ return schemaState;}
        }

        public string ExpectedVersion
        {
            get { return expectedVersion; }
        }

        public string DbVersion
        {
            get { return dbVersion; }
        }

        public DbSchemaVersionAccess DbAccessMode
        {
            get { return dbAccessMode; }
        }

        public string ExpectedViewVersion
        {
            get { return expectedViewVersion; }
        }

        public string ViewVersion
        {
            get { return viewVersion; }
        }
    }
}
