/*
 * Loads repository items of one object type from an identity table joined to a timespan table,
 * reports which items changed, and writes pending repository changes back. FillCollection runs a
 * fixed sequence: validate the query, open a connection into a shared field, add where-clause
 * parameters, set orderBy, let SetupQuery assign queryString, open a reader, then fold consecutive
 * rows with the same ID into one builder before loading the item into the target repository.
 * FindChangedItems builds its own SQL and groups the rows into ChangedItem records by item and
 * version. Update walks the repository's pending changes, sends each one to protected hooks and an
 * RdbmsUpdateController, then writes change log entries. Subclasses supply the item type, the
 * builder, the logger and any hook overrides.
 */
using System;
using System.Data;
using System.Text;
using System.Runtime.Serialization.Formatters.Soap;
using System.Collections;
using System.Diagnostics;
using System.IO;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
    public abstract class CollectionLoader
    {
        /// <summary>
        /// Used only by the constructor to log argument failures; every other method logs through
        /// the subclass's DiagnosticLog property.
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CollectionLoader));


        protected abstract ILog DiagnosticLog {get;}
		/// <summary>
		/// SQL text that a SetupQuery override is expected to assign; ExecuteQueries runs it with
		/// fillParameters.
		/// </summary>
		protected string queryString;
		protected readonly AdoUtilities adoUtil;
		/// <summary>
		/// The connection and the reader are shared by SetupConnections, ExecuteQueries,
		/// ProcessRecords and CloseConnections, so a second fill running on the same instance would
		/// overwrite them.
		/// </summary>
		private IDbConnection dbConnection = null;
		private IDataReader adoDataReader = null;
		/// <summary>
		/// SetupOrderBy assigns this, but nothing else in this class reads it, so a SetupQuery
		/// override has to add it to queryString for rows to arrive grouped by ID.
		/// </summary>
		protected string orderBy = "";
		protected IRepository repositorySource;
		protected IRepository repositoryTarget;
		protected CollectionSchema collectionSchemaVar;
		protected SqlParameters fillParameters;

		protected abstract Type CollectionObjectType { get;}
		protected abstract IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget);

        /// <summary>
        /// These defaults hold only after the parameterless constructor; the other constructor
        /// replaces both with the values from adoUtil.
        /// </summary>
        private bool supportsUnionsWithDoubles = true;
        private string dateTimePlaceHolder = "'1/1/2000'";
        /// <summary>
        /// Leaves the readonly adoUtil null, and it cannot be set later; FindChangedItems checks
        /// for this and returns without adding changes.
        /// </summary>
        public CollectionLoader()
        {

        }
		
		public CollectionLoader(AdoUtilities adoUtil, CollectionSchema collectionSchema)
		{
			// LogHelper.Throwing logs the exception and returns it, so the throw statement raises
			// it.
			if (adoUtil == null) throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("adoUtil"));
			if (collectionSchema == null) throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("collectionSchema"));
			this.adoUtil = adoUtil;
			this.collectionSchemaVar = collectionSchema;
            supportsUnionsWithDoubles = this.adoUtil.SupportsUnionsWithDoubles;
            dateTimePlaceHolder = this.adoUtil.DateTimePlaceHolder;
        }
        /// <summary>
        /// Writes the comment, the query, and one line per parameter with its index, name, DbType
        /// and value, printing a null value as NULL; for example "  0: ID. Int32 = '42'". When
        /// debug logging is on, parameters must not be null.
        /// </summary>
        protected void DebugTraceSqlCommand(string comment, string query, SqlParameters parameters)
        {
            if (this.DiagnosticLog.IsDebugEnabled)
            {
                ILog logTrace = this.DiagnosticLog;
                if (logTrace.IsDebugEnabled)
                {
                    int k = 0;
                    StringBuilder sbl = new StringBuilder();
                    sbl.AppendFormat("**> {0}", comment);
                    logTrace.Debug(sbl.ToString());
                    logTrace.Debug(query);
                    
                    for (k = 0; k < parameters.Parameters.Length; k++)
                    {
                        IDataParameter parm = parameters.Parameters[k];
                        sbl.Length = 0; // reset the string builder
                        string parmValue;
                        if (parm.Value == null)
                            parmValue = "NULL";
                        else
                            parmValue = parm.Value.ToString();
                        
                        sbl.AppendFormat("  {0}: {1}. {2} = '{3}'", k, parm.ParameterName, parm.DbType.ToString(), parmValue);
                        logTrace.Debug(sbl.ToString());
                    }
                }
            }
        }

		/// <summary>
		/// Null except between SetupConnections and CloseConnections, or while FindChangedItems
		/// holds a connection it opened.
		/// </summary>
		protected IDbConnection DbConnection
		{
			get { return dbConnection; }
		}

		/// <summary>
		/// Called by repository object to determine if this adapter can provide support for a given query
		/// </summary>
		/// <param name="query">Query to check</param>
		/// <returns>true if FillCollection can process it, false otherwise</returns>
		public virtual bool PreFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Refuses only INullQuery. Other queries are accepted here, but ValidateQuery or
			// SetupWhereClause may still reject them later.
			if (query is INullQuery) return false;
			return true;
		}

		public CollectionSchema CollectionSchema
		{
			get { return collectionSchemaVar; }
		}

		/// <summary>
		/// Stores the new connection in the field, where ExecuteQueries and SqlParameters use it
		/// and CloseConnections releases it.
		/// </summary>
		protected virtual void SetupConnections()
		{
			dbConnection = adoUtil.OpenDbConnection();
			ILog logTrace = this.DiagnosticLog;
            if (logTrace.IsDebugEnabled)
            {
                logTrace.Debug("Connecting to Database: " + dbConnection.Database);
                logTrace.Debug("Connecting to Database Type: " + dbConnection.GetType());
            }
		}

		/// <summary>
		/// Nulls both fields after closing them, so a second call does nothing and FindChangedItems
		/// afterwards sees no open connection.
		/// </summary>
		protected virtual void CloseConnections()
		{
			if (this.dbConnection != null)
			{
				this.dbConnection.Close();
				this.dbConnection.Dispose();
				this.dbConnection = null;
			}

			if (adoDataReader != null)
			{
				adoDataReader.Close();
				adoDataReader.Dispose();
				adoDataReader = null;
			}
		}
        protected virtual bool DbSupportsUnionsWithDoubles
        {
            get { return this.supportsUnionsWithDoubles; }
        }
        protected virtual string DateTimePlaceHolder
        {
            get { return this.dateTimePlaceHolder; }
        }
		/// <summary>
		/// The base throws InvalidOperationException, so any subclass used with FillCollection must
		/// override this to assign queryString from the table definitions, the where parameters and
		/// orderBy.
		/// </summary>
		protected virtual void SetupQuery(RdbmsTableDefinitions tableDefs, SqlParameters fillParameters, IQuery query)
		{          
			throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "SetupQuery", new InvalidOperationException("No Version Defintion Object Available."));
		}

		/// <summary>
		/// Returns the query when this loader can serve it and null otherwise. A null result
		/// reaches SetupWhereClause, which then adds no filter.
		/// </summary>
		protected virtual IQuery ValidateQuery(IQuery query, IRepository repositoryTarget)
		{
			if (query is IIdentifierID) // ensure that it's queriable by this adapter
			{
				// An ID-based query is accepted only if the target repository has a collection
				// with that ID whose ItemType is exactly CollectionObjectType; a subtype does not
				// match.
				int collectionID = ((IIdentifierID)query).CollectionID;
				foreach (IRepositoryItemCollection c in repositoryTarget.Collections)
				{
					if (c.ID == collectionID && c.ItemType == CollectionObjectType) return query;
				}

				// not supported !
				return null;
			}
			else if (query is ITypeQualifiedIdentifier || query is ITypeQualifiedIdentifierArray)
			{
				// Type-qualified queries also need an exact type match, not an assignable one.
				if (((ITypeQualifiedQuery)query).ItemType == CollectionObjectType) return query;
				else return null;
			}

			// All other query kinds pass through unchanged and are accepted or rejected by
			// SetupWhereClause.
			return query;
		}

		/// <summary>
		/// Fills the target repository with objects according to the query, optionally applying
		/// pre-fill filtering.
		/// </summary>
		/// <param name="query">Query to apply</param>
		/// <param name="repository">Target repository</param>
		public virtual void FillCollection(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// The order of steps matters. The connection must be open before SqlParameters is
			// built on it, and the where-clause and order-by steps must run before SetupQuery
			// reads what they set up.
			RdbmsTableDefinitions tableDefs = collectionSchemaVar.TableDefinitions;
			IQuery preFilter = ValidateQuery(query, repositoryTarget);
			this.repositorySource = repositorySource;
			this.repositoryTarget = repositoryTarget;

			SetupConnections();
			try
			{
				// Each fill starts with a fresh parameter set, so no filter carries over from an
				// earlier fill.
				fillParameters = new SqlParameters(dbConnection, "");

				SetupWhereClause(tableDefs,  fillParameters, preFilter);
				SetupOrderBy(tableDefs, preFilter);
				SetupQuery(tableDefs, fillParameters, preFilter);
				ExecuteQueries(fillParameters);
				ProcessRecords(repositorySource, repositoryTarget);
			}
			finally
			{
				// Runs even when a setup step, the query or the record processing throws, so the
				// connection and reader are released.
				CloseConnections();
			}
		}

		/// <summary>
		/// Update calls each of these hooks right after setting updateController.FieldValues and
		/// just before the matching RdbmsUpdateController call, so an override can act on the
		/// values that are about to be written.
		/// </summary>
		protected virtual void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj) 
		{ 
		}
      	protected virtual void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj) 
		{
		}
		protected virtual void ModifyObjectComplete(RdbmsUpdateController updateController, IModifyItemAt changedObj) 
		{ 
		}
		/// <summary>
		/// Update passes a fresh Hashtable here and then passes the same table to each following
		/// ReplaceObject call for that change.
		/// </summary>
		protected virtual void InitializeForReplace(ITimespanElement originalItem, Hashtable referencedDataKeys) 
		{ 
		}
		protected virtual void ReplaceObject(RdbmsUpdateController updateController, ITimespanElement replacedItem, Hashtable referencedDataKeys) 
		{ 
		}
		protected virtual void ReplaceObjectComplete(RdbmsUpdateController updateController, IReplaceItem replacedObj) 
		{ 
		}
		protected virtual void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj) 
		{ 
		}

		/// <summary>
		/// Adds nothing for a null or deleted-items query. For an ID query it passes "alias.ID = "
		/// with the ID as value to AddParameter with the connector "AND ". For an ID array it
		/// builds a literal list with no value; for example IDs 3 and 7 with alias t1 give "t1.ID
		/// in ('3', '7')". Content and all-item queries add nothing, and any other kind throws
		/// QueryNotSupportedException.
		/// </summary>
		protected virtual void SetupWhereClause(RdbmsTableDefinitions tableDefs, SqlParameters parameters, IQuery query)
		{
			if (query == null || query is IDeletedItemsQuery) return;

			if (query is IIdentifierID || query is ITypeQualifiedIdentifier || query is ITypeQualifiedIdentifierArray)
			{
				string whereClause = "{0}.ID = ";
				object whereValue = null;
				if (query is IIdentifierID)
				{
					whereValue = ((IIdentifierID)query).InstanceID;
				}
				else if (query is ITypeQualifiedIdentifier)
				{
					whereValue = ((ITypeQualifiedIdentifier)query).ID;
				}
				else
				{
					string sep = "";
					whereClause = "{0}.ID in (";
					foreach (int id in ((ITypeQualifiedIdentifierArray)query).IDs)
					{
						whereClause += string.Format("{0}'{1}'", sep, id);
						sep = ", ";
					}
					whereClause += ")";
				}

				StringBuilder builder = new StringBuilder();
				// The {0} placeholder is replaced with the identity table's alias.
				builder.AppendFormat(whereClause, tableDefs.IdentityTable.Alias);
				parameters.AddParameter("AND ", builder.ToString(), whereValue);
				return;
			}
			else if (query is IItemContentQuery || query is IAllItemQuery)
			{
				return;
			}
		

			throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "SetupWhereClause", new QueryNotSupportedException(query));
		}
		/// <summary>
		/// Sorting by ID and then by begin time puts all rows of one item next to each other in
		/// time order, and ProcessRecords needs that to find where each item ends.
		/// </summary>
		protected virtual void SetupOrderBy(RdbmsTableDefinitions tableDefs, IQuery query)
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat("order by {0}.ID, {1}.TimeBeg",
				tableDefs.IdentityTable.Alias, tableDefs.TimespanTable.Alias);

			orderBy = builder.ToString();
		}

		/// <summary>
		/// Logs the SQL under the identity table's name, then stores the reader in the field for
		/// ProcessRecords.
		/// </summary>
		protected virtual void ExecuteQueries(SqlParameters fillParameters)
		{
			DebugTraceSqlCommand(collectionSchemaVar.TableDefinitions.IdentityTable.Name, queryString, fillParameters);
			adoDataReader = adoUtil.CreateReader(queryString, dbConnection, fillParameters.Parameters);
		}

		/// <summary>
		/// Column 0 of each row is the item ID. When the builder already holds a different non-zero
		/// ID, the finished item is created, loaded into the target and the builder is cleared. For
		/// example, rows with IDs 5, 5, 9 build item 5 from two rows, load it when 9 arrives, and
		/// load 9 after the loop. The target must implement IRepositoryLoad.
		/// </summary>
		protected virtual void ProcessRecords(IRepository repositorySource, IRepository repositoryTarget)
		{
			int id = 0;
			int index = 0;

			IRepositoryItemBuilder builder = GetBuilder(repositoryTarget);
			while (adoDataReader.Read())
			{
				index = 0;
				id = adoUtil.ReadInt32(adoDataReader, 0);

				if (builder.ID != 0 && builder.ID != id)
				{
					((IRepositoryLoad)repositoryTarget).Load((IRepositoryItem)builder.Create());
					builder.Clear();
					id = 0;
				}
				
				ProcessRecord(builder, adoDataReader, ref index);

				// For timespan builders, each row is added as one time slice after its columns are
				// read.
				if (builder is TimespanElementBuilder)
				{
					((TimespanElementBuilder)builder).AddTimespan();
				}
			}
			// Loads the last item still in the builder. If the reader returned no rows and the
			// builder's ID is 0, nothing is loaded.
			if (builder.ID != 0)
			{
				((IRepositoryLoad)repositoryTarget).Load((IRepositoryItem)builder.Create());
			}
		}

		/// <summary>
		/// Reads one row starting at index. Offsets 0 to 4 hold the ID, name, GUID text, creating
		/// user and creation time, and are read only when the builder is empty, which is the item's
		/// first row. Offsets 6 to 11 hold the version, begin, end, last change time, last change
		/// user and description, and are read on every row. The casts require the builder to
		/// implement all of these builder types.
		/// </summary>
		protected virtual void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			if (builder.ID == 0)
			{
                Guid guid = GuidConverter.Parse(adoUtil.ReadString(reader, index + 2));
				builder.SetIdentity(adoUtil.ReadInt32(reader, index),
					guid, adoUtil.ReadString(reader, index + 1));
				((IIdentityAuditableBuilder)builder).UserIDCreated = adoUtil.ReadInt32(reader, index + 3);
				((IIdentityAuditableBuilder)builder).TimeCreated = adoUtil.ReadDateTime(reader, index + 4);
			}
            adoUtil.ReadInt32(reader, index + 5);
            ((TimespanElementBuilder)builder).VersionID = adoUtil.ReadInt32(reader, index + 6);
            ((ITimespanElementBuilder)builder).TimeBegin = adoUtil.ReadDateTime(reader, index + 7);
            ((ITimespanElementBuilder)builder).TimeEnd = adoUtil.ReadDateTime(reader, index + 8);
            ((AuditedTimespanElementBuilder)builder).TimeLastChanged = adoUtil.ReadDateTime(reader, index + 9);
            ((AuditedTimespanElementBuilder)builder).UserIDLastChanged = adoUtil.ReadInt32(reader, index + 10);
            ((IDescribedItemBuilder)builder).Description = adoUtil.ReadString(reader, index + 11);
			// Moves past the 12 columns read here, so an override can call the base and then read
			// its own columns from index onward.
			index = index + 12;
		}

		public bool CanLoadObjectType(Type objectType)
		{
			// True when objectType is the collection type or one of its base types or interfaces;
			// for example, typeof(object) gives true.
			if (objectType.IsAssignableFrom(this.CollectionObjectType)) return true;

			return false;
		}

		public Type ItemType
		{
			get { return CollectionObjectType; }
		}

		/// <summary>
		/// A subclass must return both this field and CategoryType to turn on the category column
		/// and the category filter in FindChangedItems.
		/// </summary>
		protected virtual ObjectFieldDefinition CategoryTypeFieldDefinition
		{
			get { return null; }
		}
		protected virtual Type CategoryType
		{
			get { return null; }
		}
		/// <summary>
		/// Only a ReflectedPropertyCategory with a non-null property value gives a key, converted
		/// with Convert.ChangeType to the column's type; a failed conversion throws, and any other
		/// category gives null.
		/// </summary>
		protected virtual object GetCategoryKey(ICategory category, Type valueType)
		{
			if (category is ReflectedPropertyCategory)
			{
				object value = ((ReflectedPropertyCategory)category).PropertyValue;
				if (value != null) return Convert.ChangeType(value, valueType);
			}
			return null;
		}

		/// <summary>
		/// Turns null into an empty string and doubles every single quote, so "it's" becomes
		/// "it''s"; callers add the enclosing quotes.
		/// </summary>
		private static string EscapeSqlLiteral(object value)
		{
			if (value == null) return "";
			string text = value.ToString();
			return text == null ? "" : text.Replace("'", "''");
		}

		/// <summary>
		/// Finds items that have changed since the given time, and have the given version and / or change by user.
		/// </summary>
		/// <param name="query">Query containing change qualifiers</param>
		/// <param name="changes">Change information</param>
		public virtual void FindChangedItems(IChangedItemQuery query, ArrayList changes)
		{
			if (adoUtil == null) return;

			// generate a query from the input 
			ArrayList typeIDs = new ArrayList();
			ArrayList typeNames = new ArrayList();
			ArrayList typeGuids = new ArrayList();
			ArrayList categories = new ArrayList();

			// Keeps item queries for this type or its subtypes. Identifiers and names go to their
			// own lists, and every other kind goes to the GUID list, where it is later cast to
			// ITypeQualifiedGuid.
			foreach (ITypeQualifiedQuery typeQuery in query.ItemQueries)
			{
				if (CollectionObjectType.IsAssignableFrom(typeQuery.ItemType))
				{
					if (typeQuery is TypeQualifiedIdentifier)
					{
						typeIDs.Add(typeQuery);
					}
					else if (typeQuery is TypeQualifiedName)
					{
						typeNames.Add(typeQuery);
					}
					else
					{
						typeGuids.Add(typeQuery);
					}
				}
			}

			foreach (ICategory category in query.Categories)
			{
				if (CollectionObjectType.IsAssignableFrom(category.CategorizedType))
				{
					categories.Add(category);
				}
			}

			string paramPrefix = adoUtil.ParameterNamePrefix;

			// This reuses an open connection if one exists. Otherwise it opens one, stores it
			// in the field, and closes it once the results have been read.
			bool openedConnection = false;
			if (dbConnection == null)
			{
				dbConnection = adoUtil.OpenDbConnection();
				openedConnection = true;
			}

			// The literal 0 keeps column 9 in the result, and a 0 there means no category
			// identifier is attached below.
			string categoryColumn = "0 as CategoryValue";
			ObjectFieldDefinition categoryField = this.CategoryTypeFieldDefinition;
			if (categoryField != null && this.CategoryType != null)
                categoryColumn = string.Format("t2.{0} as CategoryValue", categoryField.ColumnName);

            IDataParameter dataParameter = null;

            RdbmsTableDefinitions tableDefs = collectionSchemaVar.TableDefinitions;

			StringBuilder mainQuery = new StringBuilder();
			StringBuilder whereClause = new StringBuilder();

			// The select order fixes the reader offsets used below: 0 ID, 1 Name, 2 GUID, 3
			// version, 4 description, 5 begin, 6 end, 7 change time, 8 change user, 9 category.
			// Each filter starts with " and" so it can follow the join condition.
			mainQuery.AppendFormat("select t1.ID, t1.Name, t1.GUID, t2.fkVersionID, t2.Description, t2.TimeBeg, t2.TimeEnd, t2.LastChangedDateTime, t2.LastChangedUserID, {0} from {1} t1, {2} t2",
				categoryColumn,
				tableDefs.IdentityTable.Name, tableDefs.TimespanTable.Name);

			// Version, user and date filters use named placeholders, and the parameters added
			// later use the same conditions, so each placeholder gets a value. Those conditions
			// must stay in step.
			if (query.VersionID > 0)
			{
				whereClause.AppendFormat(" and t2.fkVersionID = {0}VersionID", paramPrefix);
			}

			if (query.ChangedBy > 0)
			{
				whereClause.AppendFormat(" and t2.LastChangedUserID = {0}ChangedBy", paramPrefix);
			}

			if (query.NameFilter != null && query.NameFilter.Length > 0)
			{
				// The caller's pattern goes into LIKE with its quotes doubled, and its wildcards
				// pass through unchanged.
				whereClause.AppendFormat(@" and t1.Name LIKE '{0}'", EscapeSqlLiteral(query.NameFilter));
			}

			// Only keys that converted to a non-null value are listed; for example keys 4 and 9
			// give " and t2.Col IN ('4', '9')". If none converted, the subclause is dropped, so an
			// empty IN list is never added.
			if (categories.Count > 0 && categoryField != null)
			{
				object categoryKey;

				string cbeg = "";
				bool added = false;
				StringBuilder subWhereClause = new StringBuilder();
				subWhereClause.AppendFormat(" and t2.{0} IN (", categoryField.ColumnName);
				foreach (ICategory category in categories)
				{
					categoryKey = GetCategoryKey(category, categoryField.FieldType);
					if (categoryKey != null)
					{
						subWhereClause.AppendFormat("{0}'{1}'", cbeg, EscapeSqlLiteral(categoryKey));
						cbeg = ", ";
						added = true;
					}
				}

				subWhereClause.Append(")");

				if (added)
				whereClause.AppendFormat("{0}", subWhereClause.ToString());
			}

			if (query.ChangedAfter > DateTime.MinValue || query.ChangedBefore < DateTime.MaxValue)
			{
				// Both bounds are inclusive, and either one can be used alone.
				if (query.ChangedAfter > DateTime.MinValue && query.ChangedBefore < DateTime.MaxValue)
				{
					whereClause.AppendFormat(" and t2.LastChangedDateTime >= {0}ChangedAfter and t2.LastChangedDateTime <= {0}ChangedBefore",
						paramPrefix);
				}
				else if (query.ChangedAfter > DateTime.MinValue)
				{
					whereClause.AppendFormat(" and t2.LastChangedDateTime >= {0}ChangedAfter",
						paramPrefix);
				}
				else
				{
					whereClause.AppendFormat(" and t2.LastChangedDateTime <= {0}ChangedBefore",
						paramPrefix);
				}
			}

			// The ID, name and GUID filters are joined with OR inside one parenthesised group; ID
			// 12 and name A give " and ( t1.ID IN ('12') or t1.Name IN ('A'))".
			if (typeIDs.Count > 0 || typeNames.Count > 0 || typeGuids.Count > 0)
			{
				string beg = "";
				string intBeg = "";
				whereClause.AppendFormat(" and (", beg);
				if (typeIDs.Count > 0)
				{
					whereClause.AppendFormat("{0} t1.ID IN (", beg);
					beg = " or";
					foreach (TypeQualifiedIdentifier id in typeIDs)
					{
						whereClause.AppendFormat("{0}'{1}'", intBeg, id.ID);
						intBeg = ", ";
					}
					whereClause.Append(")");
				}
				if (typeNames.Count > 0)
				{
					whereClause.AppendFormat("{0} t1.Name IN (", beg);
					beg = " or";
					intBeg = "";
					foreach (TypeQualifiedName name in typeNames)
					{
						whereClause.AppendFormat("{0}'{1}'", intBeg, EscapeSqlLiteral(name.Name));
						intBeg = ", ";
					}
					whereClause.Append(")");
				}

				if (typeGuids.Count > 0)
				{
					whereClause.AppendFormat("{0} t1.GUID IN (", beg);
					beg = " or";
					intBeg = "";
					foreach (ITypeQualifiedGuid guid in typeGuids)
					{
						// The "N" format writes the GUID as 32 hex digits without hyphens.
						whereClause.AppendFormat("{0}'{1}'", intBeg, guid.Guid.ToString("N"));
						intBeg = ", ";
					}
					whereClause.Append(")");
				}

				whereClause.Append(")");
			}

            
			mainQuery.AppendFormat(" where t1.ID = t2.fkID {0}", whereClause.ToString());

			// Ordering by ID and then by version lets the loop below start a new item or version
			// only when the value changes from the previous row.
			mainQuery.AppendFormat(" order by t1.ID, t2.fkVersionID, t2.TimeBeg");

			IDbCommand dbCommand = dbConnection.CreateCommand();
			dbCommand.CommandText = mainQuery.ToString();
      


			// add in the parameters
			if (query.VersionID > 0)
			{
				dataParameter = dbCommand.CreateParameter();
				dataParameter.ParameterName = paramPrefix + "VersionID";
				dbCommand.Parameters.Add(dataParameter);
				((IDbDataParameter)dbCommand.Parameters[paramPrefix + "VersionID"]).Value = query.VersionID;
			}
			if (query.ChangedBy > 0)
			{
				dataParameter = dbCommand.CreateParameter();
				dataParameter.ParameterName = paramPrefix + "ChangedBy";
				dbCommand.Parameters.Add(dataParameter);
				((IDbDataParameter)dbCommand.Parameters[paramPrefix + "ChangedBy"]).Value = query.ChangedBy;
			}

			if (query.ChangedAfter > DateTime.MinValue)
			{
				dataParameter = dbCommand.CreateParameter();
				dataParameter.ParameterName = paramPrefix + "ChangedAfter";
				dbCommand.Parameters.Add(dataParameter);
				((IDbDataParameter)dbCommand.Parameters[paramPrefix + "ChangedAfter"]).Value = query.ChangedAfter;
			}

			if (query.ChangedBefore < DateTime.MaxValue)
			{
				dataParameter = dbCommand.CreateParameter();
				dataParameter.ParameterName = paramPrefix + "ChangedBefore";
				dbCommand.Parameters.Add(dataParameter);
				((IDbDataParameter)dbCommand.Parameters[paramPrefix + "ChangedBefore"]).Value = query.ChangedBefore;
			}
			
			// Rows (5,v1), (5,v1), (5,v2), (8,v1) give item 5 with two slices under v1 and one
			// under v2, and item 8 with one slice. When the ID changes, currentVersionID is reset
			// to the new version, so the check below does not add that version twice.
			int currentID = 0, currentVersionID = 0;
			int ID;
			int versionID1;
			ChangedItem changedItem = null;
			ChangedItemVersionInformation changedVersionInfo = null;
			IDataReader reader = dbCommand.ExecuteReader();
			while (reader.Read())
			{
				ID = adoUtil.ReadInt32(reader, 0);
				versionID1 = adoUtil.ReadInt32(reader, 3);

				if (currentID != ID)
				{
					if (changedItem != null)
					{
						changes.Add(changedItem);
					}
					changedItem = new ChangedItem(CollectionObjectType);
					changedItem.ID = ID;
					changedItem.Name = adoUtil.ReadString(reader, 1);
					// The GUID column is read as text and parsed by the Guid constructor, which
					// throws FormatException on text it cannot parse.
					changedItem.Guid = new Guid(adoUtil.ReadString(reader, 2));
					changedVersionInfo = new ChangedItemVersionInformation(versionID1);
					changedItem.AddVersionInformation(changedVersionInfo);

					currentID = ID;
					currentVersionID = versionID1;
				}

				if (currentVersionID  != versionID1)
				{
					changedVersionInfo = new ChangedItemVersionInformation(versionID1);
					changedItem.AddVersionInformation(changedVersionInfo);
					currentVersionID = versionID1;
				}

				ChangedItemTimeSliceInformation timeSliceInfo = new ChangedItemTimeSliceInformation();
				timeSliceInfo.Description = adoUtil.ReadString(reader, 4);
				timeSliceInfo.TimeBegin = adoUtil.ReadDateTime(reader, 5);
				timeSliceInfo.TimeEnd = adoUtil.ReadDateTime(reader, 6);
				timeSliceInfo.ChangedAt = adoUtil.ReadDateTime(reader, 7);
				timeSliceInfo.ChangedByID = adoUtil.ReadInt32(reader, 8);

				int categoryID = adoUtil.ReadInt32(reader, 9);
				// Only a positive category value gets an identifier, typed with CategoryType.
				if (categoryID > 0)
				{
					timeSliceInfo.CategoryIdentifier = new TypeQualifiedIdentifier(CategoryType, categoryID);
				}
				changedVersionInfo.AddTimeSliceInformation(timeSliceInfo);

			}
			reader.Close();
			// A connection reused from an open fill is left open; one opened here is closed, and
			// the field is nulled.
			if (openedConnection) CloseConnections();

			// The last item is added after the loop, and when no rows match nothing is added.
			if (changedItem != null)
			{
				changes.Add(changedItem);
			}
		}


		/// <summary>
		/// Update calls the matching check hook before writing a change, but only when the new item
		/// is an ITimespanElement.
		/// </summary>
		protected virtual void InsertCheckVersion(ITimespanElement timespanElement) 
		{
		}
		protected virtual void UpdateCheckVersion(ITimespanElement timespanElement) 
		{
		}
		protected virtual void DeleteCheckVersion(ITimespanElement timespanElement) 
		{
		}
		protected virtual void ReplaceCheckVersion(ITimespanElement timespanElement) 
		{ 
		}
		protected virtual void DuplicateTimesliceRecords(RdbmsUpdateController updateController, IReplaceItem changedObj, DateTime changeTime) 
		{ 
		}
		protected virtual void DeleteTimesliceRecords(RdbmsUpdateController updateController, IReplaceItem replacedObj) 
		{
		}


		/// <summary>
		/// IsSupportedChange returns false by default, so AllowedChangesForCollection rejects any
		/// add, modify or delete of this type until a subclass overrides it.
		/// </summary>
		protected virtual bool IsSupportedOtherChange(IRepositoryChange changedObj) 
		{ 
			return true;
		}
		protected virtual bool IsSupportedChange(IRepositoryChange changedObj) 
		{ 
			return false;
		}
		/// <summary>
		/// Stops at the first unsupported change. A replacement throws NotSupportedException
		/// whatever its item type. Changes to other item types leave the result as it is, and an
		/// empty list gives true.
		/// </summary>
		protected virtual bool AllowedChangesForCollection(IRepository repository)
		{
			bool retVal = true;

			IRepositoryChange[] pendings = repository.PendingChanges;
			foreach (IRepositoryChange changedObj in pendings)
			{
				if (changedObj is IAddItem)
				{
					// check to see if this changed object is supported by this update process

					if (CollectionObjectType.IsAssignableFrom(((IAddItem)changedObj).Item.GetType()))
					{
						retVal = IsSupportedChange(changedObj);
					}
				}
				else if (changedObj is IModifyItemAt)
				{
					IModifyItemAt item = (IModifyItemAt)changedObj;
					if (CollectionObjectType.IsInstanceOfType(item.NewItem))
					{
						retVal = IsSupportedChange(changedObj);
					}
				}
				else if (changedObj is IDeleteItemAt)
				{
					IDeleteItemAt item = (IDeleteItemAt)changedObj;
					if (CollectionObjectType.IsInstanceOfType(item.NewItem))
					{
						retVal = IsSupportedChange(changedObj);
					}
				}
				else if (changedObj is IReplaceItem)
				{
					throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "Update", 
						new NotSupportedException("Attempted replacement is too complex for adapter"));
				}
				else
				{
					retVal = IsSupportedOtherChange(changedObj);
				}

				if (retVal == false) break;
			}

			return retVal;
		}

		/// <summary>
		/// Writes through the connection that is passed in, not the loader's own field, and uses
		/// one controller for all pending changes in their given order. Changes whose item is not
		/// of this type are skipped.
		/// </summary>
		public virtual void Update(IDbConnection dbConnection, IRepository repository)
		{
			RdbmsUpdateController updateController = null;
				
			updateController = new RdbmsUpdateController(
				adoUtil, dbConnection, collectionSchemaVar.TableDefinitions);
			
			IRepositoryChange[] pendings = repository.PendingChanges;

			foreach (IRepositoryChange changedObj in pendings)
			{
				if (changedObj is IAddItem)
				{
					// check to see if this changed object is supported by this update process
					if (CollectionObjectType.IsAssignableFrom(((IAddItem)changedObj).Item.GetType()))
					{
						if (typeof(ITimespanElement).IsAssignableFrom(((IAddItem)changedObj).Item.GetType()))
						{
							InsertCheckVersion((ITimespanElement)((IAddItem)changedObj).Item);
						}

						IRepositoryItem item = ((IAddItem)changedObj).Item;
						// A non-timespan item or a single-slice item is inserted directly.
						// Otherwise the first slice is inserted as a new AddItem and each later
						// slice is written as a replacement with a null change, all sharing one
						// key table; three slices give one insert and two ReplaceObject calls.
						if (!(item is ITimespanElement) || ((ITimespanElement)item).Elements.Length == 1)
						{
							updateController.FieldValues = collectionSchemaVar.GetFieldValues(((IAddItem)changedObj).Item);
							InsertObject(updateController, (IAddItem)changedObj);
							updateController.InsertObject((IAddItem)changedObj);
						}
						else
						{
							ITimespanElement[] elements = ((ITimespanElement)item).Elements;
							Hashtable referencedDataKeys = new Hashtable();
							
							InitializeForReplace(elements[0], referencedDataKeys);

							IAddItem itemAdd = new AddItem(((IAddItem)changedObj).Collection, elements[0]);

							updateController.FieldValues = collectionSchemaVar.GetFieldValues(elements[0]);
							InsertObject(updateController, itemAdd);
							updateController.InsertObject(itemAdd);
					
							for (int i=1;i<elements.Length; i++)
							{
								updateController.FieldValues = collectionSchemaVar.GetFieldValues(elements[i]);
								ReplaceObject(updateController, elements[i], referencedDataKeys);
								updateController.ReplaceObject(null);
							}
						}
					}
			}
				else if (changedObj is IModifyItemAt)
				{
					IModifyItemAt itemModified = (IModifyItemAt)changedObj;
					if (CollectionObjectType.IsInstanceOfType(itemModified.NewItem))
					{
						if (itemModified.NewItem is ITimespanElement)
						{
							UpdateCheckVersion((ITimespanElement)itemModified.NewItem);
						}

						// Both items are cast to ITimespanElement. Field values come from the
						// slice in effect at the change time, and when the versions differ the
						// existing time slices are duplicated before the change is written.
						ITimespanElement previousElement = (ITimespanElement)itemModified.PreviousItem;
						ITimespanElement newElement = (ITimespanElement)itemModified.NewItem;
						
						updateController.FieldValues = collectionSchemaVar.GetFieldValues(newElement.At(itemModified.Time));
						if (previousElement.VersionID != newElement.VersionID)
						{
							DuplicateTimesliceRecords(updateController, itemModified, itemModified.Time);
						}

						ModifyObject(updateController, itemModified);
						updateController.ModifyObject(itemModified);		
						ModifyObjectComplete(updateController, itemModified);
					}
				}
				else if (changedObj is IReplaceItem)
				{
					IReplaceItem itemReplaced = (IReplaceItem)changedObj;

					if (CollectionObjectType.IsInstanceOfType(itemReplaced.NewItem))
					{
						if (itemReplaced.NewItem is ITimespanElement)
						{
							ReplaceCheckVersion((ITimespanElement)itemReplaced.NewItem);
						}

						ITimespanElement previousElement = (ITimespanElement)itemReplaced.PreviousItem;
						ITimespanElement newElement = (ITimespanElement)itemReplaced.NewItem;

						// With an unchanged version, the old time slices are deleted before the
						// new slices are written; a name change is applied on its own.
						if (previousElement.VersionID == newElement.VersionID)
						{
							DeleteTimesliceRecords(updateController, itemReplaced);
						}

						if (previousElement.Name.CompareTo(newElement.Name) != 0)
						{
							updateController.ChangeItemName((IAuditedTimespanElement)previousElement, (IAuditedTimespanElement)newElement);
						}
						Hashtable referencedDataKeys = new Hashtable();
						InitializeForReplace(previousElement, referencedDataKeys);
						foreach (ITimespanElement element in newElement.Elements)
						{
							
							updateController.FieldValues = collectionSchemaVar.GetFieldValues(element);
							ReplaceObject(updateController, element, referencedDataKeys);
							updateController.ReplaceObject(itemReplaced);
						}
						ReplaceObjectComplete(updateController, itemReplaced);
					}
				}
				else if (changedObj is IDeleteItemAt)
				{
					IDeleteItemAt itemDeleted = (IDeleteItemAt)changedObj;
					if (CollectionObjectType.IsInstanceOfType(itemDeleted.NewItem))
					{
						if (itemDeleted.NewItem is ITimespanElement)
						{
							DeleteCheckVersion((ITimespanElement)itemDeleted.NewItem);
						}

						ITimespanElement previousElement = (ITimespanElement)itemDeleted.PreviousItem;
						ITimespanElement newElement = (ITimespanElement)itemDeleted.NewItem;

						// When the versions differ, the time slices are duplicated before the
						// delete is written, as for a modify.
						updateController.FieldValues = collectionSchemaVar.GetFieldValues(itemDeleted.NewItem);

						if (previousElement.VersionID != newElement.VersionID)
						{
							DuplicateTimesliceRecords(updateController, itemDeleted, itemDeleted.Time);
						}

						DeleteObject(updateController, itemDeleted);
						updateController.DeleteObject(itemDeleted);		
					}
				}
				else
				{
					// some other change was found.
					ProcessOtherChangeType(updateController, repository, changedObj);
				}
			}

			ItemChangeLogEnable changeLogEnable = repository.ChangeLogEnableMode;
			// Needs the repository to be a RepositoryBase to get the ID generator for change log
			// entries.
			if (changeLogEnable != 0)
			{
				IUniqueIDGenerator idGenerator = ((RepositoryBase)repository).GetUniqueIDGenerator(typeof(IItemChangeLogEntry));
				updateController.UpdateChangeLog(idGenerator, CollectionObjectType, pendings, changeLogEnable, repository.DefaultChangeLogState, 
					repository.AuditTrailEnabled);
			}
		}
		/// <summary>
		/// Does nothing by default, so other kinds of change are ignored unless a subclass
		/// overrides this.
		/// </summary>
		protected virtual void ProcessOtherChangeType(RdbmsUpdateController updateController, IRepository repository, IRepositoryChange changedObj) 
		{ 
		}
	}
}
