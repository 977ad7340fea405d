using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Belnelia.Enterprise;
using log4net;
using log4net.Core;
using System.Text;


namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Summary description for DisplayedItemCollectionLoader.
	/// </summary>
    /// 
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Not much can be done about this.")]
    public abstract class DisplayedItemCollectionLoader : VersionedCollectionLoader
    {
        /// <summary>
        /// SQL template to select display name records.
        /// </summary>
        /// <remarks>
        /// {0} the identity table name.
        /// {1} the identity table alias.
        /// {2} the timespan table name.
        /// {3} the timespan table alias.
        /// {4} additional timespan table where string, including the initial "and".
        /// {5} the timespan version id clause.
        /// </remarks>
        private const string displayNameQueryTemplate =
            "SELECT {1}.ID, {3}.TimeBeg, {3}.fkDisplayNameID AS DisplayValueID, DN.fkLocaleID, DN.fkBusinessProcessID, DN.Name, DN.Description FROM "
                + "{0} {1}, {2} {3}, ATBPCDisplayNames DN where {1}.ID = {3}.fkID and {5} {3}.fkDisplayNameID = DN.ID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";
        
        // Fields to handle executing the display name queries.
        private String displayNamesQuery = null;
        /// <summary>
        /// A separate connection lets the display name reader stay open while the main reader is
        /// still in use.
        /// </summary>
        private IDbConnection dbDisplayNamesConnection = null;
        /// <summary>
        /// Built once on first use and then reused for all items; only the parameter values change
        /// between rows.
        /// </summary>
        private IDbCommand displayNamesInsertCmd;

        private IDataReader adoDisplayNameDataReader;
        private bool moreDisplayNames;


        /// <summary>
		/// Initializes a new instance of the <see cref="DisplayedItemCollectionLoader"/> class
		/// for a given component collection.
		/// </summary>
        /// <param name="componentID">Component ID for the collection.</param>
        /// <param name="collectionID">The ID of the collection type in the database.</param>
        /// <param name="versionDefinition">The version information for the loader.</param>
        /// <param name="adoUtil">The utility class to perform ADO operations.</param>
        /// <param name="collectionSchema">The schema instance used to build the queries and command.</param>
        public DisplayedItemCollectionLoader(		
            int componentID,
            int collectionID,
            IVersionDefinition versionDefinition,
			AdoUtilities adoUtil,
            CollectionSchema collectionSchema)
			: base(componentID, collectionID, versionDefinition, adoUtil, collectionSchema)
		{
		}

		/// <summary>
		/// Inserts one ATBPCDisplayNames row for each entry, all under the item's
		/// DisplayInformationID, so the entries of one item share one ID. Zero affected rows is
		/// treated as a failed insert and throws.
		/// </summary>
		private void AddDisplayNames(RdbmsUpdateController updateController, IDisplayedItem item)
		{
            string prefix = updateController.PreFix;
            IDataParameter cmdParam = null;

            IDisplayInformation[] allValues = item.GetAllDisplayInformation();
            StringBuilder traceMsgs = new StringBuilder();
            traceMsgs.AppendFormat("+++ Display: Object( {0} ), ValuesID( {1} ), Count: {2}", 
                item.ID.ToString(), item.DisplayInformationID.ToString(), allValues.Length.ToString());
            DiagnosticLog.Debug(traceMsgs.ToString());

            if (allValues.Length > 0)
            {
                int id = item.DisplayInformationID;

                if (displayNamesInsertCmd == null)
                {
                    displayNamesInsertCmd = updateController.DbConnection.CreateCommand();

                    // The trace builder is reused to build the insert text, which is then stored
                    // together with the command.
                    traceMsgs.Length = 0;
                    traceMsgs.AppendFormat("insert into ATBPCDisplayNames (ID, fkLocaleID, fkBusinessProcessID, Name, Description) " +
                          "values({0}ID, {0}fkLocaleID, {0}fkBusinessProcessID, {0}Name, {0}Description)",
                          prefix);

                    cmdParam = displayNamesInsertCmd.CreateParameter();
                    cmdParam.ParameterName = prefix + "ID";
                    displayNamesInsertCmd.Parameters.Add(cmdParam);

                    cmdParam = displayNamesInsertCmd.CreateParameter();
                    cmdParam.ParameterName = prefix + "fkLocaleID";
                    displayNamesInsertCmd.Parameters.Add(cmdParam);

                    cmdParam = displayNamesInsertCmd.CreateParameter();
                    cmdParam.ParameterName = prefix + "fkBusinessProcessID";
                    displayNamesInsertCmd.Parameters.Add(cmdParam);

                    cmdParam = displayNamesInsertCmd.CreateParameter();
                    // Only Name and Description get an explicit type; the ID parameters take
                    // theirs from the values set later.
                    cmdParam.DbType = DbType.String;
                    cmdParam.ParameterName = prefix + "Name";
                    displayNamesInsertCmd.Parameters.Add(cmdParam);

                    cmdParam = displayNamesInsertCmd.CreateParameter();
                    cmdParam.DbType = DbType.String;
                    cmdParam.ParameterName = prefix + "Description";
                    displayNamesInsertCmd.Parameters.Add(cmdParam);

                    updateController.StoreSqlCommand(traceMsgs.ToString(), displayNamesInsertCmd);
                }

                foreach (IDisplayInformation valueItem in allValues)
                {
                    ((IDataParameter)displayNamesInsertCmd.Parameters[prefix + "ID"]).Value = id;
                    ((IDataParameter)displayNamesInsertCmd.Parameters[prefix + "fkLocaleID"]).Value = valueItem.LocaleID;
                    ((IDataParameter)displayNamesInsertCmd.Parameters[prefix + "fkBusinessProcessID"]).Value = valueItem.BusinessProcessID;
                    ((IDataParameter)displayNamesInsertCmd.Parameters[prefix + "Name"]).Value = adoUtil.FormatDbString(updateController.DbConnection, valueItem.Name);
                    ((IDataParameter)displayNamesInsertCmd.Parameters[prefix + "Description"]).Value = adoUtil.FormatDbString(updateController.DbConnection, valueItem.Description);

                    updateController.DebugTraceSqlCommand("Inserting Display Name", displayNamesInsertCmd);
                    int recordCount = displayNamesInsertCmd.ExecuteNonQuery();
                    if (recordCount == 0)
                    {
                        throw LogHelper.Throwing(DiagnosticLog, Level.Info, null, "AddDisplayNames", new DatabaseInsertException(item.Name + " DisplayNames"));
                    }
                }
            }
		}

		protected override void SetupConnections()
		{
			base.SetupConnections();
			// Open a second connection to the database for the display information.
            dbDisplayNamesConnection = adoUtil.OpenDbConnection();
        }

		/// <summary>
		/// Both the connection and the display name reader are closed and set to null so that a
		/// later SetupConnections starts fresh.
		/// </summary>
		protected override void CloseConnections()
		{
			base.CloseConnections();
			// Dispose of the display information connection.
            if (dbDisplayNamesConnection != null)
            {
                dbDisplayNamesConnection.Close();
                dbDisplayNamesConnection.Dispose();
            }

            if (adoDisplayNameDataReader != null)
            {
                adoDisplayNameDataReader.Close();
                adoDisplayNameDataReader.Dispose();
            }

		    dbDisplayNamesConnection = null;
            adoDisplayNameDataReader = null;
		}


		protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
		{
			// Call the base class first so standard items are loaded, parent ID's are set,
			// and ID's are assigned to the standard items.
			base.InsertObject(updateController, changedObj);

			IDisplayedItem item = (IDisplayedItem)changedObj.Item;

			// 	Save this item in the database if exists
			if ( item.DisplayInformationID > 0 )
			{
				AddDisplayNames(updateController, item);
			}
		}


		protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
		{
			// Call the base class first.
			base.ModifyObject(updateController, changedObj);

			DateTime time = changedObj.Time;
			// Display names are compared at the change time; new rows are written only when the
			// set ID differs, because an unchanged ID already refers to stored rows.
			IDisplayInformationID originalVersion = (IDisplayInformationID)((ITimespanElement)changedObj.PreviousItem).At(time);
			IDisplayInformationID newVersion =		(IDisplayInformationID)((ITimespanElement)changedObj.NewItem).At(time);
			int prevInformationID = originalVersion.DisplayInformationID;
			int newInformationID = newVersion.DisplayInformationID;
			
			if ( newInformationID > 0 && prevInformationID != newInformationID )
			{
				AddDisplayNames(updateController, (IDisplayedItem)newVersion);
			}
		}

		/// <summary>
		/// Initialize the low-level data keys for another related element of the item
		/// that is about to be replaced. This method extends the behavior of the base 
		/// so that the display data related to this timespan element is also initialized.
		/// </summary>
		/// <param name="originalItem">The timespan element item that is about to be replaced
		/// or deleted in the repository.</param>
		/// <param name="referencedDataKeys">The hash table of the keys that are currently
		/// represented within the data object. Except for the very first level low-level key
		/// inserted into the low-level ADO.NET data structures, all repository items
		/// have keys values that reference the ".NET" based hash tables, keyed by attribute type
		/// The first level low-level key is the primary attribute (or sometimes, the only
		/// attribute) of the repository item, cataloged by unique values within the given table.
		/// </param>
		protected override void InitializeForReplace(ITimespanElement originalItem, Hashtable referencedDataKeys)
		{
			// Call the base class first so standard items are processed.
			base.InitializeForReplace(originalItem, referencedDataKeys);

			// referencedDataKeys holds, under the IDisplayedItem type, the display set IDs already
			// handled during this replace, so ReplaceObject inserts each set only once.
			Hashtable referencedDataID = (Hashtable)referencedDataKeys[typeof(IDisplayedItem)];
			if (referencedDataID == null)
			{
				referencedDataID = new Hashtable();
				referencedDataKeys.Add(typeof(IDisplayedItem), referencedDataID);
			}
			foreach (IDisplayInformationID item in originalItem.Elements)
			{
				// Don't process more than once (could pass multiple timespans).
				if (item.DisplayInformationID > 0 && !referencedDataID.Contains(item.DisplayInformationID))
				{
					referencedDataID.Add(item.DisplayInformationID, item.DisplayInformationID);
				}
			}
		}


		protected override void ReplaceObject(
			RdbmsUpdateController updateController, 
			ITimespanElement replacedItem, 
			Hashtable referencedDataKeys)
		{
			// Call the base class first.
			base.ReplaceObject(updateController, replacedItem, referencedDataKeys);

			// Look up replaced item for the display related information.
			IDisplayInformationID diid = (IDisplayInformationID)replacedItem;
			int diidValueID = diid.DisplayInformationID;
			if ( diidValueID > 0 )
			{
				// Check referenced data keys table to see if item has already
				//	been processed (could pass multiple timespans).
				Hashtable referencedDataID = (Hashtable)referencedDataKeys[typeof(IDisplayedItem)];
				if (referencedDataID == null)
				{
					referencedDataID = new Hashtable();
					referencedDataKeys.Add(typeof(IDisplayedItem), referencedDataID);
				}
				// Several timespans can share one display set ID, and inserting the same set twice
				// would duplicate its rows.
				if (!referencedDataID.Contains(diidValueID))
				{
					AddDisplayNames(updateController, (IDisplayedItem)diid);
					referencedDataID.Add(diidValueID, diidValueID);
				}
			}
		}

		protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
		{
			// Find in time to get the data values.
			IAuditedTimespanElement originalItem = (IAuditedTimespanElement)((ITimespanElement)changedObj.PreviousItem).At(changedObj.Time);

			base.DeleteObject(updateController, changedObj);
		}
		
		protected override void SetupQuery(
			RdbmsTableDefinitions tableDefs, 
			SqlParameters parameters, 
			IQuery query)
		{
			// Determine if we fetch the display names.
			bool fetchDisplayNames = true;
			// Only an item content query can turn display names off; every other query fetches
			// them.
			if ( query is IItemContentQuery && !((IItemContentQuery)query).DisplayNames)
			{
				fetchDisplayNames = false;
			}
			displayNamesQuery = null;

			if (fetchDisplayNames)
			{
				StringBuilder sb = new StringBuilder();
				// {5} in the template is put just before the join condition, so this clause ends
				// with 'and'.
				sb.AppendFormat(" {0}.fkVersionID = {1} and ", tableDefs.TimespanTable.Alias, FormatVersionSelection(tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias));
				string timespanVersionClause = sb.ToString();

                sb.Length = 0;
                // The display name query is ordered by object ID and TimeBeg;
                // ProcessDisplayNameRecords depends on the main records coming in the same order
                // so both readers can be advanced together.
                sb.AppendFormat(displayNameQueryTemplate,
                    tableDefs.IdentityTable.Name,
                    tableDefs.IdentityTable.Alias,
                    tableDefs.TimespanTable.Name,
                    tableDefs.TimespanTable.Alias,
                    parameters.FinalWhereClauseString,
                    timespanVersionClause);
                displayNamesQuery = sb.ToString();
                DiagnosticLog.Debug(displayNamesQuery);
			}
            // Complete definition of the queries by ADO loader.
			base.SetupQuery(tableDefs, parameters, query);
		}

		protected override void ExecuteQueries(SqlParameters parameters)
		{
			// Call base first to setup the queries.
			base.ExecuteQueries(parameters);

			// Execute queries for macro displayName information, if requested.
			if ( !String.IsNullOrEmpty(displayNamesQuery) )
			{
                // Uses the same SQL parameters as the main query, because its where clause ({4})
                // is the same final where clause.
                adoDisplayNameDataReader = adoUtil.CreateReader(displayNamesQuery, dbDisplayNamesConnection,
                   parameters.Parameters, RdbmsOperation.RepositoryCollectionLoad);
                if (adoDisplayNameDataReader != null)
                {
				    // moreDisplayNames stays true only while the reader is on a valid row.
				    moreDisplayNames = adoDisplayNameDataReader.Read();
                }
			}
			else
			{
				moreDisplayNames = false;
            }
		}

		protected override void ProcessRecord(
            IRepositoryItemBuilder builder, 
            IDataReader reader, 
			ref int index)
		{
			// Call the base class first
			base.ProcessRecord(builder, reader, ref index);

			int objectID = builder.ID;
			DateTime currentCompareTimeBeg = ((ITimespanElementBuilder)builder).TimeBegin;
			if (moreDisplayNames)
			{
				// Display names are read before the display ID column, while the builder's ID and
				// TimeBegin are already set by the base.
				moreDisplayNames = ProcessDisplayNameRecords(objectID, currentCompareTimeBeg, builder, this.adoDisplayNameDataReader);
			}

            DisplayedItemBuilder dispBuilder =  ((DisplayedItemBuilder)builder);
			// Read the display information ID.
            dispBuilder.DisplayInformationID = adoUtil.ReadInt32(reader, index);
			// The display ID comes right after the base columns, which matches the field order the
			// schema adds.
			++index;
            
		}

		/// <summary>
		/// Merges the sorted display name reader into the current record: skips rows of lower
		/// object IDs, then takes all rows with this object ID and TimeBeg. Returns false once the
		/// reader is exhausted.
		/// </summary>
		private bool ProcessDisplayNameRecords(
			int objectID, 
			DateTime timeBeg, 
			IRepositoryItemBuilder builder, 
			IDataReader displayNameReader)
		{
            bool moreData = true;
			// Process display names records.
			// Get rid of data for objects not being loaded.
            int displayNameObjectID = adoUtil.ReadInt32(displayNameReader, (int)DisplayNameDataReaderIndex.ObjectID);
			// Rows of objects not being loaded are skipped; the loop stops on the first row with
			// an ID at or above the current object, leaving the reader there for this or a later
			// record.
			if (displayNameObjectID < objectID)
			{
				do
				{
					DiagnosticLog.Debug("************ Skipping a DisplayName Record. **************");
                    if (adoUtil.ReadInt32(displayNameReader, (int)DisplayNameDataReaderIndex.ObjectID) >= objectID)
                    {
                        break;
                    }
				}
                while (moreData = displayNameReader.Read());
			}

			// Process the current object if there is a valid record that relates to this object
			if (moreData &&
                adoUtil.ReadInt32(displayNameReader, (int)DisplayNameDataReaderIndex.ObjectID) == objectID &&
                adoUtil.ReadDateTime(displayNameReader, (int)DisplayNameDataReaderIndex.ObjectTimespan) == timeBeg)
			{
				while (moreData)
				{
					// Stop if display value ID is not for current object ID.
                    if (adoUtil.ReadInt32(displayNameReader, (int)DisplayNameDataReaderIndex.ObjectID) != objectID ||
                        adoUtil.ReadDateTime(displayNameReader, (int)DisplayNameDataReaderIndex.ObjectTimespan) != timeBeg)
                    {
                        break;
                    }

					((IDisplayedItemBuilder)builder).AddDisplayInformation(
						adoUtil.ReadInt32(displayNameReader, (int)DisplayNameDataReaderIndex.LocaleID),
						adoUtil.ReadInt32(displayNameReader, (int)DisplayNameDataReaderIndex.BusinessProcessID),
						adoUtil.ReadString(displayNameReader, (int)DisplayNameDataReaderIndex.ValueName),
						adoUtil.ReadString(displayNameReader, (int)DisplayNameDataReaderIndex.ValueDesc));
					// Display trace message.
                    if (DiagnosticLog.Logger.IsEnabledFor(Level.Trace))
                    {
                        StringBuilder traceMsgs = new StringBuilder();
                        traceMsgs.AppendFormat("--> DisplayName: {0}, {1}", objectID.ToString(), timeBeg.ToString());
                        DiagnosticLog.Debug(traceMsgs.ToString());
                    }
					moreData = displayNameReader.Read();
				}
			}
			return moreData;
		} // end ProcessDisplayNameRecords
    }
}
