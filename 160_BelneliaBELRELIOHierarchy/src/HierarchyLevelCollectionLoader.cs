/*
 * Reads and writes hierarchy level definitions whose parent IDs and content-type categories are
 * kept in two side tables, on top of the attributed collection loader's main record handling. On
 * read, SetupQuery builds two extra queries sorted by object ID and begin time, ExecuteQueries
 * opens a reader for each on its own connection, and ProcessRecord advances both readers in step
 * with the main record stream, merging matching rows into the builder before reading this class's
 * own columns. On write, InsertObject and ModifyObject add side-table rows under the item's
 * foreign keys, using insert commands built once and reused for later items. CloseConnections
 * releases the extra connections and readers and resets their fields.
 */
using System;
using System.Data;
using System.Text;

using log4net;
using log4net.Core;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Attribute;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	///   Loads the collection of hierarchy level definitions.
	/// </summary>
	public class HierarchyLevelCollectionLoader : AttributedCollectionLoader
	{
		/// <summary>
		/// Placeholders: {0}/{1} identity table name and alias, {2}/{3} timespan table name and
		/// alias, {4} the final where clause, {5} the version condition, which ends in "and". The
		/// ORDER BY on ID then TimeBeg is what the forward-only merge in ProcessParentIDRecords
		/// relies on; column 3 (LP.fkParentID) is the value it collects.
		/// </summary>
		private const string parentIDQuery = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkLevelParentID, LP.fkParentID FROM {0} {1}, {2} {3}, ATBPCHierarchyLevelParent LP where {1}.ID = {3}.fkID and {5} {3}.fkLevelParentID = LP.ID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";
		/// <summary>
		/// Same placeholders and ordering as the parent-ID query; columns 3 to 6 are the category
		/// parts that ProcessContentTypeRecords reads by position.
		/// </summary>
		private const string contentTypeQuery = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkContentTypeID, CT.ComponentID, CT.CollectionID, CT.ClassifierPropertyName, CT.ClassifierPropertyValue FROM {0} {1}, {2} {3}, ATBPCHierarchyLevelContType CT where {1}.ID = {3}.fkID and {5} {3}.fkContentTypeID = CT.ID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(HierarchyLevelCollectionLoader));

		/// <summary>
		/// Formatted by SetupQuery and run by ExecuteQueries, so SetupQuery must come first.
		/// </summary>
		private string parentIDsQuery;
		private string contentTypesQuery;

		/// <summary>
		/// Opened in SetupConnections, one per side query, apart from the base class's connection,
		/// so these readers can be read alongside the main record reader.
		/// </summary>
		private IDbConnection dbParentIDsConnection;
		private IDbConnection dbContentTypesConnection;

		/// <summary>
		/// Null until the first item with rows to write; then built once with named parameters and
		/// reused, with only parameter values overwritten per row.
		/// </summary>
		private IDbCommand parentIDsInsertCmd;
		private IDbCommand contentTypesInsertCmd;

		private IDataReader adoParentIDsDataReader;
		private IDataReader adoContentTypesDataReader;

		/// <summary>
		/// True while the matching reader sits on a row not yet consumed; once false, ProcessRecord
		/// stops consulting that reader.
		/// </summary>
		private bool moreParentIDs;
		private bool moreContentTypes;
        private readonly IComponentServices componentSvcs;

        /// <summary>
		///   Constructor for hierarchy level collection loading.
		/// </summary>
		/// <param name="componentSvcs">
		///   Component services.
		/// </param>
		/// <param name="componentID">
		///   ID of component containing the collection.
		/// </param>
		/// <param name="collectionID">
		///   ID of collection.
		/// </param>
		/// <param name="versionDefinition">
		///   Version definition.
		/// </param>
		/// <param name="ado">
		///   ADO Gateway.
		/// </param>
		/// <param name="collectionSchema">
		///   Collection Schema
		/// </param>
		public HierarchyLevelCollectionLoader(IComponentServices componentSvcs, int componentID, int collectionID, IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema) : base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{
			// Checked before storing because AddContentTypes and ProcessContentTypeRecords use
			// these services.
			if (componentSvcs == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("componentSvcs"));
			}
			this.componentSvcs = componentSvcs;
			// The identifier converter is needed when categories are rebuilt from content-type
			// rows, so a missing one fails at construction rather than mid-load.
			if (this.componentSvcs.IdentifierConverter == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ApplicationException("Could not obtain the identifier converter from component services."));
			}
		}

		/// <summary>
		///   Accessor for the log used for debugging.
		/// </summary>
		protected override ILog DiagnosticLog
		{
			get
			{
				return diagnosticLog;
			}
		}

		/// <summary>
		/// Writes one row per parent ID, all keyed by item.fKeyParentIDs rather than item.ID.
		/// Example: fKeyParentIDs 12 with ParentIDs {3, 7} gives rows (12, 3) and (12, 7). An empty
		/// array writes nothing but is still logged.
		/// </summary>
		private void AddParentIDs(RdbmsUpdateController updateController, HierarchyLevelDefinition item)
		{
			string preFix = updateController.PreFix;
			IDataParameter param = null;
            StringBuilder sb = new StringBuilder();
			int[] ids = item.ParentIDs;

			sb.AppendFormat("+++ ParentIDs: Object( {0} ), fkParentIDs( {1} ), Count: {2}", item.ID.ToString(), item.fKeyParentIDs.ToString(), ids.Length.ToString());
			DiagnosticLog.Debug(sb.ToString());

			if (ids.Length > 0)
			{
				int objectID = item.fKeyParentIDs;

				// Built on the update controller's connection, with parameter names carrying the
				// provider's prefix, the same prefix used to look them up in the loop.
				if (parentIDsInsertCmd == null)
				{
					parentIDsInsertCmd = updateController.DbConnection.CreateCommand();

					sb.Length = 0;
					sb.AppendFormat("insert into ATBPCHierarchyLevelParent (ID, fkParentID) values({0}ID, {0}fkParentID)", preFix);

					param = parentIDsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ID";
					parentIDsInsertCmd.Parameters.Add(param);

					param = parentIDsInsertCmd.CreateParameter();
					param.ParameterName = preFix + "fkParentID";
					parentIDsInsertCmd.Parameters.Add(param);

					updateController.StoreSqlCommand(sb.ToString(), parentIDsInsertCmd);
				}

				foreach (int parentID in ids)
				{
					((IDataParameter)parentIDsInsertCmd.Parameters[preFix + "ID"]).Value = objectID;
					((IDataParameter)parentIDsInsertCmd.Parameters[preFix + "fkParentID"]).Value = parentID;

					updateController.DebugTraceSqlCommand("Inserting Parent ID", parentIDsInsertCmd);

					// Zero affected rows raises DatabaseInsertException; rows already inserted for
					// earlier parent IDs are not removed by this method.
					if (parentIDsInsertCmd.ExecuteNonQuery() == 0)
                    {
						throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "AddParentIDs", new DatabaseInsertException(item.Name + " ParentID"));
                    }
                }
			}
		}

		/// <summary>
		/// Writes one row per category under item.fKeyContentTypes; each category is expanded into
		/// component ID, collection ID, classifier property name and classifier value (indices 0 to
		/// 3), and the two strings pass through FormatDbString before binding.
		/// </summary>
		private void AddContentTypes(RdbmsUpdateController updateController, HierarchyLevelDefinition item)
		{
			string preFix = updateController.PreFix;
			IDataParameter param = null;
            StringBuilder sb = new StringBuilder();
			ICategory[] cats = item.ContentTypes;

			sb.AppendFormat("+++ ContentTypes: Object( {0} ), fkContentTypes( {1} ), Count: {2}", item.ID.ToString(), item.fKeyContentTypes.ToString(), cats.Length.ToString());
			DiagnosticLog.Debug(sb.ToString());

			if (cats.Length > 0)
			{
				int objectID = item.fKeyContentTypes;

				if (contentTypesInsertCmd == null)
				{
					contentTypesInsertCmd = updateController.DbConnection.CreateCommand();

					sb.Length = 0;
					sb.AppendFormat("insert into ATBPCHierarchyLevelContType (ID, ComponentID, CollectionID, ClassifierPropertyName, ClassifierPropertyValue) values({0}ID, {0}ComponentID, {0}CollectionID, {0}ClassifierPropertyName, {0}ClassifierPropertyValue)", preFix);

					param = contentTypesInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ID";
					contentTypesInsertCmd.Parameters.Add(param);

					param = contentTypesInsertCmd.CreateParameter();
					param.ParameterName = preFix + "ComponentID";
					contentTypesInsertCmd.Parameters.Add(param);

					param = contentTypesInsertCmd.CreateParameter();
					param.ParameterName = preFix + "CollectionID";
					contentTypesInsertCmd.Parameters.Add(param);

					param = contentTypesInsertCmd.CreateParameter();
					// Only the two string parameters get an explicit DbType; the three ID
					// parameters take their type from the values assigned in the loop.
					param.DbType = DbType.String;
					param.ParameterName = preFix + "ClassifierPropertyName";
					contentTypesInsertCmd.Parameters.Add(param);

					param = contentTypesInsertCmd.CreateParameter();
					param.DbType = DbType.String;
					param.ParameterName = preFix + "ClassifierPropertyValue";
					contentTypesInsertCmd.Parameters.Add(param);

					updateController.StoreSqlCommand(sb.ToString(), contentTypesInsertCmd);
				}

				foreach (ICategory cat in cats)
				{
					object[] catReference = AttributeDefinitionBuilder.ExpandCategory(componentSvcs, cat);
					((IDataParameter)contentTypesInsertCmd.Parameters[preFix + "ID"]).Value = objectID;
					((IDataParameter)contentTypesInsertCmd.Parameters[preFix + "ComponentID"]).Value = catReference[0];
					((IDataParameter)contentTypesInsertCmd.Parameters[preFix + "CollectionID"]).Value = catReference[1];
					((IDataParameter)contentTypesInsertCmd.Parameters[preFix + "ClassifierPropertyName"]).Value = adoUtil.FormatDbString(updateController.DbConnection, (string)catReference[2]);
					((IDataParameter)contentTypesInsertCmd.Parameters[preFix + "ClassifierPropertyValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, (string)catReference[3]);

					updateController.DebugTraceSqlCommand("Inserting Content Type", contentTypesInsertCmd);

					// As with parent IDs, zero affected rows throws, and rows already written for
					// this item stay.
					if (contentTypesInsertCmd.ExecuteNonQuery() == 0)
                    {
						throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "AddContentTypes", new DatabaseInsertException(item.Name + " fkContentTypes"));
                    }
                }
			}
		}

		/// <summary>
		///   Create any additional database connetions.
		/// </summary>
		protected override void SetupConnections()
		{
			// Base connections are opened first, then one extra connection per side query.
			base.SetupConnections();
			dbParentIDsConnection = adoUtil.OpenDbConnection();
			dbContentTypesConnection = adoUtil.OpenDbConnection();
		}

		/// <summary>
		///   Close any additional database connetions and dispose of associated resources.
		/// </summary>
		protected override void CloseConnections()
		{
			base.CloseConnections();
			// Each resource is null-checked because closing can happen when setup or query
			// execution never ran or stopped part way.
			if (dbParentIDsConnection != null)
			{
				dbParentIDsConnection.Close();
				dbParentIDsConnection.Dispose();
			}
			if (dbContentTypesConnection != null)
			{
				dbContentTypesConnection.Close();
				dbContentTypesConnection.Dispose();
			}
			if (adoParentIDsDataReader != null)
			{
				adoParentIDsDataReader.Close();
				adoParentIDsDataReader.Dispose();
			}
			if (adoContentTypesDataReader != null)
			{
				adoContentTypesDataReader.Close();
				adoContentTypesDataReader.Dispose();
			}

			// Fields are cleared so a repeated close does nothing and the next SetupConnections
			// and ExecuteQueries start from fresh objects.
			dbParentIDsConnection = null;
			dbContentTypesConnection = null;
			adoParentIDsDataReader = null;
			adoContentTypesDataReader = null;
		}

		/// <summary>
		///   Handle Object Insertions during an update.
		/// </summary>
		/// <param name='updateController'>
		///   Update controller.
		/// </param>
		/// <param name='changedObj'>
		///   Modification instruction.
		/// </param>
		protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
		{
			// The base class writes the main row first; the side rows are added afterwards under
			// the item's foreign keys.
			base.InsertObject(updateController, changedObj);

			HierarchyLevelDefinition item = (HierarchyLevelDefinition)changedObj.Item;

			// A key of zero or less means the item has no rows of that kind to write.
			if (item.fKeyParentIDs > 0)
			{
				AddParentIDs(updateController, item);
			}
			if (item.fKeyContentTypes > 0)
			{
				AddContentTypes(updateController, item);
			}
		}

		/// <summary>
		///   Handle Object Modification during an update.
		/// </summary>
		/// <param name='updateController'>
		///   Update controller.
		/// </param>
		/// <param name='changedObj'>
		///   Modification instruction.
		/// </param>
		protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
		{
			base.ModifyObject(updateController, changedObj);

			DateTime time = changedObj.Time;
			// Both versions are taken at the change time so the keys compared below belong to the
			// same moment.
			HierarchyLevelDefinition prevItem = (HierarchyLevelDefinition)((ITimespanElement)changedObj.PreviousItem).At(time);
			HierarchyLevelDefinition newItem = (HierarchyLevelDefinition)((ITimespanElement)changedObj.NewItem).At(time);

			int prevID = prevItem.fKeyParentIDs;
			int newID = newItem.fKeyParentIDs;

			// Rows are written only when the key is positive and differs from before. Example:
			// previous 5 and new 5 writes nothing, since the rows under 5 are kept; previous 5 and
			// new 9 writes the new item's rows under 9. Rows under the old key are not deleted
			// here.
			if (newID > 0 && prevID != newID)
			{
				AddParentIDs(updateController, newItem);
			}

			prevID = prevItem.fKeyContentTypes;
			newID = newItem.fKeyContentTypes;

			if (newID > 0 && prevID != newID)
			{
				AddContentTypes(updateController, newItem);
			}
		}

		/// <summary>
		///   Handle Object Deletion during an update.
		/// </summary>
		/// <param name='updateController'>
		///   Update controller.
		/// </param>
		/// <param name='changedObj'>
		///   Modification instruction.
		/// </param>
		protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
		{
            // The result is discarded; the cast throws InvalidCastException if the item at that
            // time is not an IAuditedTimespanElement, before the base deletion runs.
            _ = (IAuditedTimespanElement)((ITimespanElement)changedObj.PreviousItem).At(changedObj.Time);
			base.DeleteObject(updateController, changedObj);
		}

		/// <summary>
		///   Prepare a query to be ready to execute.
		/// </summary>
		/// <param name="tableDefs">
		///   Table Definition collection.
		/// </param>
		/// <param name="parameters">
		///   Parameters for the query.
		/// </param>
		/// <param name="query">
		///   Meta-data query.
		/// </param>
		protected override void SetupQuery(RdbmsTableDefinitions tableDefs, SqlParameters parameters, IQuery query)
		{
			StringBuilder sb = new StringBuilder();

			// The trailing "and" lets this text fill {5} directly ahead of the join condition on
			// the side table.
			sb.AppendFormat(" {0}.fkVersionID = {1} and ", tableDefs.TimespanTable.Alias, FormatVersionSelection(tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias));
            string versionString = sb.ToString();

			sb.Length = 0;
			// Uses the same final where clause and parameters as the main query, so all three
			// readers cover the same set of objects in matching order.
			sb.AppendFormat(parentIDQuery, tableDefs.IdentityTable.Name, tableDefs.IdentityTable.Alias, tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias, parameters.FinalWhereClauseString, versionString);
			parentIDsQuery = sb.ToString();
			DiagnosticLog.Debug(parentIDsQuery);

			sb.Length = 0;
			sb.AppendFormat(contentTypeQuery, tableDefs.IdentityTable.Name, tableDefs.IdentityTable.Alias, tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias, parameters.FinalWhereClauseString, versionString);
			contentTypesQuery = sb.ToString();
			DiagnosticLog.Debug(contentTypesQuery);

			// The base query is set up after the side queries are formatted.
			base.SetupQuery(tableDefs, parameters, query);
		}

		/// <summary>
		///   Execute all queries.
		/// </summary>
		/// <param name='parameters'>
		///   Parameters for the queries.
		/// </param>
		protected override void ExecuteQueries(SqlParameters parameters)
		{
			base.ExecuteQueries(parameters);

			// Read primes the reader onto its first row; an empty result or a null reader leaves
			// moreParentIDs false, so ProcessRecord never touches it.
			adoParentIDsDataReader = adoUtil.CreateReader(parentIDsQuery, dbParentIDsConnection, parameters.Parameters, 3);
			if (adoParentIDsDataReader != null)
			{
				moreParentIDs = adoParentIDsDataReader.Read();
			}

			adoContentTypesDataReader = adoUtil.CreateReader(contentTypesQuery, dbContentTypesConnection, parameters.Parameters, 3);
			if (adoContentTypesDataReader != null)
			{
				moreContentTypes = adoContentTypesDataReader.Read();
			}
		}

		/// <summary>
		///   Process record returned from a query.
		/// </summary>
		/// <param name='builder'>
		///   Generic object builder.
		/// </param>
		/// <param name='reader'>
		///   Records being read.
		/// </param>
		/// <param name='index'>
		///   Ordinal position of first record.
		/// </param>
		protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
		{
			// The base class reads its own columns and advances index to this class's first
			// column; the builder's ID and begin time are then used as the merge key.
			base.ProcessRecord(builder, reader, ref index);
			int objectID = ((IIdentityBuilder)builder).ID;
			DateTime timeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

			// Side readers are advanced before this record's own columns are read; each call
			// consumes only the rows matching this object and time.
			if (moreParentIDs)
			{
				moreParentIDs = ProcessParentIDRecords(objectID, timeBeg, builder, adoParentIDsDataReader);
			}
			if (moreContentTypes)
			{
				moreContentTypes = ProcessContentTypeRecords(objectID, timeBeg, builder, adoContentTypesDataReader);
			}
			((HierarchyLevelDefinitionBuilder)builder).IsComplexLevel = System.Convert.ToBoolean(adoUtil.ReadByte(reader, index));
			((HierarchyLevelDefinitionBuilder)builder).ImageName = adoUtil.ReadString(reader, index + 1);
			((HierarchyLevelDefinitionBuilder)builder).fKeyParentIDs = adoUtil.ReadInt32(reader, index + 2);

			((HierarchyLevelDefinitionBuilder)builder).fKeyContentTypes = adoUtil.ReadInt32(reader, index + 3);
			((HierarchyLevelDefinitionBuilder)builder).ImageOpenName = adoUtil.ReadString(reader, index + 4);
			// Five columns were read (complex-level byte as bool, image name, parent-ID key,
			// content-type key, open image name), so index moves past them.
			index += 5;
		}

		/// <summary>
		/// One step of a merge over a reader sorted by ID then TimeBeg, which must already be on a
		/// row. Rows with a smaller ID are skipped, then rows matching both objectID and timeBeg
		/// are added. Example: rows (4,t1), (5,t1,20), (5,t1,21), (5,t2) for object 5 at t1 skip 4,
		/// add 20 and 21, and stop on (5,t2), returning true. It returns false only once the reader
		/// is exhausted.
		/// </summary>
		private bool ProcessParentIDRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader parentIDsReader)
		{
			bool result = true;

			if (adoUtil.ReadInt32(parentIDsReader, 0) < objectID)
			{
				bool more;

				do
				{
					DiagnosticLog.Debug("************ Skipping a ParentID Record. **************");

					if (adoUtil.ReadInt32(parentIDsReader, 0) >= objectID)
					{
						break;
					}

					more = parentIDsReader.Read();
					result = more;
				}
				while (more == true);
			}

			// Skipped when the reader is already exhausted; a row with a larger ID or another
			// begin time is left in place for a later record.
			if (result && adoUtil.ReadInt32(parentIDsReader, 0) == objectID && adoUtil.ReadDateTime(parentIDsReader, 1) == timeBeg)
			{
				bool more;

				do
				{
					if (adoUtil.ReadInt32(parentIDsReader, 0) != objectID || adoUtil.ReadDateTime(parentIDsReader, 1) != timeBeg)
					{
						break;
					}

					((HierarchyLevelDefinitionBuilder)builder).AddParentID(adoUtil.ReadInt32(parentIDsReader, 3));
					
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("--> ParentID: {0}, {1}", objectID.ToString(), timeBeg.ToString());
					DiagnosticLog.Debug(sb.ToString());

					more = parentIDsReader.Read();
					result = more;
				}
				while (more == true);
			}

			return result;
		}

		/// <summary>
		/// Same merge as ProcessParentIDRecords, but each matching row is turned into a category
		/// from columns 3 to 6 via the identifier converter and added to the builder.
		/// </summary>
		private bool ProcessContentTypeRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader contentTypesReader)
		{
			bool result = true;

			if (adoUtil.ReadInt32(contentTypesReader, 0) < objectID)
			{
				bool more;

				do
				{
					DiagnosticLog.Debug("************ Skipping a ContentType Record. **************");

					if (adoUtil.ReadInt32(contentTypesReader, 0) >= objectID)
					{
						break;
					}

					more = contentTypesReader.Read();
					result = more;
				}
				while (more == true);
			}

			if (result && adoUtil.ReadInt32(contentTypesReader, 0) == objectID && adoUtil.ReadDateTime(contentTypesReader, 1) == timeBeg)
			{
				bool more;

				do
				{
					if (adoUtil.ReadInt32(contentTypesReader, 0) != objectID || adoUtil.ReadDateTime(contentTypesReader, 1) != timeBeg)
					{
						break;
					}

					int fkComponentID = adoUtil.ReadInt32(contentTypesReader, 3);
					int fkCollectionID = adoUtil.ReadInt32(contentTypesReader, 4);
					// Both strings are trimmed before the category is built, so surrounding spaces
					// in the stored values do not reach it.
					string classifierProperty = adoUtil.ReadString(contentTypesReader, 5).Trim();
					string classifierValue = adoUtil.ReadString(contentTypesReader, 6).Trim();

					ICategory newCategory = AttributeDefinitionBuilder.CreateCategory(componentSvcs.IdentifierConverter, fkComponentID, fkCollectionID, classifierProperty, classifierValue, AttributeRepository.AllItemCategory);
					((HierarchyLevelDefinitionBuilder)builder).AddContentType(newCategory);

					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("--> ContentType: {0}, {1}", objectID.ToString(), timeBeg.ToString());
					DiagnosticLog.Debug(sb.ToString());

					more = contentTypesReader.Read();
					result = more;
				}
				while (more == true);
			}

			return result;
		}

		/// <summary>
		///   Accessor to get the type of object being collected.
		/// </summary>
		protected override Type CollectionObjectType
		{
			get
			{
				// Identifies the item interface of this collection; GetBuilder asks the repository
				// for a builder of the same type.
				return typeof(IHierarchyLevelDefinition);
			}
		}

		/// <summary>
		///   Provide a builder for a collection's items.
		/// </summary>
		/// <param name='repositoryTarget'>
		///   Repository building a collection.
		/// </param>
		///
		/// <returns>
		///   repository item builder for the objects in this collection.
		/// </returns>
		protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
			// The returned builder is cast to HierarchyLevelDefinitionBuilder in ProcessRecord and
			// the merge methods, so the repository must create that type for this interface.
			return repositoryTarget.CreateBuilder(typeof(IHierarchyLevelDefinition));
		}
	}
}
