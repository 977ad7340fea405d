/*
 * Extends the classed collection loader so each item can carry typed attribute values. On save it
 * writes one header row and then one row per value into the table for that value's type. On load
 * it streams those values back next to the main query. SetupConnections opens the extra
 * connections, SetupQuery builds the value queries from the same tables and filters,
 * ExecuteQueries opens readers on their first row, and ProcessRecord merges rows into each item
 * builder by ID and TimeBeg. The value readers are sorted by ID then TimeBeg and only move
 * forward, so items must arrive in that same order.
 */
#region Using directives
using System;
using System.Data;
using System.Text;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
#endregion

namespace Belnelia.BELRELIO.Attribute
{
    /// <exclude/>
    public abstract class AttributedCollectionLoader : ClassedCollectionLoader
    {
        #region Private Constants
        /// <summary>
        /// SetupQuery fills this template: {0} and {1} are the identity table name and alias, {2}
        /// and {3} the timespan table name and alias, {4} the final where clause and {5} the
        /// version clause, which ends in "and". Each of the five SELECT branches reads one value
        /// table into the same twelve columns, using 0 or N'' where a column does not apply.
        /// ValueType (0 string, 1 integer, 2 double, 3 instance, 4 URI) tells
        /// ProcessAttriubuteRecords which column holds the value. Only spans with TimeBeg &lt;
        /// TimeEnd are read, sorted by ID then TimeBeg for the merge.
        /// </summary>
        private const string attribValueQuery = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 0 AS ValueType, 0.0 AS DoubleValue, 0 AS IntegerValue, VS.AttributeValue AS StringValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VS.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueString VS where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VS.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 1 AS ValueType, 0.0 AS DoubleValue, VI.AttributeValue AS IntegerValue, N'' AS StringValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VI.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueInteger VI where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VI.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 2 AS ValueType, VD.AttributeValue AS DoubleValue, 0 AS IntegerValue, N'' AS StringValue, VD.fkUomID AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VD.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueDouble VD where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VD.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 3 AS ValueType, 0.0 AS DoubleValue, 0 AS IntegerValue, N'' AS StringValue, 0 AS UOMID, VR.ValueComponentID as ValueComponentID, VR.ValueCollectionID as ValueCollectionID, VR.ValueInstanceID as ValueInstanceID, VR.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueInstance VR where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VR.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 4 AS ValueType, 0.0 AS DoubleValue, 0 AS IntegerValue, VU.AttributeValue AS StringValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VU.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueURI VU where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VU.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} order by ID, TimeBeg";
        /// <summary>
        /// Same union as attribValueQuery without the double branch. It is used when doubles cannot
        /// share the union; doubles then come from attribDoubleValueQuery through a second reader.
        /// </summary>
        private const string attribOtherValueQuery = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 0 AS ValueType, 0.0 AS DoubleValue, 0 AS IntegerValue, VS.AttributeValue AS StringValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VS.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueString VS where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VS.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 1 AS ValueType, 0.0 AS DoubleValue, VI.AttributeValue AS IntegerValue, N'' AS StringValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VI.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueInteger VI where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VI.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 3 AS ValueType, 0.0 AS DoubleValue, 0 AS IntegerValue, N'' AS StringValue, 0 AS UOMID, VR.ValueComponentID as ValueComponentID, VR.ValueCollectionID as ValueCollectionID, VR.ValueInstanceID as ValueInstanceID, VR.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueInstance VR where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VR.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} union SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 4 AS ValueType, 0.0 AS DoubleValue, 0 AS IntegerValue, VU.AttributeValue AS StringValue, 0 AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VU.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueURI VU where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VU.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} order by ID, TimeBeg";
        /// <summary>
        /// Double-only branch with the same twelve-column layout and ordering, so
        /// ProcessAttriubuteRecords reads it with the same column indexes.
        /// </summary>
        private const string attribDoubleValueQuery = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkAttributeValuesID AS AttributeValueID, 2 AS ValueType, VD.AttributeValue AS DoubleValue, 0 AS IntegerValue, N'' AS StringValue, VD.fkUomID AS UOMID, 0 as ValueComponentID, 0 as ValueCollectionID, 0 as ValueInstanceID, VD.fkAttributeDefID AS DEF_ID FROM {0} {1}, {2} {3}, ATBPCAttributeValueDouble VD where {1}.ID = {3}.fkID and {5} {3}.fkAttributeValuesID = VD.fkAttributeValuesID and {3}.TimeBeg < {3}.TimeEnd {4} order by ID, TimeBeg";
        #endregion
        #region Member Variables
        /// <summary>
        /// Formatted SQL built by SetupQuery; ExecuteQueries opens a reader only when this is
        /// non-empty. The double query is only built when usingLargeUnion is false.
        /// </summary>
        private string attributeValuesQuery;
        private string attributeDoubleValuesQuery;
        /// <summary>
        /// Separate connections so each value reader can stay open while the base loader's reader
        /// is being read. The double connection is only opened when doubles are queried on their
        /// own.
        /// </summary>
        private IDbConnection dbAttributeValueConnection;
        private IDbConnection dbAttributeDoubleValueConnection;
        /// <summary>
        /// Insert commands are created on first use in AddAttributeValues and then reused, with
        /// only their parameter values changing per row. They stay bound to the connection of the
        /// update controller that created them.
        /// </summary>
        private IDbCommand attributeValuesInsertCmd;
        private IDbCommand attributeStringInsertCmd;
        private IDbCommand attributeIntegerInsertCmd;
        private IDbCommand attributeDoubleInsertCmd;
        private IDbCommand attributeIdentifierInsertCmd;
        private IDbCommand attributeUriInsertCmd;
        /// <summary>
        /// The flag is true while this reader sits on a row not yet merged into an item, and
        /// becomes false once Read reports the end.
        /// </summary>
        private IDataReader adoAttributeValueDataReader;
        private bool moreAttributeValues;
        /// <summary>
        /// Counterpart pair for the separate double query; the reader is only opened when
        /// usingLargeUnion is false.
        /// </summary>
        private IDataReader adoAttributeDoubleValueDataReader;
        private bool moreAttributeDoubleValues;
        /// <summary>
        /// Cached result of HaveAttributeValuesToRead: once true it is not checked again, while
        /// false sends a fresh max() query on every call.
        /// </summary>
        private bool attributeValuesDefined;
        /// <summary>
        /// SetupConnections overwrites this with DbSupportsUnionsWithDoubles; true means one union
        /// query covers all five value types.
        /// </summary>
        private bool usingLargeUnion = true;
        #endregion
        #region Constructor
        /// <exclude/>
        public AttributedCollectionLoader(int componentID, int collectionID, IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema)
            : base(componentID, collectionID, versionDefinition, ado, collectionSchema)
        {
        }
        #endregion
        #region AttributedItem operations
        /// <summary>
        /// Writes one ATBPCAttributeValues header row keyed by item.AttributeValuesID, then one row
        /// per value in the table that matches the value's runtime type, each pointing back to that
        /// header ID. An empty collection writes nothing. Parameters are looked up by prefix plus
        /// name on cached commands, so later calls must use the same PreFix as the call that built
        /// them.
        /// </summary>
        private void AddAttributeValues(RdbmsUpdateController updateController, IAttributedItem item)
        {
            string prefix = updateController.PreFix;
            IDbCommand cmd = null;
            IDataParameter param = null;
            StringBuilder sb = new StringBuilder();

            // Logs the item ID, value-set ID and value count at debug level before anything is
            // written.
            sb.AppendFormat("+++ AttributeValues: Object( {0} ), ValuesID( {1} ), Count: {2}", item.ID.ToString(), item.AttributeValuesID.ToString(), item.AttributeValues.Count.ToString());
            this.DiagnosticLog.Debug(sb.ToString());

            IAttributeValueCollection attribValues = item.AttributeValues;

            if (attribValues.Count > 0)
            {
                int attributeValuesID = item.AttributeValuesID;

                // AttributeValues Header
                if (attributeValuesInsertCmd == null)
                {
                    // Built once and then reused; later items only reassign the four parameter
                    // values. fkIdentityID is written as 0 for every header, and ComponentID and
                    // CollectionID come from the loader.
                    attributeValuesInsertCmd = updateController.DbConnection.CreateCommand();
                    sb.Length = 0;
                    sb.AppendFormat("insert into ATBPCAttributeValues (ID, fkIdentityID, ComponentID, CollectionID) values({0}ID, {0}fkIdentityID, {0}ComponentID, {0}CollectionID)", prefix);

                    // PARAM: ID
                    param = attributeValuesInsertCmd.CreateParameter();
                    param.ParameterName = prefix + "ID";
                    attributeValuesInsertCmd.Parameters.Add(param);

                    // PARAM: fkIdentityID
                    param = attributeValuesInsertCmd.CreateParameter();
                    param.ParameterName = prefix + "fkIdentityID";
                    attributeValuesInsertCmd.Parameters.Add(param);

                    // PARAM: ComponentID
                    param = attributeValuesInsertCmd.CreateParameter();
                    param.ParameterName = prefix + "ComponentID";
                    attributeValuesInsertCmd.Parameters.Add(param);

                    // PARAM: CollectionID
                    param = attributeValuesInsertCmd.CreateParameter();
                    param.ParameterName = prefix + "CollectionID";
                    attributeValuesInsertCmd.Parameters.Add(param);

                    // The SQL text goes to the update controller together with the command,
                    // instead of being assigned to CommandText here.
                    updateController.StoreSqlCommand(sb.ToString(), attributeValuesInsertCmd);
                }

                ((IDataParameter)attributeValuesInsertCmd.Parameters[prefix + "ID"]).Value = attributeValuesID;
                ((IDataParameter)attributeValuesInsertCmd.Parameters[prefix + "fkIdentityID"]).Value = 0;
                ((IDataParameter)attributeValuesInsertCmd.Parameters[prefix + "ComponentID"]).Value = base.ComponentID;
                ((IDataParameter)attributeValuesInsertCmd.Parameters[prefix + "CollectionID"]).Value = base.CollectionID;

                updateController.DebugTraceSqlCommand("Inserting Attribute Value IDentifier", attributeValuesInsertCmd);
                // A header insert that reports zero affected rows throws DatabaseInsertException
                // before any value row is tried, so no value row is written without its header.
                if (attributeValuesInsertCmd.ExecuteNonQuery() > 0)
                {
                    // Individual AttributeValues
                    foreach (IAttributeValue val in attribValues)
                    {
                        // The value's runtime type picks the target table. The tests run in order:
                        // string, int, double, IIdentifierID, IUriAttribute, and any other type
                        // throws InvalidOperationException. For example, a boxed 3.5 fails the
                        // string and int tests and goes to ATBPCAttributeValueDouble together with
                        // its UOMID.
                        object valObj = val.Value;

                        if (valObj is string)
                        {
                            if (attributeStringInsertCmd == null)
                            {
                                attributeStringInsertCmd = updateController.DbConnection.CreateCommand();
                                sb.Length = 0;
                                sb.AppendFormat("insert into ATBPCAttributeValueString (fkAttributeDefID, fkAttributeValuesID, AttributeValue) values({0}fkAttributeDefID, {0}fkAttributeValuesID, {0}AttributeValue)", prefix);

                                // PARAM: fkAttributeDefID
                                param = attributeStringInsertCmd.CreateParameter();
                                // The string command types its key parameters as Int32 and its
                                // value as String. The integer, double and instance commands set
                                // no DbType and leave the types to be inferred from the assigned
                                // values.
                                param.DbType = DbType.Int32;
                                param.ParameterName = prefix + "fkAttributeDefID";
                                attributeStringInsertCmd.Parameters.Add(param);

                                // PARAM: fkAttributeValuesID
                                param = attributeStringInsertCmd.CreateParameter();
                                param.DbType = DbType.Int32;
                                param.ParameterName = prefix + "fkAttributeValuesID";
                                attributeStringInsertCmd.Parameters.Add(param);

                                // PARAM: AttributeValue
                                param = attributeStringInsertCmd.CreateParameter();
                                param.DbType = DbType.String;
                                param.ParameterName = prefix + "AttributeValue";
                                attributeStringInsertCmd.Parameters.Add(param);

                                updateController.StoreSqlCommand(sb.ToString(), attributeStringInsertCmd);
                            }

                            ((IDataParameter)attributeStringInsertCmd.Parameters[prefix + "fkAttributeDefID"]).Value = val.AttributeDefinitionID;
                            ((IDataParameter)attributeStringInsertCmd.Parameters[prefix + "fkAttributeValuesID"]).Value = attributeValuesID;
                            ((IDataParameter)attributeStringInsertCmd.Parameters[prefix + "AttributeValue"]).Value = this.adoUtil.FormatDbString(updateController.DbConnection, (string)valObj);
                            // cmd holds whichever cached command was just filled, so the shared
                            // trace, execute and check steps below can run it.
                            cmd = attributeStringInsertCmd;
                        }
                        else if (valObj is int)
                        {
                            // Integer values go to ATBPCAttributeValueInteger without a unit, so
                            // the load query returns UOMID 0 for them.
                            if (attributeIntegerInsertCmd == null)
                            {
                                attributeIntegerInsertCmd = updateController.DbConnection.CreateCommand();
                                sb.Length = 0;
                                sb.AppendFormat("insert into ATBPCAttributeValueInteger (fkAttributeDefID, fkAttributeValuesID, AttributeValue) values({0}fkAttributeDefID, {0}fkAttributeValuesID, {0}AttributeValue)", prefix);

                                // PARAM: fkAttributeDefID
                                param = attributeIntegerInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeDefID";
                                attributeIntegerInsertCmd.Parameters.Add(param);

                                // PARAM: fkAttributeValuesID
                                param = attributeIntegerInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeValuesID";
                                attributeIntegerInsertCmd.Parameters.Add(param);

                                // PARAM: AttributeValue
                                param = attributeIntegerInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "AttributeValue";
                                attributeIntegerInsertCmd.Parameters.Add(param);

                                updateController.StoreSqlCommand(sb.ToString(), attributeIntegerInsertCmd);
                            }

                            ((IDataParameter)attributeIntegerInsertCmd.Parameters[prefix + "fkAttributeDefID"]).Value = val.AttributeDefinitionID;
                            ((IDataParameter)attributeIntegerInsertCmd.Parameters[prefix + "fkAttributeValuesID"]).Value = attributeValuesID;
                            ((IDataParameter)attributeIntegerInsertCmd.Parameters[prefix + "AttributeValue"]).Value = (int)valObj;
                            cmd = attributeIntegerInsertCmd;
                        }
                        else if (valObj is double)
                        {
                            // Doubles are the only values stored with a unit of measure, taken
                            // from val.UOMID and read back from column 7.
                            if (attributeDoubleInsertCmd == null)
                            {
                                attributeDoubleInsertCmd = updateController.DbConnection.CreateCommand();
                                sb.Length = 0;
                                sb.AppendFormat("insert into ATBPCAttributeValueDouble (fkAttributeDefID, fkAttributeValuesID, AttributeValue, fkUomID) values({0}fkAttributeDefID, {0}fkAttributeValuesID, {0}AttributeValue, {0}fkUomID)", prefix);

                                // PARAM: fkAttributeDefID
                                param = attributeDoubleInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeDefID";
                                attributeDoubleInsertCmd.Parameters.Add(param);

                                // PARAM: fkAttributeValuesID
                                param = attributeDoubleInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeValuesID";
                                attributeDoubleInsertCmd.Parameters.Add(param);

                                // PARAM: AttributeValue
                                param = attributeDoubleInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "AttributeValue";
                                attributeDoubleInsertCmd.Parameters.Add(param);

                                // PARAM: fkUomID
                                param = attributeDoubleInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkUomID";
                                attributeDoubleInsertCmd.Parameters.Add(param);

                                updateController.StoreSqlCommand(sb.ToString(), attributeDoubleInsertCmd);
                            }

                            ((IDataParameter)attributeDoubleInsertCmd.Parameters[prefix + "fkAttributeDefID"]).Value = val.AttributeDefinitionID;
                            ((IDataParameter)attributeDoubleInsertCmd.Parameters[prefix + "fkAttributeValuesID"]).Value = attributeValuesID;
                            ((IDataParameter)attributeDoubleInsertCmd.Parameters[prefix + "AttributeValue"]).Value = (double)valObj;
                            ((IDataParameter)attributeDoubleInsertCmd.Parameters[prefix + "fkUomID"]).Value = val.UOMID;
                            cmd = attributeDoubleInsertCmd;
                        }
                        else if (typeof(IIdentifierID).IsAssignableFrom(valObj.GetType()))
                        {
                            // Instance references are stored as their three IDs (component,
                            // collection, instance) and rebuilt on load as an IdentifierID in the
                            // same order.
                            if (attributeIdentifierInsertCmd == null)
                            {
                                attributeIdentifierInsertCmd = updateController.DbConnection.CreateCommand();
                                sb.Length = 0;
                                sb.AppendFormat("insert into ATBPCAttributeValueInstance (fkAttributeDefID, fkAttributeValuesID, ValueComponentID, ValueCollectionID, ValueInstanceID) values({0}fkAttributeDefID, {0}fkAttributeValuesID, {0}ValueComponentID, {0}ValueCollectionID, {0}ValueInstanceID)", prefix);

                                // PARAM: fkAttributeDefID
                                param = attributeIdentifierInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeDefID";
                                attributeIdentifierInsertCmd.Parameters.Add(param);

                                // PARAM: fkAttributeValuesID
                                param = attributeIdentifierInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeValuesID";
                                attributeIdentifierInsertCmd.Parameters.Add(param);

                                // PARAM: ValueComponentID
                                param = attributeIdentifierInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "ValueComponentID";
                                attributeIdentifierInsertCmd.Parameters.Add(param);

                                // PARAM: ValueCollectionID
                                param = attributeIdentifierInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "ValueCollectionID";
                                attributeIdentifierInsertCmd.Parameters.Add(param);

                                // PARAM: ValueInstanceID
                                param = attributeIdentifierInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "ValueInstanceID";
                                attributeIdentifierInsertCmd.Parameters.Add(param);

                                updateController.StoreSqlCommand(sb.ToString(), attributeIdentifierInsertCmd);
                            }

                            ((IDataParameter)attributeIdentifierInsertCmd.Parameters[prefix + "fkAttributeDefID"]).Value = val.AttributeDefinitionID;
                            ((IDataParameter)attributeIdentifierInsertCmd.Parameters[prefix + "fkAttributeValuesID"]).Value = attributeValuesID;
                            ((IDataParameter)attributeIdentifierInsertCmd.Parameters[prefix + "ValueComponentID"]).Value = ((IIdentifierID)valObj).ComponentID;
                            ((IDataParameter)attributeIdentifierInsertCmd.Parameters[prefix + "ValueCollectionID"]).Value = ((IIdentifierID)valObj).CollectionID;
                            ((IDataParameter)attributeIdentifierInsertCmd.Parameters[prefix + "ValueInstanceID"]).Value = ((IIdentifierID)valObj).InstanceID;
                            cmd = attributeIdentifierInsertCmd;
                        }
                        else if (typeof(IUriAttribute).IsAssignableFrom(valObj.GetType()))
                        {
                            // URI values are stored as the text from GetString and rebuilt on load
                            // as a UriAttribute from that text.
                            if (attributeUriInsertCmd == null)
                            {
                                attributeUriInsertCmd = updateController.DbConnection.CreateCommand();
                                sb.Length = 0;
                                sb.AppendFormat("insert into ATBPCAttributeValueURI (fkAttributeDefID, fkAttributeValuesID, AttributeValue) values({0}fkAttributeDefID, {0}fkAttributeValuesID, {0}AttributeValue)", prefix);

                                // PARAM: fkAttributeDefID
                                param = attributeUriInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeDefID";
                                attributeUriInsertCmd.Parameters.Add(param);

                                // PARAM: fkAttributeValuesID
                                param = attributeUriInsertCmd.CreateParameter();
                                param.ParameterName = prefix + "fkAttributeValuesID";
                                attributeUriInsertCmd.Parameters.Add(param);

                                // PARAM: AttributeValue
                                param = attributeUriInsertCmd.CreateParameter();
                                param.DbType = DbType.String;
                                param.ParameterName = prefix + "AttributeValue";
                                attributeUriInsertCmd.Parameters.Add(param);

                                updateController.StoreSqlCommand(sb.ToString(), attributeUriInsertCmd);
                            }

                            ((IDataParameter)attributeUriInsertCmd.Parameters[prefix + "fkAttributeDefID"]).Value = val.AttributeDefinitionID;
                            ((IDataParameter)attributeUriInsertCmd.Parameters[prefix + "fkAttributeValuesID"]).Value = attributeValuesID;
                            ((IDataParameter)attributeUriInsertCmd.Parameters[prefix + "AttributeValue"]).Value = this.adoUtil.FormatDbString(updateController.DbConnection, ((IUriAttribute)valObj).GetString());
                            cmd = attributeUriInsertCmd;
                        }
                        else
                        {
                            // Thrown before anything runs for this value, but the header and any
                            // earlier value rows for the item have already been executed.
                            throw DiagnosticLog.Throwing(Level.Info, null, new InvalidOperationException("Unsupported Attribute Value Type."));
                        }

                        updateController.DebugTraceSqlCommand("Inserting Attribute Value", cmd);

                        // A value row that affects no rows ends the loop with
                        // DatabaseInsertException; rows already inserted for this item remain as
                        // executed.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            throw DiagnosticLog.Throwing(Level.Info, null, new DatabaseInsertException(item.Name + " Attribute Values"));
                        }
                    }
                }
                else
                {
                    throw DiagnosticLog.Throwing(Level.Info, null, new DatabaseInsertException(item.Name + " Attribute Values"));

                }
            }
        }
        #endregion
        #region CollectionLoader members to handle attached objects.
        /// <exclude />
        protected override void SetupConnections()
        {
            // Base connections open first. The attribute reader always gets its own connection,
            // and a second one opens only when doubles need a separate query.
            base.SetupConnections();

            dbAttributeValueConnection = adoUtil.OpenDbConnection();
            // SetupQuery and ExecuteQueries read this flag to choose one union query or two
            // queries, so it must be set before they run.
            usingLargeUnion = this.DbSupportsUnionsWithDoubles;
            if (!usingLargeUnion)
            {
                dbAttributeDoubleValueConnection = adoUtil.OpenDbConnection();
            }
        }
        /// <exclude />
        protected override void CloseConnections()
        {
            // Closes whatever this loader opened and clears the fields. A later call then finds
            // nulls and skips them, and the next SetupConnections starts from an empty state.
            base.CloseConnections();

            if (dbAttributeValueConnection != null)
            {
                dbAttributeValueConnection.Close();
                dbAttributeValueConnection.Dispose();
            }

            if (adoAttributeValueDataReader != null)
            {
                adoAttributeValueDataReader.Close();
                adoAttributeValueDataReader.Dispose();
            }

            
            if (dbAttributeDoubleValueConnection != null)
            {
                dbAttributeDoubleValueConnection.Close();
                dbAttributeDoubleValueConnection.Dispose();
            }

            if (adoAttributeDoubleValueDataReader != null)
            {
                adoAttributeDoubleValueDataReader.Close();
                adoAttributeDoubleValueDataReader.Dispose();
            }

            dbAttributeValueConnection = null;
            dbAttributeDoubleValueConnection = null;

            adoAttributeValueDataReader = null;
            adoAttributeDoubleValueDataReader = null;
        }
        /// <exclude />
        protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
        {
            // The base insert runs first. Attribute rows are written only when AttributeValuesID
            // is positive, so an item with 0 or below writes none.
            base.InsertObject(updateController, changedObj);

            IAttributedItem attribObj = (IAttributedItem)changedObj.Item;

            if (attribObj.AttributeValuesID > 0)
            {
                AddAttributeValues(updateController, attribObj);
            }
        }
        /// <exclude />
        protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
        {
            base.ModifyObject(updateController, changedObj);

            DateTime changeAt = changedObj.Time;
            // Both versions are evaluated at the change time, so the comparison uses the value-set
            // IDs in force at that moment.
            IAttributeValuesID prevAttribObj = (IAttributeValuesID)((ITimespanElement)changedObj.PreviousItem).At(changeAt);
            IAttributeValuesID attribObj = (IAttributeValuesID)((ITimespanElement)changedObj.NewItem).At(changeAt);

            int prevAttributeValuesID = prevAttribObj.AttributeValuesID;
            int attributeValuesID = attribObj.AttributeValuesID;

            // A new value set is written only when its ID is positive and differs from the
            // previous one. For example, previous 12 and new 12 writes nothing, while previous 12
            // and new 15 writes header 15 and its values. Rows of the previous set are left as
            // they are.
            if ( attributeValuesID > 0 && prevAttributeValuesID != attributeValuesID )
            {
                AddAttributeValues(updateController, (IAttributedItem)attribObj);
            }
        }
        /// <exclude />
        private bool AttributeValuesExist(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
        {
            return false;
        }
        /// <exclude />
        protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
        {
            // The delete is refused with DatabaseDeleteException only when the item at the
            // deletion time is an attribute definition and AttributeValuesExist reports values;
            // otherwise the base delete runs.
            if ((((ITimespanElement)changedObj.PreviousItem).At(changedObj.Time) as IAttributeDefinition != null) &&
                AttributeValuesExist(updateController, changedObj))
            {
                throw new DatabaseDeleteException("Can not delete attribute definition if there are definitions with attribute values of the same definition.");
            }

            base.DeleteObject(updateController, changedObj);
        }

        /// <exclude />
        private bool HaveAttributeValuesToRead(string tableName)
        {
            // Asks the timespan table for its largest fkAttributeValuesID. A NULL result or a
            // maximum of 0 leaves the flag false, so no value query is built. For example, a
            // maximum of 42 sets the flag to true for the rest of this loader's life.
            if (!attributeValuesDefined)
            {
                int lastAttrValueID =0;

                IDbCommand cmd = dbAttributeValueConnection.CreateCommand();
                cmd.CommandText = String.Format("select max(fkAttributeValuesID) from {0}", tableName );
                object obj = cmd.ExecuteScalar();

                if (obj != null && obj.GetType() != typeof(System.DBNull))
                {
                    lastAttrValueID = Convert.ToInt32(obj);

                    attributeValuesDefined = lastAttrValueID > 0;
                }
            }

            return attributeValuesDefined;
        }
        /// <exclude />
        protected override void SetupQuery(RdbmsTableDefinitions tableDefinitions, SqlParameters parameters, IQuery query)
        {
            // Value queries are built unless the query is an IItemContentQuery that asks for no
            // attribute values, and only when the timespan table holds value-set IDs at all.
            if (!(query is IItemContentQuery && !((IItemContentQuery)query).AttributeValues) && HaveAttributeValuesToRead(tableDefinitions.TimespanTable.Name))
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Version filtering
                // Using the timespan table to determine the versioning.
                sb.AppendFormat(" {0}.fkVersionID = {1} and ", tableDefinitions.TimespanTable.Alias, FormatVersionSelection(tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias));
                // The version clause filters on the timespan alias and ends with "and ", so it
                // fits into {5} between the ID join and the value-table join.
                string versionClause = sb.ToString();

                // With one union, all values come from a single reader. Otherwise the non-double
                // union and the double query are built separately and read by two readers in
                // ExecuteQueries.
                if (usingLargeUnion)
                {
                    sb.Length = 0;
                    // Every template gets the same six arguments, so each value reader sees the
                    // same items, version and where clause as the main query.
                    sb.AppendFormat(attribValueQuery, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias, tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, versionClause );
                    attributeValuesQuery = sb.ToString();
                    this.DiagnosticLog.Debug(attributeValuesQuery);
                }
                else
                {
                    sb.Length = 0;
                    sb.AppendFormat(attribOtherValueQuery, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias, tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, versionClause );
                    attributeValuesQuery = sb.ToString();
                    this.DiagnosticLog.Debug(attributeValuesQuery);

                    sb.Length = 0;
                    sb.AppendFormat(attribDoubleValueQuery, tableDefinitions.IdentityTable.Name, tableDefinitions.IdentityTable.Alias, tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias, parameters.FinalWhereClauseString, versionClause );
                    attributeDoubleValuesQuery = sb.ToString();
                    this.DiagnosticLog.Debug(attributeDoubleValuesQuery);
                }
            }

            // The base query setup runs after the value queries are prepared.
            base.SetupQuery (tableDefinitions, parameters, query);
        }
        /// <exclude />
        protected override void ExecuteQueries(SqlParameters parameters)
        {
            // Base queries run first. Then the value readers open on their own connections and
            // move to their first row, so the more flags show whether any value row exists.
            base.ExecuteQueries(parameters);

            if (attributeValuesDefined && !String.IsNullOrEmpty(attributeValuesQuery))
            {
                // Passed to CreateReader; it equals the number of SELECT branches in the chosen
                // query: five with the double branch, four without it, and one for the double-only
                // query.
                int fieldCount = usingLargeUnion ? 5 : 4;
                adoAttributeValueDataReader = adoUtil.CreateReader(attributeValuesQuery, dbAttributeValueConnection, parameters.Parameters, fieldCount);
                if (adoAttributeValueDataReader != null) moreAttributeValues = adoAttributeValueDataReader.Read();

                if (!usingLargeUnion)
                {
                    adoAttributeDoubleValueDataReader = adoUtil.CreateReader(attributeDoubleValuesQuery, dbAttributeDoubleValueConnection, parameters.Parameters, 1 );
                    if (adoAttributeDoubleValueDataReader != null) moreAttributeDoubleValues = adoAttributeDoubleValueDataReader.Read();
                }
            }
            else
            {
                // No value readers are opened, so ProcessRecord skips the merge and only reads
                // AttributeValuesID.
                moreAttributeValues = false;
                moreAttributeDoubleValues = false; 
            }
        }
        /// <exclude />
        protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
        {
            // The base class reads its columns first and advances index. The AttributeValuesID
            // column comes right after them and is read last, followed by index++ so that any
            // later columns line up.
            base.ProcessRecord(builder, reader, ref index);

            int objectID = builder.ID;
            // ID plus TimeBegin is the key matched against columns 0 and 1 of the value readers,
            // since each timespan of an item can have its own value set.
            DateTime timeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

            // Since this is a child object, process all child items that belong to it.
            if (moreAttributeValues)
            {
                // Each reader moves past this item's rows and its flag is updated. A false result
                // means the reader is exhausted and is not read again in this load.
                moreAttributeValues = ProcessAttriubuteRecords( objectID, timeBeg, builder, adoAttributeValueDataReader );
            }
            if (moreAttributeDoubleValues)
            {
                moreAttributeDoubleValues = ProcessAttriubuteRecords( objectID, timeBeg, builder, adoAttributeDoubleValueDataReader );
            }

            ((AttributedItemBuilder)builder).AttributeValuesID = adoUtil.ReadInt32(reader, index);
            index++;
        }
        /// <exclude/>
        private bool ProcessAttriubuteRecords(int objectID, DateTime timeBeg, IRepositoryItemBuilder builder, IDataReader attriubteValueReader )
        {
            // Merge step over a reader sorted by ID then TimeBeg. It skips rows with smaller IDs,
            // adds every row whose ID and TimeBeg equal the item's key, and leaves the reader on
            // the first row after them. It returns false once Read reports the end. Example: the
            // reader is at ID 5 and the object is 7 with TimeBeg T. Rows for 5 and 6 are skipped,
            // rows (7, T) are added, and the reader stops on (7, another time) or (8, ...).
            bool more = true;

            // If the current object ID on the attriubute reader has records less than the object being loaded, skip those records.
            int id = adoUtil.ReadInt32(attriubteValueReader, 0);
            // Skipping compares only the ID, so a row with the same ID but a different TimeBeg
            // stays current and is left for a later call.
            if (id < objectID)
            {
                bool moreRecords;
                do
                {
                    DiagnosticLog.Debug("************ Skipping an Attrribute Value Record. **************");

                    id = adoUtil.ReadInt32(attriubteValueReader, 0);
                    // Checked before Read, so the loop stops on the first row whose ID is not
                    // below objectID without consuming it.
                    if (!(id < objectID)) break;

                    moreRecords = attriubteValueReader.Read();

                    more = moreRecords;
                } while (moreRecords);
            }

            // If the current object on the attribute value reader has the same ID as the object being loaded.
            if (more
                && adoUtil.ReadInt32(attriubteValueReader, 0) == objectID
                && adoUtil.ReadDateTime(attriubteValueReader, 1) == timeBeg)
            {
                // Rows for this key are consumed until the ID or time changes or the reader runs
                // out. The row that breaks the loop stays current for the next item.
                bool moreRecords;
                do
                {
                    id = adoUtil.ReadInt32(attriubteValueReader, 0);
                    DateTime time = adoUtil.ReadDateTime(attriubteValueReader, 1);

                    if (!(id == objectID && time == timeBeg)) break;

                    // Column 3 is ValueType. The other columns are 0 ID, 1 TimeBeg, 4 double, 5
                    // integer, 6 string, 7 UOMID, 8 to 10 the instance IDs, and 11 the attribute
                    // definition ID. A ValueType outside 0 to 4 matches no case and adds nothing,
                    // but the reader still moves on.
                    switch (adoUtil.ReadInt32(attriubteValueReader, 3)) // ValueType
                    {
                        case 0: // String
                            ((IAttributedItemBuilder)builder).AttributeValues.Add(adoUtil.ReadInt32(attriubteValueReader, 11), adoUtil.ReadString(attriubteValueReader, 6), adoUtil.ReadInt32(attriubteValueReader, 7)); // UOMID
                            break;
                        case 1: // Integer
                            ((IAttributedItemBuilder)builder).AttributeValues.Add(adoUtil.ReadInt32(attriubteValueReader, 11), adoUtil.ReadInt32(attriubteValueReader, 5), adoUtil.ReadInt32(attriubteValueReader, 7)); // UOMID
                            break;
                        case 2: // Double
                            ((IAttributedItemBuilder)builder).AttributeValues.Add(adoUtil.ReadInt32(attriubteValueReader, 11), adoUtil.ReadDouble(attriubteValueReader, 4), adoUtil.ReadInt32(attriubteValueReader, 7)); // UOMID
                            break;
                        case 3: // Identifier
                            // Rebuilds the reference from columns 8, 9 and 10 in component,
                            // collection, instance order, matching the insert.
                            IIdentifierID indentRef = new IdentifierID(adoUtil.ReadInt32(attriubteValueReader, 8), adoUtil.ReadInt32(attriubteValueReader, 9), adoUtil.ReadInt32(attriubteValueReader, 10));
                            ((IAttributedItemBuilder)builder).AttributeValues.Add(adoUtil.ReadInt32(attriubteValueReader, 11), indentRef, adoUtil.ReadInt32(attriubteValueReader, 7)); // UOMID
                            break;
                        case 4: // Uri
                            // The URI value needs the builder's QueryProcessor, so the builder
                            // must be a TimespanElementBuilder here or the cast throws
                            // InvalidCastException.
                            IUriAttribute uriAttrib = new UriAttribute(((TimespanElementBuilder)builder).QueryProcessor, adoUtil.ReadString(attriubteValueReader, 6));
                            ((IAttributedItemBuilder)builder).AttributeValues.Add(adoUtil.ReadInt32(attriubteValueReader, 11), uriAttrib, adoUtil.ReadInt32(attriubteValueReader, 7)); // UOMID
                            break;
                    }
					
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("--> AttributeValue: {0}, {1}", objectID.ToString(), timeBeg.ToString());
                    DiagnosticLog.Debug(sb.ToString());

                    // After advancing, the loop checks the key again on the new row. When Read
                    // returns false, more becomes false and is returned to ProcessRecord.
                    moreRecords = attriubteValueReader.Read();

                    more = moreRecords;
                } while (moreRecords);
            }

            // True while the reader still has a current row, which may belong to a later item.
            return more;
        }
        #endregion
    }
}
