/*
 * Loads and stores dynamic data source definitions through the classed-collection loader, adding
 * the communication layers that belong to each history slice. Writes go through InsertObject and
 * ModifyObject, which insert one ATBPCDynamicDataComLayerRef row per layer under the definition's
 * CommunicationLayersID. Reads use a second reader on a second connection: SetupConnections opens
 * it, SetupQuery builds its SQL, ExecuteQueries runs it and moves to the first row, ProcessRecord
 * consumes matching rows for each main record, and CloseConnections releases both. The layer
 * reader only moves forward, so layer rows reach a record only when both arrive in ascending
 * definition ID and slice start order.
 */
using System;
using System.Data;
using System.Text;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
	/// <summary>
	/// Summary description for DynamicDataSourceDefinitionCollectionLoader.
	/// </summary>
	public class DynamicDataSourceDefinitionCollectionLoader : ClassedCollectionLoader
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DynamicDataSourceDefinitionCollectionLoader));
        /// <summary>
        /// Layer rows joined to their definition and history slice; {0} receives the version
        /// restriction built in SetupQuery. The order by clause gives the ascending ID then time
        /// order that ProcessCommLayerRecords needs, and columns are read there by position (0 ID,
        /// 1 timebeg, 3 to 6 layer fields), so changing the select list or its order needs matching
        /// changes.
        /// </summary>
        private const string commLayersQueryTemplate =
            "select t1.id, t2.timebeg, t2.fkCommLayersID, t3.fkCommunicationTypeID, t3.name, t3.ConnectionString, t3.ConnectionTimeout " +
            "from ATBPCDynamicDataSourceDef t1, ATBPCDynamicDataSourceHist t2, ATBPCDynamicDataComLayerRef t3 " +
            "where t1.id = t2.fkID and t2.fkCommLayersID = t3.ID {0} " +
            "order by t1.ID, t2.timebeg, t3.id";

        /// <summary>
        /// Separate connection for the layer reader, opened in SetupConnections and closed in
        /// CloseConnections.
        /// </summary>
        private IDbConnection dbCommLayersConnection;
        /// <summary>
        /// Built on the first AddCommLayers call that has layers and reused afterwards; only
        /// parameter values change per row.
        /// </summary>
        private IDbCommand CommLayersInsertCmd;
        private IDataReader adoCommLayersDataReader;
        /// <summary>
        /// True while the layer reader sits on a row not yet consumed; false once it is exhausted.
        /// </summary>
        private bool moreCommLayers;
        /// <summary>
        /// Built in SetupQuery and used by ExecuteQueries, so SetupQuery has to run first.
        /// </summary>
        private string commLayersQuery;
        private readonly IComponentServices componentSvcs;

        public DynamicDataSourceDefinitionCollectionLoader(IComponentServices componentSvcs, int componentID,
            int collectionID, IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema)
			: base(componentID, collectionID, versionDefinition, ado, collectionSchema)
		{
            this.componentSvcs = componentSvcs;
		}

		protected override ILog DiagnosticLog
		{
			get { return diagnosticLog; }
		}

        private void AddCommLayers(RdbmsUpdateController updateController, DynamicDataSourceDefinition item)
        {
            // Parameter marker prefix from the update controller, used both in the SQL text and in
            // the parameter names so the two match.
            string Prefix = updateController.PreFix;
            IDataParameter parm = null;
            StringBuilder logDetails = new StringBuilder();
            IDynamicDataCommunicationLayer[] definitions = item.CommunicationLayers;


            logDetails.AppendFormat("+++ CommLayer: Object( {0} ), fkCommLayersIDs( {1} ), Count: {2}",
                item.ID.ToString(), item.CommunicationLayersID.ToString(), definitions.Length.ToString());
            DiagnosticLog.Debug(logDetails.ToString());

            if (definitions.Length > 0)
            {
                // Every layer of this item is stored under the same ID, the item's
                // CommunicationLayersID, so that one ID groups all of its layers.
                int DefID = item.CommunicationLayersID;
                if (CommLayersInsertCmd == null)
                {
                    CommLayersInsertCmd = updateController.DbConnection.CreateCommand();
                    // The log builder is emptied and reused to hold the insert statement text
                    // handed to StoreSqlCommand.
                    logDetails.Length = 0;
                    logDetails.AppendFormat("insert into ATBPCDynamicDataComLayerRef (ID, fkCommunicationTypeID, " +
                        "Name, ConnectionString, ConnectionTimeout, MaxRetryTime, SortIndex) " +
                        "values({0}ID, {0}fkCommunicationTypeID, {0}Name, {0}ConnectionString, {0}ConnectionTimeout, " +
                        "{0}MaxRetryTime, {0}SortIndex)", Prefix);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.ParameterName = Prefix + "ID";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.ParameterName = Prefix + "fkCommunicationTypeID";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.DbType = System.Data.DbType.String;
                    parm.ParameterName = Prefix + "Name";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.DbType = System.Data.DbType.String;
                    parm.ParameterName = Prefix + "ConnectionString";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.ParameterName = Prefix + "ConnectionTimeout";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.ParameterName = Prefix + "MaxRetryTime";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    parm = CommLayersInsertCmd.CreateParameter();
                    parm.ParameterName = Prefix + "SortIndex";
                    CommLayersInsertCmd.Parameters.Add(parm);

                    updateController.StoreSqlCommand(logDetails.ToString(), CommLayersInsertCmd);
                }

                // Name and ConnectionString go through FormatDbString for this connection;
                // MaxRetryTime and SortIndex are always written as 0.
                foreach (IDynamicDataCommunicationLayer layer in definitions)
                {
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "ID"]).Value = DefID;
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "fkCommunicationTypeID"]).Value = layer.CommunicationTypeID;
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "Name"]).Value = adoUtil.FormatDbString(updateController.DbConnection, layer.Name);
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "ConnectionString"]).Value = adoUtil.FormatDbString(updateController.DbConnection, layer.ConnectionString);
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "ConnectionTimeout"]).Value = layer.ConnectionTimeout;
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "MaxRetryTime"]).Value = 0;
                    ((IDataParameter)CommLayersInsertCmd.Parameters[Prefix + "SortIndex"]).Value = 0;

                    updateController.DebugTraceSqlCommand("Inserting CommLayer", CommLayersInsertCmd);
                    int num = CommLayersInsertCmd.ExecuteNonQuery();
                    // Zero affected rows counts as a failed insert and raises
                    // DatabaseInsertException; rows already inserted for earlier layers of this
                    // item are not undone here.
                    if (num == 0)
                    {
                        throw LogHelper.Throwing(DiagnosticLog, log4net.Core.Level.Info, null, "AddCommLayers",
                                new DatabaseInsertException(item.Name + " CommLayer"));
                    }
                }    // foreach IDynamicDataCommunicationLayer definition in definitions
            } // if there were any definitions
        }

        protected override void SetupConnections()
        {
            base.SetupConnections();

            // Opened after the base connections so the layer reader can stay open while the base
            // reader is being read.
            dbCommLayersConnection = adoUtil.OpenDbConnection();
        }

        protected override void CloseConnections()
        {
            base.CloseConnections();

            if (dbCommLayersConnection != null)
            {
                dbCommLayersConnection.Close();
                dbCommLayersConnection.Dispose();
            }
            if (adoCommLayersDataReader != null)
            {
                adoCommLayersDataReader.Close();
                adoCommLayersDataReader.Dispose();
            }

            // Clearing both fields makes a repeated call skip the close steps.
            dbCommLayersConnection = null;
            adoCommLayersDataReader = null;
        }

        protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
        {
            // The base insert runs first; layer rows follow only when the item has a positive
            // CommunicationLayersID, so 0 stores no layers.
            base.InsertObject(updateController, changedObj);

            DynamicDataSourceDefinition item = (DynamicDataSourceDefinition)changedObj.Item;
            if (item.CommunicationLayersID > 0)
            {
                AddCommLayers(updateController, item);
            }
        }

        protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
        {
            base.ModifyObject(updateController, changedObj);

            DateTime ModDate = changedObj.Time;
            // Both the previous and the new item are reduced to their slices at the modification
            // time, so the comparison uses the values in force at that moment.
            DynamicDataSourceDefinition oldItem = (DynamicDataSourceDefinition) ((ITimespanElement)((IReplaceItem)changedObj).PreviousItem).At(ModDate);
            DynamicDataSourceDefinition newItem = (DynamicDataSourceDefinition) ((ITimespanElement)((IReplaceItem)changedObj).NewItem).At(ModDate);

            int oldID = oldItem.CommunicationLayersID;
            int newID = newItem.CommunicationLayersID;
            // Layers are inserted only for a new positive ID that differs from the old one: old 5,
            // new 7 inserts rows under 7; old 7, new 7 or new 0 inserts nothing and leaves
            // existing rows as they are.
            if (newID > 0 && oldID != newID)
            {
                AddCommLayers(updateController, newItem);
            }
        }

        protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
        {
            base.DeleteObject(updateController, changedObj);
        }

        protected override void SetupQuery(RdbmsTableDefinitions tableDefinitions, SqlParameters parameters, IQuery query)
        {
            StringBuilder sql = new StringBuilder();

            // Gives " and <alias>.fkVersionID = <selection> ", with the alias taken from the base
            // timespan table, so that alias has to name a table in the layer query's from clause.
            sql.AppendFormat(" and {0}.fkVersionID = {1} ", tableDefinitions.TimespanTable.Alias,
                    FormatVersionSelection(tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias)
                );
            string defTimeSelector = sql.ToString();

            sql = new StringBuilder();
            sql.AppendFormat(commLayersQueryTemplate, defTimeSelector);
            commLayersQuery = sql.ToString();
            DiagnosticLog.Debug(commLayersQuery);

            // The layer query is prepared before the base query; both later run with the same
            // SqlParameters in ExecuteQueries.
            base.SetupQuery(tableDefinitions, parameters, query);
        }

        protected override void ExecuteQueries(SqlParameters parameters)
        {
            base.ExecuteQueries(parameters);
            // Uses the same parameter list as the base queries. Reading the first row here primes
            // moreCommLayers; if no reader is returned the flag keeps its previous value, false on
            // a new loader.
            adoCommLayersDataReader = adoUtil.CreateReader(commLayersQuery, dbCommLayersConnection, parameters.Parameters);
            if (adoCommLayersDataReader != null)
            {
                moreCommLayers = adoCommLayersDataReader.Read();
            }
        }

        protected override void SetupWhereClause(RdbmsTableDefinitions tableDefinitions, SqlParameters parameters, IQuery query)
        {
            // the query processor will take care of filtering these queries
            if ((query is IDynamicDataQuery) || (query is BELRELIO.DataDefinition.IDynamicDefinition))
            {
                // Only the where clause gets null; SetupQuery already received the original query.
                base.SetupWhereClause(tableDefinitions, parameters, null);
                return;
            }
            base.SetupWhereClause(tableDefinitions, parameters, query);
        }

        protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
        {
            // The base reads the common columns and moves index to this collection's first column,
            // matching the two fields the schema adds.
            base.ProcessRecord(builder, reader, ref index);

            int objID = builder.ID;
            DateTime TimeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

            IDynamicDataSourceDefinitionBuilder def = (IDynamicDataSourceDefinitionBuilder)builder;
            // The source type ID must be set before the layer merge, because
            // ProcessCommLayerRecords takes layer rows only when this value is non-zero.
            def.DynamicDataSourceTypeID = adoUtil.ReadInt32(reader, index);

            if (moreCommLayers)
            {
                // Advances the shared layer reader; once it returns false no later record gets
                // layers.
                moreCommLayers = ProcessCommLayerRecords(objID, TimeBeg, builder, adoCommLayersDataReader);
            }

            DynamicDataSourceDefinitionBuilder src = (DynamicDataSourceDefinitionBuilder)builder;
            // Read at index + 1, after the type ID, in the order
            // DynamicDataSourceDefinitionCollectionSchema adds its fields.
            src.CommunicationLayersID = adoUtil.ReadInt32(reader, index + 1);

            // Leaves index past this collection's two columns.
            index += 2;
        }

        /// <summary>
        /// Moves past layer rows whose definition ID is lower than objectID, or equal with an earlier
        /// slice start, then takes every row matching both objectID and timeBeg. Returns false once
        /// the reader runs out of rows.
        /// </summary>
        private bool ProcessCommLayerRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader commLayerReader)
        {
            bool moreRecords = true;
            // Only called while moreCommLayers is true, so the reader is on a valid row here.
            if (adoUtil.ReadInt32(commLayerReader, 0) < objectID ||
                (adoUtil.ReadInt32(commLayerReader, 0) == objectID && adoUtil.ReadDateTime(commLayerReader, 1) < timeBeg))
            {
                while (true)
                {
                    DiagnosticLog.Debug("************ Skipping a CommLayer Record. **************");
                    // Stops at the first row at or after the wanted key. Example: reader at (5,
                    // 09:00), record (5, 10:00): rows are skipped until one for ID 5 at 10:00 or
                    // later, or a higher ID, is reached.
                    if (adoUtil.ReadInt32(commLayerReader, 0) > objectID ||
                        (adoUtil.ReadInt32(commLayerReader, 0) == objectID && adoUtil.ReadDateTime(commLayerReader, 1) >= timeBeg))
                        break;
                    bool moreRows = commLayerReader.Read();
                    moreRecords = moreRows;
                    if (!moreRows)
                        break;
                }
            }

            // If the source type ID is 0, matching rows are not consumed; the next call skips them
            // because they then lie before its key.
            if ((moreRecords) && (adoUtil.ReadInt32(commLayerReader, 0) == objectID) && (adoUtil.ReadDateTime(commLayerReader, 1) == timeBeg) &&
                ((DynamicDataSourceDefinitionBuilder)builder).DynamicDataSourceTypeID != 0)
            {
                // One layer builder is reused for all rows; Clear after each
                // CreateCommunicationLayer resets it for the next.
                IDynamicDataCommunicationLayerBuilder commLyr = ((DynamicDataSourceDefinitionBuilder)builder).CommunicationLayerBuilder();
                while (true)
                {
                    // Stops as soon as the ID or slice start changes, leaving that row for the
                    // next record.
                    if (adoUtil.ReadInt32(commLayerReader, 0) != objectID)
                    {
                        break;
                    }
                    if (adoUtil.ReadDateTime(commLayerReader, 1) != timeBeg)
                    {
                        break;
                    }
                    commLyr.CommunicationTypeID = adoUtil.ReadInt32(commLayerReader, 3);
                    commLyr.Name = adoUtil.ReadString(commLayerReader, 4);
                    commLyr.ConnectionString = adoUtil.ReadString(commLayerReader, 5);
                    commLyr.ConnectionTimeout = adoUtil.ReadInt32(commLayerReader, 6);
                    ((DynamicDataSourceDefinitionBuilder)builder).AddCommunicationLayer(commLyr.CreateCommunicationLayer());
                    commLyr.Clear();

                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("--> CommLayer: {0}, {1}", objectID.ToString(), timeBeg.ToString());
                    DiagnosticLog.Debug(sb.ToString());

                    bool moreRows = commLayerReader.Read();
                    moreRecords = moreRows;
                    if (!moreRows)
                        break;
                }
            }

            // False means the reader is exhausted; ProcessRecord stores the value in
            // moreCommLayers.
            return moreRecords;
        }

		protected override Type CollectionObjectType
		{
			get { return typeof(IDynamicDataSourceDefinition); }
		}

		protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
		{
            // The builder comes from the target repository, chosen by the interface type.
            return repositoryTarget.CreateBuilder(typeof(IDynamicDataSourceDefinition));
		}

	}
}
