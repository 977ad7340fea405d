using System;
using System.Text;
using System.Data;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>Loader for versioned collections and collection items.</summary>
    /// <remarks>
	/// In addition to all standard RDBMS loader behavior, this loader understands
    /// the details of how to interact with versioned data in the underlying database.
    /// </remarks>
    public abstract class VersionedCollectionLoader : CollectionLoader
	{
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(VersionedCollectionLoader));

        private readonly int componentID;
		private readonly int collectionID;
        private readonly IVersionDefinition versionDefinition;

		/// <summary>
		/// <p>Constructor.</p>
		/// </summary>
		/// <param name="componentID">The component ID of OperationalModelElement.</param>
		/// <param name="collectionID">The collection ID of OperationalModelElement.</param>
		/// <param name="versionDefinition">The version definition to use.</param>
        /// <param name="adoUtil">AdoUtilities that gives us a connection.</param>
        /// <param name="collectionSchema">The schema that we use to assemble objects.</param>
        public VersionedCollectionLoader(int componentID, int collectionID, IVersionDefinition versionDefinition, AdoUtilities adoUtil, CollectionSchema collectionSchema)
            : base(adoUtil, collectionSchema)
		{
            // The version definition is required; the -1 checks below treat a version ID of -1 as
            // "no version set".
            if(versionDefinition == null)
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentNullException("versionDefinition"));
            }

            this.componentID = componentID;
            this.collectionID = collectionID;
            this.versionDefinition = versionDefinition;
        }

        /// <summary>
        /// <p>The ComponentID of the object.</p>
        /// </summary>
        protected int ComponentID
        {
            get { return this.componentID; }
        }

        /// <summary>
        /// <p>The CollectionID of the object.</p>
        /// </summary>
        protected int CollectionID
        {
            get { return this.collectionID; }
        }

        /// <summary>
        /// <p>Creates an SQL statement to get the currently active version.
        /// History Table is the name and Object History Table is the
        /// alias of the history table for this object.</p>
        /// </summary>
        /// <param name="historyTableName">The name of the history table for the
        /// targeted object.</param>
        /// <param name="historyTableAlias">The table alias for the history table
        /// of the targeted object.</param>
        protected virtual string FormatVersionSelection(string historyTableName, string historyTableAlias)
        {
            StringBuilder versionCriteria = new StringBuilder();
            string major;
            string minor;
            string release;
            string branch;

            // Get the version information from the version
            // definition associated with the repository/query processor.
            major = this.versionDefinition.MajorVersion.ToString();
            minor = this.versionDefinition.MinorVersion.ToString();
            release = this.versionDefinition.ReleaseVersion.ToString();
            branch = this.versionDefinition.BranchVersion.ToString();

            // Picks the newest history version not later than the active one on the same branch.
            // With active version 2.3.1: any 1.x, any 2.0–2.2, or 2.3.0 and 2.3.1 qualify, and Max
            // takes the highest ID among them.
            versionCriteria.AppendFormat(" ( Select Max(vh.fkID) from ATBPCVersionHist vh, {0} oh ", historyTableName);
            versionCriteria.AppendFormat("where vh.fkID = oh.fkVersionID and oh.fkID = {0}.fkID ", historyTableAlias);
            // The format arguments are always passed in major, minor, release, branch order, so
            // {3} is the branch in every clause.
            versionCriteria.AppendFormat("and ((vh.MajorVersion < {0} and vh.BranchVersion = {3}) ", major, minor, release, branch);
            versionCriteria.AppendFormat("or (vh.MajorVersion = {0} and vh.MinorVersion < {1} and vh.BranchVersion = {3})", major, minor, release, branch);
            versionCriteria.AppendFormat("or (vh.MajorVersion = {0} and vh.MinorVersion = {1} and vh.ReleaseVersion <= {2} and vh.BranchVersion = {3})))"
                , major, minor, release, branch);

            return versionCriteria.ToString();
        }

        /// <summary>
        /// <p>Assemble a query for snapshots that takes into account versioning.</p>
        /// </summary>
        protected override void SetupQuery(RdbmsTableDefinitions tableDefs, SqlParameters fillParameters, IQuery query)
        {
            string whereClause = "";
            string tableNames = "";
            string tableDelimiter = "";
            StringBuilder whereBuilder = null;

            //
            //
            //  When query Timeslice of type, do NOT include the IDENTITY table if it exists.
            //  This will cause a Cartesian product and duplicated rows in the query result.
            //
            //  Timeslice query semantics include traversing the versions.
            //
            if(tableDefs.TimespanTable != null)
            {
                whereBuilder = new System.Text.StringBuilder();

                if(query is IDeletedItemQuery || query is IDeletedItemsQuery)
                {
                    whereBuilder.AppendFormat("{0}.TimeBeg = {0}.TimeEnd", tableDefs.TimespanTable.Alias);
                }
                else
                {
                    whereBuilder.AppendFormat("{0}.TimeBeg < {0}.TimeEnd", tableDefs.TimespanTable.Alias);
                }

                fillParameters.AddParameter("AND ", whereBuilder.ToString(), null);
            }

            whereBuilder = new StringBuilder(fillParameters.FinalWhereClauseString);

            // The constructor already rejects null, so this throw is reached only if the field
            // stops being set there.
            if(this.versionDefinition != null)
            {
                // A version ID of -1 means no version is selected, so all versions are read.
                if(versionDefinition.VersionIdentification != -1)
                {
                    string versionCriteria;

                    // This dereferences the timespan table, so a versioned query requires one even
                    // though the filter above treats it as optional.
                    versionCriteria = this.FormatVersionSelection(tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias);

                    whereBuilder.AppendFormat(" and {0}.fkVersionID = {1} ", tableDefs.TimespanTable.Alias, versionCriteria);
                }
            }
            else
            {
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "SetupQuery", new InvalidOperationException("No Version Defintion Object Available."));
            }

            whereClause = whereBuilder.ToString();

            //timeSpanTable.JoinStatement would contain the alias too
            whereBuilder = new StringBuilder();
            // The timespan join comes first; identity and timespan tables are skipped in the loop,
            // since the identity table is the from-table and joining it again would duplicate
            // rows.
            whereBuilder.AppendFormat("{0}", tableDefs.TimespanTable.JoinStatement);
            foreach(ObjectTableDefinition tableDef in tableDefs.Tables)
            {
                if((tableDef != tableDefs.IdentityTable) && (tableDef != tableDefs.TimespanTable))
                {
                    whereBuilder.AppendFormat(" {0}", tableDef.JoinStatement);
                }
            }
            tableNames = whereBuilder.ToString();

            whereBuilder = new StringBuilder("Select ");

            foreach(ObjectFieldDefinition fieldDef in tableDefs.Fields)
            {
                // Columns are prefixed with their table alias, so fields with the same name in
                // different tables stay distinct.
                whereBuilder.AppendFormat("{0}{1}.{2}", tableDelimiter, fieldDef.TableDefinition.Alias, fieldDef.Name);
                tableDelimiter = ", ";
            }

            whereBuilder.AppendFormat(" from {0} {1} {2} {3} {4}",
                tableDefs.IdentityTable.Name,  //version object history table
                tableDefs.IdentityTable.Alias,  //version object history table alias (OH)
                tableNames,
                whereClause,
                orderBy
            );

            queryString = whereBuilder.ToString();
        }

        /// <summary>
        /// <p>Checks that the version ID of an object being inserted matches the active version.</p>
        /// </summary>
        /// <param name="timeSpanObj">The object to check.</param>
        /// <exception cref="System.InvalidOperationException">Thrown if the version ID does not match
        /// the active version.</exception>
        protected override void InsertCheckVersion(ITimespanElement timeSpanObj)
        {
            // Insert, update, replace and delete all share this rule: with a version set, only
            // objects carrying the active version ID may change.
            if(versionDefinition.VersionIdentification != -1 && timeSpanObj.VersionID != versionDefinition.VersionIdentification)
            {
                StringBuilder message = new StringBuilder();

                message.AppendFormat("{0} Insert: Instance: {1}. The Version ID of '{2}' does not match the Version ID of the currently active Version which is '{3}'.",
                    timeSpanObj.GetType().ToString(), ((IIdentity) timeSpanObj).Name, timeSpanObj.VersionID, versionDefinition.VersionIdentification);
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "InsertCheckVersion", new InvalidOperationException(message.ToString()));
            }
        }

        /// <summary>
        /// <p>Checks that the version ID of an object being updated matches the active version.</p>
        /// </summary>
        /// <param name="timeSpanObj">The object to check.</param>
        /// <exception cref="System.InvalidOperationException">Thrown if the version ID does not match
        /// the active version.</exception>
        protected override void UpdateCheckVersion(ITimespanElement timeSpanObj)
        {
            if(versionDefinition.VersionIdentification != -1 && timeSpanObj.VersionID != versionDefinition.VersionIdentification)
            {
                StringBuilder message = new StringBuilder();

                message.AppendFormat("{0} Update: Instance: {1}. The Version ID of '{2}' does not match the Version ID of the currently active Version which is '{3}'.",
                    timeSpanObj.GetType().ToString(), ((IIdentity) timeSpanObj).Name, timeSpanObj.VersionID, versionDefinition.VersionIdentification);
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "UpdateCheckVersion", new InvalidOperationException(message.ToString()));
            }
        }

        /// <summary>
        /// <p>Checks that the version ID of an object being replaced matches the active version.</p>
        /// </summary>
        /// <param name="timeSpanObj">The object to check.</param>
        /// <exception cref="System.InvalidOperationException">Thrown if the version ID does not match
        /// the active version.</exception>
        protected override void ReplaceCheckVersion(ITimespanElement timeSpanObj)
        {
            if(versionDefinition.VersionIdentification != -1 && timeSpanObj.VersionID != versionDefinition.VersionIdentification)
            {
                StringBuilder message = new StringBuilder();

                message.AppendFormat("{0} Replace: Instance: {1}. The Version ID of '{2}' does not match the Version ID of the currently active Version which is '{3}'.",
                    timeSpanObj.GetType().ToString(), ((IIdentity) timeSpanObj).Name, timeSpanObj.VersionID, versionDefinition.VersionIdentification);
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "ReplaceCheckVersion", new InvalidOperationException(message.ToString()));
            }
        }

        /// <summary>
        /// <p>Checks that the version ID of an object being deleted matches the active version.</p>
        /// </summary>
        /// <param name="timeSpanObj">The object to check.</param>
        /// <exception cref="System.InvalidOperationException">Thrown if the version ID does not match
        /// the active version.</exception>
        protected override void DeleteCheckVersion(ITimespanElement timeSpanObj)
        {
            if(versionDefinition.VersionIdentification != -1 && timeSpanObj.VersionID != versionDefinition.VersionIdentification)
            {
                StringBuilder message = new StringBuilder();

                message.AppendFormat("{0} Delete: Instance: {1}. The Version ID of '{2}' does not match the Version ID of the currently active Version which is '{3}'.",
                    timeSpanObj.GetType().ToString(), ((IIdentity) timeSpanObj).Name, timeSpanObj.VersionID, versionDefinition.VersionIdentification);
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "DeleteCheckVersion", new InvalidOperationException(message.ToString()));
            }
        }

        /// <summary>
        /// <p>Duplicates the timeslice records of the object before a replace, when a version is set.</p>
        /// </summary>
        /// <param name="updateController">The update controller.</param>
        /// <param name="changedObj">The new object.</param>
        /// <param name="changeTime">The change time.</param>
        protected override void DuplicateTimesliceRecords(RdbmsUpdateController updateController, IReplaceItem changedObj, DateTime changeTime)
        {
            // Timeslice copies are made only with a version set; without one, replace works on the
            // existing records.
            if(versionDefinition.VersionIdentification != -1)
            {
                updateController.DuplicateTimesliceRecords(changedObj, changeTime);
            }
        }

        /// <summary>
        /// <p>Deletes the timeslice records of the object after a replace, when a version is set.</p>
        /// </summary>
        /// <param name="updateController">The update controller.</param>
        /// <param name="replacedObj">The object being replaced.</param>
        protected override void DeleteTimesliceRecords(RdbmsUpdateController updateController, IReplaceItem replacedObj)
        {
            if(versionDefinition.VersionIdentification != -1)
            {
                updateController.DeleteTimesliceRecords(replacedObj);
            }
        }

        /// <summary>
        /// <p>Checks whether changes are allowed in the current version.</p>
        /// <p>This class assumes Model versioning, so changes are never allowed. A derivation
        /// of way may be expected in a sub-class.</p>
        /// </summary>
        /// <param name="repository">The repository that is currently getting updated.</param> 
        public virtual bool CheckIfChangesAllowed(IRepository repository)
        {
            // Returning false here means no change is allowed unless the version is active;
            // subclasses override this to allow more.
            return false;
        }

        /// <summary>
        /// <p>Checks whether changes are allowed in the current version given
        /// the current VersionStatus. If the current version is not active,
        /// <see cref="CheckIfChangesAllowed"/> decides whether changes may proceed.</p>
        /// </summary>
        /// <param name="repository">The repository that is currently getting updated.</param> 
        public virtual void CheckVersionStatus(IRepository repository)
        {
            // An active version always allows changes; this check is reached only from Update, and
            // only when a version is set.
            if(this.versionDefinition.Status != VersionStatus.Active)
            {
                if(!(this.CheckIfChangesAllowed(repository)))
                {
                    throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "CheckVersionStatus", new InvalidOperationException("The Current Version is not in an 'Active' State"));
                }
            }
        }

        /// <summary>
        /// <p>Updates a collection of logical parent-child entities together in the database.</p>
        /// </summary>
        /// <param name="dbConnection">The database connection to use.</param>
        /// <param name="repository">The repository that is currently getting updated.</param>
        public override void Update(System.Data.IDbConnection dbConnection, IRepository repository)
        {
            if(versionDefinition.VersionIdentification != -1)
            {
                // The status check comes before the base update, so nothing is written when the
                // version is not active.
                this.CheckVersionStatus(repository);
            }
            base.Update(dbConnection, repository);
        }
    }
}
