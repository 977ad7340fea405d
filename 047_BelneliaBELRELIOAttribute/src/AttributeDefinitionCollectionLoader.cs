/*
 * Loads attribute definitions from relational tables into builders and writes each definition's
 * applicable categories back. On the write path, InsertObject and ModifyObject call
 * AddAttributeApplicCatsID, which inserts one ATBPCAttributeApplicCatsID header row and then one
 * ATBPCAttributeApplicCat row per category, reusing commands built on first use. On the read path,
 * SetupQuery formats a second query over the category table, SetupConnections gives it its own
 * connection, and ExecuteQueries opens its reader and moves it to the first row. ProcessRecord
 * then walks that reader in step with the base class's primary records, which only works if both
 * arrive ordered by ID and then by TimeBeg. CloseConnections releases the extra connection and
 * reader.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Globalization;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Attribute
{
    /// <summary>
    /// This class fills a collection of attribute definitions.
    /// </summary>
    public class AttributeDefinitionCollectionLoader : AttributedCollectionLoader
    {

        #region ATBPCAttributeApplicCat query
        // Parameters are:
        //  0: table name
        //  1: table alias
        //  2: timespan table name
        //  3: timespan table alias
        //  4: where clause
        //  5: version selection clause
        // These are all the ATBPCAttributeApplicCat records.
        private const string attribCatsIDQuery =
            "SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeApplicCatsID, AC.ItemComponentID, AC.ItemCollectionID, AC.ClassifierPropertyName, AC.ClassifierPropertyValue " +
            "FROM {0} {1}, {2} {3}, ATBPCAttributeApplicCat AC " +
            "where {1}.ID = {3}.fkID and " +
            "{5} {3}.fkAttributeApplicCatsID = AC.fkAttributeApplicCatsID and {3}.TimeBeg < {3}.TimeEnd {4} " +
            "order by {1}.ID, {3}.TimeBeg";

        /// <summary>
        /// Built by SetupQuery and run by ExecuteQueries, so SetupQuery must run first.
        /// </summary>
        private string attributeApplicCatQuery;         // The above with SQL reference names filled in.
        /// <summary>
        /// Kept apart from the base class connection so that the category reader can stay open
        /// while the primary records are read.
        /// </summary>
        private IDbConnection dbAttributeApplicCatConnection;     // The database connection for the query.
        private IDataReader adoAttributeApplicCatDataReader;      // The query results.
        /// <summary>
        /// True while the category reader sits on a row that ProcessRecord has not yet used, which
        /// lets it look at the current row without calling Read.
        /// </summary>
        private bool moreAttributeApplicCat = false;              // So we know what's in the reader.
        #endregion

        /// <summary>
        /// Supplies the IdentifierConverter used to build categories on load and is passed to
        /// ExpandCategory on write.
        /// </summary>
        private readonly IComponentServices componentSvcs;

        /// <summary>
        /// This command and the next are built the first time they are needed and reused for every
        /// later insert; only their parameter values change between calls.
        /// </summary>
        private IDbCommand attributeApplicCatsIDInsertCmd;
        private IDbCommand attributeApplicCatInsertCmd;

        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(AttributeDefinitionCollectionLoader));

        protected override ILog DiagnosticLog { get { return diagnosticLog; } }

        public AttributeDefinitionCollectionLoader(IComponentServices componentSvcs, int componentID, int collectionID,
            IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema) :
            base(componentID, collectionID, versionDefinition, ado, collectionSchema)
        {
            this.componentSvcs = componentSvcs;

            // Checked here so that every later CreateCategory call in this class has a converter
            // to use.
            if (this.componentSvcs.IdentifierConverter == null)
            {
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
                    new ApplicationException("Could not obtain the identifier converter from component services."));
            }
        }

        #region Write the database

        /// <summary>
        /// This method adds the AttributeApplicCatsID to the the ATBPCAttributeApplicCatsID.
        /// </summary>
        private void AddAttributeApplicCatsID(RdbmsUpdateController updateController, AttributeDefinition item)
        {
            // The same prefix goes into both the SQL text and the parameter names, so the lookups
            // by name further down find the parameters that were added.
            string prefix = updateController.PreFix;
            IDataParameter parameter = null;
            ICategory[] catsArray = item.ApplicableCategories;

            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("+++ AttributeApplicCatsID: Object( {0} ), ApplicCatsID( {1} ), Count: {2}",
                item.ID.ToString(), item.AttributeApplicCatsID.ToString(), catsArray.Length.ToString());
            DiagnosticLog.Debug(sb.ToString());

            // Built once per loader instance, so items after the first reuse the stored and
            // prepared command.
            if (attributeApplicCatsIDInsertCmd == null)
            {
                attributeApplicCatsIDInsertCmd = updateController.DbConnection.CreateCommand();

                // Formulate the attribute applic cats ID insert statement.
                sb.Length = 0;
                sb.AppendFormat("insert into ATBPCAttributeApplicCatsID (ID, fkAttributeID) values({0}ID, {0}fkAttributeID)", prefix);

                // Setup the parameters
                parameter = attributeApplicCatsIDInsertCmd.CreateParameter();
                parameter.ParameterName = prefix + "ID";
                attributeApplicCatsIDInsertCmd.Parameters.Add(parameter);
                parameter = attributeApplicCatsIDInsertCmd.CreateParameter();
                parameter.ParameterName = prefix + "fkAttributeID";
                attributeApplicCatsIDInsertCmd.Parameters.Add(parameter);

                // Prepare the command for speed.
                updateController.StoreSqlCommand(sb.ToString(), attributeApplicCatsIDInsertCmd);
            }

            // Set the parameter values.
            ((IDataParameter)attributeApplicCatsIDInsertCmd.Parameters[prefix + "ID"]).Value = item.AttributeApplicCatsID;
            ((IDataParameter)attributeApplicCatsIDInsertCmd.Parameters[prefix + "fkAttributeID"]).Value = item.ID;
            // Traces the command with its current values before it runs.
            updateController.DebugTraceSqlCommand("Inserting AttributeApplicCatsID", attributeApplicCatsIDInsertCmd);

            // Insert the ATBPCAttributeApplicCatsID record.
            if (attributeApplicCatsIDInsertCmd.ExecuteNonQuery() > 0)
            {
                // Through the cats array
                foreach (ICategory cat in catsArray)
                {
                    // The per-category command is built lazily inside the loop, so it exists only
                    // once some item has both a header row and at least one category.
                    if (attributeApplicCatInsertCmd == null)
                    {
                        attributeApplicCatInsertCmd = updateController.DbConnection.CreateCommand();

                        // Formulate the attribute applic cat insert statement.
                        sb.Length = 0;
                        sb.AppendFormat(
                            "insert into ATBPCAttributeApplicCat (fkAttributeApplicCatsID, ItemComponentID, ItemCollectionID, ClassifierPropertyName, ClassifierPropertyValue) " +
                            "values({0}fkAttributeApplicCatsID, {0}ItemComponentID, {0}ItemCollectionID, {0}ClassifierPropertyName, {0}ClassifierPropertyValue)",
                            prefix);

                        // Setup the parameters
                        parameter = attributeApplicCatInsertCmd.CreateParameter();
                        parameter.ParameterName = prefix + "fkAttributeApplicCatsID";
                        attributeApplicCatInsertCmd.Parameters.Add(parameter);
                        parameter = attributeApplicCatInsertCmd.CreateParameter();
                        parameter.ParameterName = prefix + "ItemComponentID";
                        attributeApplicCatInsertCmd.Parameters.Add(parameter);
                        parameter = attributeApplicCatInsertCmd.CreateParameter();
                        parameter.ParameterName = prefix + "ItemCollectionID";
                        attributeApplicCatInsertCmd.Parameters.Add(parameter);
                        parameter = attributeApplicCatInsertCmd.CreateParameter();
                        parameter.DbType = DbType.String;
                        parameter.ParameterName = prefix + "ClassifierPropertyName";
                        attributeApplicCatInsertCmd.Parameters.Add(parameter);
                        parameter = attributeApplicCatInsertCmd.CreateParameter();
                        parameter.DbType = DbType.String;
                        parameter.ParameterName = prefix + "ClassifierPropertyValue";
                        attributeApplicCatInsertCmd.Parameters.Add(parameter);

                        // Prepare the command for speed.
                        updateController.StoreSqlCommand(sb.ToString(), attributeApplicCatInsertCmd);
                    }

                    // The four parts are read by position: 0 is the component ID, 1 the collection
                    // ID, 2 the classifier property name and 3 the classifier property value,
                    // which are the same fields the load query reads from columns 3 to 6.
                    object[] categoryParts = AttributeDefinitionBuilder.ExpandCategory(componentSvcs, cat);

                    // Set the parameter values.
                    ((IDataParameter)attributeApplicCatInsertCmd.Parameters[prefix + "fkAttributeApplicCatsID"]).Value = item.AttributeApplicCatsID;
                    ((IDataParameter)attributeApplicCatInsertCmd.Parameters[prefix + "ItemComponentID"]).Value = categoryParts[0];
                    ((IDataParameter)attributeApplicCatInsertCmd.Parameters[prefix + "ItemCollectionID"]).Value = categoryParts[1];
                    ((IDataParameter)attributeApplicCatInsertCmd.Parameters[prefix + "ClassifierPropertyName"]).Value =
                        adoUtil.FormatDbString(updateController.DbConnection, (string)categoryParts[2]);
                    ((IDataParameter)attributeApplicCatInsertCmd.Parameters[prefix + "ClassifierPropertyValue"]).Value =
                        adoUtil.FormatDbString(updateController.DbConnection, (string)categoryParts[3]);
                    // Each category row must insert at least one row, otherwise a
                    // DatabaseInsertException naming the item is thrown and later categories are
                    // not written.
                    updateController.DebugTraceSqlCommand("Inserting AttributeApplicCat", attributeApplicCatInsertCmd);

                    // Insert the ATBPCAttributeApplicCat record.
                    if (attributeApplicCatInsertCmd.ExecuteNonQuery() == 0)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddAttributeApplicCatsID",
                            new DatabaseInsertException(item.Name + " Attribute ApplicCatsID"));
                    }
                }
            }
            else
            {
                // If the header row inserts nothing, the item's categories are not written at all
                // and the same exception is thrown.
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "AddAttributeApplicCatsID",
                    new DatabaseInsertException(item.Name + " Attribute ApplicCatsID"));
            }
        }
        #endregion

        #region Open and Close

        /// <summary>
        /// Opens the extra connection after the base connections; ExecuteQueries needs it before it
        /// can create the category reader.
        /// </summary>
        protected override void SetupConnections()
        {
            base.SetupConnections();

            // Open the connection to the Attribute ApplicCat query.
            dbAttributeApplicCatConnection = adoUtil.OpenDbConnection();
        }

        /// <summary>
        /// Both fields are set to null afterwards, so a repeated close does nothing and a later
        /// setup starts fresh.
        /// </summary>
        protected override void CloseConnections()
        {
            base.CloseConnections();

            // Close the Attribute ApplicCat connection and reader.
            if (dbAttributeApplicCatConnection != null)
            {
                dbAttributeApplicCatConnection.Close();
                dbAttributeApplicCatConnection.Dispose();
            }
            if (adoAttributeApplicCatDataReader != null)
            {
                adoAttributeApplicCatDataReader.Close();
                adoAttributeApplicCatDataReader.Dispose();
            }
            dbAttributeApplicCatConnection = null;
            adoAttributeApplicCatDataReader = null;
        }

        #endregion

        #region Write the database

        /// <summary>
        /// Category rows are written only when AttributeApplicCatsID is positive; an item with zero
        /// or less gets just the base insert.
        /// </summary>
        protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
        {
            base.InsertObject(updateController, changedObj);

            AttributeDefinition item = (AttributeDefinition)changedObj.Item;
            if (item.AttributeApplicCatsID > 0)
            {
                AddAttributeApplicCatsID(updateController, item);
            }
        }

        /// <summary>
        /// Both versions are taken at the change time and compared by their category set IDs. For
        /// example, previous 7 and new 7 writes nothing, while previous 7 and new 9 inserts a
        /// header and category rows for 9. A new ID of zero writes nothing.
        /// </summary>
        protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
        {
            base.ModifyObject(updateController, changedObj);

            DateTime matchTime = changedObj.Time;
            AttributeDefinition previousItem = (AttributeDefinition)((ITimespanElement)changedObj.PreviousItem).At(matchTime);
            AttributeDefinition newItem = (AttributeDefinition)((ITimespanElement)changedObj.NewItem).At(matchTime);
            int previousAttributeApplicCatsID = previousItem.AttributeApplicCatsID;
            int newAttributeApplicCatsID = newItem.AttributeApplicCatsID;
            if (newAttributeApplicCatsID > 0 && previousAttributeApplicCatsID != newAttributeApplicCatsID)
            {
                AddAttributeApplicCatsID(updateController, newItem);
            }
        }

        /// <summary>
        /// Only the base deletion runs; this method does not touch any category rows.
        /// </summary>
        protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
        {
            base.DeleteObject(updateController, changedObj);
        }

        #endregion

        #region Load the memory

        /// <summary>
        /// {5} becomes a version condition that ends in "and", so it joins straight onto the
        /// fkAttributeApplicCatsID condition that follows it in the template. {4} is appended after
        /// the TimeBeg condition, so it has to bring its own connector or be empty.
        /// </summary>
        protected override void SetupQuery(RdbmsTableDefinitions tableDefs, SqlParameters parameters, IQuery query)
        {
            // And the attribute applic cat query.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(" {0}.fkVersionID = {1} and ",
                tableDefs.TimespanTable.Alias,
                FormatVersionSelection(tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias)
                );
            string versionWhereClauseClause = sb.ToString();

            sb = new StringBuilder();
            sb.AppendFormat(attribCatsIDQuery,
                tableDefs.IdentityTable.Name, tableDefs.IdentityTable.Alias,
                tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias,
                parameters.FinalWhereClauseString, versionWhereClauseClause);
            attributeApplicCatQuery = sb.ToString();
            DiagnosticLog.Debug(attributeApplicCatQuery);

            // The base query is set up after the category query text has been stored.
            base.SetupQuery(tableDefs, parameters, query);
        }

        protected override void ExecuteQueries(SqlParameters parameters)
        {
            base.ExecuteQueries(parameters);

            // Attribute Applic Cat Query.
            adoAttributeApplicCatDataReader = adoUtil.CreateReader(attributeApplicCatQuery, dbAttributeApplicCatConnection, fillParameters.Parameters);
            // If no reader is created, moreAttributeApplicCat stays false and ProcessRecord
            // attaches no categories.
            if(adoAttributeApplicCatDataReader != null)
            {
                // Moves onto the first row so that ProcessRecord can compare it against the first
                // primary record.
                moreAttributeApplicCat = adoAttributeApplicCatDataReader.Read();
            }
        }

        /// <summary>
        /// The primary row's fields are read starting at index, and the category reader is
        /// merge-joined against the builder's ID and TimeBegin.
        /// </summary>
        protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
        {
            base.ProcessRecord(builder, reader, ref index);

            // Process the associated Attribute Applic Cat recrods into the AC array.
            int identifier = builder.ID;
            AttributeDefinitionBuilder attributeBuilder = (AttributeDefinitionBuilder)builder;
            DateTime beginTime = attributeBuilder.TimeBegin;
            if (moreAttributeApplicCat)
            {
                // Category rows whose ID is below the current builder's ID belong to no record
                // still to come, so they are read past until one at or above the identifier
                // appears.
                if (adoUtil.ReadInt32(adoAttributeApplicCatDataReader, 0) < identifier)
                {
                    // Skip to the next Attribute. This is defensive programming. This shouldn't happen
                    do
                    {
                        DiagnosticLog.Debug("************ Skipping an Attribute ApplicCat Record. **************");
                        // Stops on the first row at or above the current ID and leaves it unread
                        // for this call or a later one.
                        if (adoUtil.ReadInt32(adoAttributeApplicCatDataReader, 0) >= identifier) break;
                        moreAttributeApplicCat = adoAttributeApplicCatDataReader.Read();
                    } while (moreAttributeApplicCat);
                }
                // Categories are attached only for an exact match on both ID and begin time. For
                // example, with the reader on (5, t2) and the builder at (5, t1), nothing is
                // attached and the row is kept for the next timespan of item 5.
                if (moreAttributeApplicCat &&
                    adoUtil.ReadInt32(adoAttributeApplicCatDataReader, 0) == identifier &&
                    adoUtil.ReadDateTime(adoAttributeApplicCatDataReader, 1) == beginTime
                    )
                {
                    // There are ATBPCAttributeApplicCats Applicable for this Timespan.
                    ArrayList cats = new ArrayList();
                    do
                    {
                        // Ends the group at the first row for another ID or timespan, leaving the
                        // reader on that row for the next ProcessRecord call.
                        if (adoUtil.ReadInt32(adoAttributeApplicCatDataReader, 0) != identifier ||
                            adoUtil.ReadDateTime(adoAttributeApplicCatDataReader, 1) != beginTime) break;
                        int itemComponentID = adoUtil.ReadInt32(adoAttributeApplicCatDataReader, 3);
                        int itemCollectionID = adoUtil.ReadInt32(adoAttributeApplicCatDataReader, 4);
                        // The name and value are trimmed before the category is built, as is done
                        // for the value category further down.
                        string classifierPropertyName = adoUtil.ReadString(adoAttributeApplicCatDataReader, 5).Trim();
                        string classifierPropertyValue = adoUtil.ReadString(adoAttributeApplicCatDataReader, 6).Trim();
                        cats.Add(AttributeDefinitionBuilder.CreateCategory(
                                componentSvcs.IdentifierConverter,
                                itemComponentID, itemCollectionID,
                                classifierPropertyName, classifierPropertyValue,
                                AttributeRepository.AttributedItemCategory));
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(
                            "--> AttributeApplicCat: {0}, {1}",
                            identifier.ToString(), beginTime.ToString());
                        DiagnosticLog.Debug(sb.ToString());
                        moreAttributeApplicCat = adoAttributeApplicCatDataReader.Read();
                    } while (moreAttributeApplicCat);

                    if (cats.Count > 0)
                    {
                        attributeBuilder.SetApplicableCategories(cats);
                    }
                }
            }

            // Process the primary record.
            int type = adoUtil.ReadInt32(reader, index);
            // The column at index holds a datatype code, and the rest follow at fixed offsets: +1
            // validation string, +2 quantity type, +3 default UOM, +4 and +5 minimum and maximum,
            // +6 default text, +7 to +10 value category parts, and +11 the applicable category set
            // ID.
            switch (type)
            {
                case 1:     // Text
                    attributeBuilder.ValueType = typeof(string);
                    attributeBuilder.DefaultValue = adoUtil.ReadString(reader, index + 6);
                    break;
                case 4:     // Double
                    double minimum = adoUtil.ReadDouble(reader, index + 4);
                    double maximum = adoUtil.ReadDouble(reader, index + 5);
                    attributeBuilder.ValueType = typeof(double);
                    // A stored bound of -1e+100 or below, or 1e+100 or above, leaves that limit
                    // unset. For example, a stored maximum of 1e+300 sets no MaximumValue.
                    if (minimum > -1e+100) attributeBuilder.MinimumValue = minimum;
                    if (maximum < 1e+100) attributeBuilder.MaximumValue = maximum;
                    string defaultValue = adoUtil.ReadString(reader, index + 6);
                    defaultValue = defaultValue.Trim();
                    // Parsed with the invariant culture, so "2.5" reads as 2.5 whatever the
                    // locale; a blank text after trimming leaves the default unset.
                    if (defaultValue.Length > 0 && defaultValue != " ") attributeBuilder.DefaultValue = double.Parse(defaultValue, CultureInfo.InvariantCulture);
                    break;
                case 25:    // Int
                    attributeBuilder.ValueType = typeof(int);
                    defaultValue = adoUtil.ReadString(reader, index + 6);
                    defaultValue = defaultValue.Trim();
                    // Text that is not a whole number, such as "2.5", makes int.Parse throw.
                    if (defaultValue.Length > 0 && defaultValue != " ") attributeBuilder.DefaultValue = int.Parse(defaultValue, CultureInfo.InvariantCulture);
                    break;
                case 10:    // Identifier
                    attributeBuilder.ValueType = typeof(IIdentifier);
                    int valueComponentID = adoUtil.ReadInt32(reader, index + 7);
                    int valueCollectionID = adoUtil.ReadInt32(reader, index + 8);
                    string classifierPropertyName = adoUtil.ReadString(reader, index + 9).Trim();
                    // Identifier attributes read no default value. Their value category is built
                    // with AllItemCategory, whereas applicable categories use
                    // AttributedItemCategory.
                    string classifierPropertyValue = adoUtil.ReadString(reader, index + 10).Trim();
                    ((IAttributeDefinitionBuilder)builder).ValueCategory = AttributeDefinitionBuilder.CreateCategory(
                            componentSvcs.IdentifierConverter,
                            valueComponentID == 0 ? 0 : valueComponentID,
                            valueCollectionID == 0 ? 0 : valueCollectionID,
                            classifierPropertyName, classifierPropertyValue,
                            AttributeRepository.AllItemCategory);
                    break;
                case 15:    // Uri
                    attributeBuilder.ValueType = typeof(IUriAttribute);
                    attributeBuilder.DefaultValue = adoUtil.ReadString(reader, index + 6);
                    break;
                // Any code not handled above stops the load with an exception that carries the
                // item ID and the code.
                default:
                    throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "ProcessRecord",
                        new UnsupportedAttributeDatatypeException(builder.ID, type));
            }
            // These four fields are read for every datatype that got past the switch.
            attributeBuilder.ValidationString = adoUtil.ReadString(reader, index + 1);
            attributeBuilder.QuantityTypeID = adoUtil.ReadInt32(reader, index + 2);
            attributeBuilder.DefaultUOMID = adoUtil.ReadInt32(reader, index + 3);
            attributeBuilder.AttributeApplicCatsID = adoUtil.ReadInt32(reader, index + 11);
            // index is passed by reference, so moving it by 12 lets any further reading of the
            // same row continue after these columns.
            index += 12;           // 12 more to the index
        }

        /// <summary>
        /// Tells the base class that this loader handles attribute definitions.
        /// </summary>
        protected override System.Type CollectionObjectType { get { return typeof(IAttributeDefinition); } }

        /// <summary>
        /// ProcessRecord casts the builder created here to AttributeDefinitionBuilder, so the
        /// repository must return that type for IAttributeDefinition.
        /// </summary>
        protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
        {
            return repositoryTarget.CreateBuilder(typeof(IAttributeDefinition));
        }

        #endregion
    }
}
