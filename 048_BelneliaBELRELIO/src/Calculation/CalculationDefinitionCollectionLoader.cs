/*
 * Reads calculation definitions and their parameter definitions from the database and writes
 * changes to both back, extending the classed collection loader with nine extra columns per
 * definition and a separate parameter table. SetupQuery must run before ExecuteQueries, because it
 * builds the parameter query that ExecuteQueries opens on its own connection. As ProcessRecord
 * reads each definition row, it advances the parameter reader in step with it, merging two ordered
 * result sets by definition ID. Inserts write every parameter row after the base insert, modifies
 * delete and rewrite the whole set, and deletes remove it.
 */
using System;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// Loader for database access.
    /// </summary>
    public class CalculationDefinitionCollectionLoader : ClassedCollectionLoader
    {

        /// <summary>
        /// Logging support.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(CalculationDefinitionCollectionLoader));

        private readonly IComponentServices componentSvcs;

        /// <summary>
        /// Kept apart from the base class connection so the parameter reader can stay open while
        /// the main definition records are still being read.
        /// </summary>
        private IDbConnection dbParametersConnection;
        /// <summary>
        /// Cached insert command, valid only for the update controller stored in
        /// parameterInsertController; AddParameters rebuilds it when a different controller
        /// arrives.
        /// </summary>
        private IDbCommand parameterInsertCmd;
        private RdbmsUpdateController parameterInsertController;
        /// <summary>
        /// Recreated on every DeleteParameters call rather than reused.
        /// </summary>
        private IDbCommand parameterDeleteCmd;
        /// <summary>
        /// Stays open across ProcessRecord calls and always sits on the first parameter row not yet
        /// consumed.
        /// </summary>
        private IDataReader adoParametersDataReader;

        /// <summary>
        /// True while the parameter reader is on a valid row; once false, ProcessRecord stops
        /// trying to match parameters for the rest of the load.
        /// </summary>
        private bool moreParameters = false;
        /// <summary>
        /// Built in SetupQuery and run in ExecuteQueries, so it is null until SetupQuery has been
        /// called.
        /// </summary>
        private string parametersQuery;
       
        /// <summary>
        /// Need to make certain this joins to the history table if used inside the collection loader above.
        /// This triggers the query to get timespan data when the version is a test version, since looking for a                
        /// specific version ID. Can't use the actual version 0 test version id, or it misses the other aging test versions.
        /// </summary>
        private const string parametersQueryTemplate = "SELECT t3.ID, t3.Name, t3.GUID, t3.Description, t3.fkCalculationDefinitionID, t3.fkDataTypeID, t3.fkModeID, t3.fkDynamicDataBindingModeID, t3.ParameterIndex, t3.DefaultValue, t3.CanOverride, t3.ReflectedProperty " +
                                 "FROM ATBPCCalculationDef t1, ATBPCCalculationHist t2, ATBPCCalculationParameterDef t3 " +
                                 "WHERE t1.ID = t2.fkID " +
                                 "AND t2.fkID = t3.fkCalculationDefinitionID " +
                                 "AND t2.TimeBeg < t2.TimeEnd " +
                                 "{0} {1} ORDER BY t3.fkCalculationDefinitionID, t3.ID, t3.ParameterIndex ";

        /// <summary>
        /// Removes every parameter row of one definition, including the return-value row, so that a
        /// modify can write the complete set again.
        /// </summary>
        private const string parametersDeleteTemplate = "DELETE FROM ATBPCCalculationParameterDef WHERE fkCalculationDefinitionID = {0}";
        /// <summary>
        /// The {0} placeholder takes the provider parameter prefix, so these placeholder names
        /// match the parameter names that InsertDataParameters creates with the same prefix.
        /// </summary>
        private const string parametersInsertTemplate = "INSERT INTO ATBPCCalculationParameterDef (ID, Name, GUID, Description, fkCalculationDefinitionID, fkDataTypeID, fkModeID, fkDynamicDataBindingModeID, ParameterIndex, DefaultValue, CanOverride, ReflectedProperty, ValidValues) " +
                                                        "values({0}ID, {0}Name, {0}GUID, {0}Description, {0}fkCalculationDefinitionID, {0}fkDataTypeID, {0}fkModeID, {0}fkDynamicDataBindingModeID, {0}ParameterIndex, {0}DefaultValue, {0}CanOverride, {0}ReflectedProperty, {0}ValidValues)";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="componentSvcs"></param>
        /// <param name="componentID"></param>
        /// <param name="collectionID"></param>
        /// <param name="versionDefinition"></param>
        /// <param name="ado"></param>
        /// <param name="collectionSchema"></param>
        public CalculationDefinitionCollectionLoader(IComponentServices componentSvcs, int componentID, int collectionID, IVersionDefinition versionDefinition, AdoUtilities ado, CollectionSchema collectionSchema)
            : base(componentID, collectionID, versionDefinition, ado, collectionSchema)
        {
            this.componentSvcs = componentSvcs;
        }

        /// <summary>
        /// Logging support.
        /// </summary>
        protected override ILog DiagnosticLog { get { return logger; } }

        /// <summary>
        /// The CollectionObjectType is typeof(ICalculationDefinition). 
        /// </summary>
        protected override Type CollectionObjectType { get { return typeof(ICalculationDefinition); } }

        /// <summary>
        /// Setup the builder used for creating ICalculationDefinition's read from the datastore.
        /// </summary>
        /// <param name="repositoryTarget"></param>
        /// <returns></returns>
        protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget)
        {
            // ProcessRecord casts this builder to both ICalculationDefinitionBuilder and
            // CalculationDefinitionBuilder, so the repository must return a
            // CalculationDefinitionBuilder here or the load fails with an invalid cast.
            return repositoryTarget.CreateBuilder(typeof(ICalculationDefinition));
        }

        /// <summary>
        /// Open a connection.
        /// </summary>
        protected override void SetupConnections()
        {
            // The base connections are opened first; the second connection is used only by the
            // parameter reader.
            base.SetupConnections();
            dbParametersConnection = adoUtil.OpenDbConnection();
        }

        /// <summary>
        /// Close all connections and readers, set references to null.
        /// </summary>
        protected override void CloseConnections()
        {
            base.CloseConnections();

            // The null checks let this run after a partial setup or a second time without failing.
            if (dbParametersConnection != null)
            {
                dbParametersConnection.Close();
                dbParametersConnection.Dispose();
            }

            if (adoParametersDataReader != null)
            {
                adoParametersDataReader.Close();
                adoParametersDataReader.Dispose();
            }


            // Clearing the fields makes the next SetupConnections and ExecuteQueries start from a
            // fresh connection and reader.
            dbParametersConnection = null;
            adoParametersDataReader = null;
        }


        /// <summary>
        /// Execute any final queries for the selected version
        /// This needs to hit the database for the actual parameters of the classed objects
        /// </summary>
        /// <param name="parameters">From the XPath like query.</param>
        protected override void ExecuteQueries(SqlParameters parameters)
        {
            base.ExecuteQueries(parameters);

            // The same bound values as the main query are passed, because parametersQuery embeds
            // the same FinalWhereClauseString and so uses the same parameter names.
            adoParametersDataReader = adoUtil.CreateReader(parametersQuery, dbParametersConnection, parameters.Parameters);
            if (adoParametersDataReader != null)
            {
                // Moves the reader onto its first row so that ProcessParameterRecords can read the
                // definition ID in column 4 straight away; an empty result leaves moreParameters
                // false.
                moreParameters = adoParametersDataReader.Read();
            }

        }


 
        /// <summary>
        /// Insert a new value into the database.
        /// </summary>
        /// <param name="updateController">Update details.</param>
        /// <param name="changedObj">The provided added item.</param>
        protected override void InsertObject(RdbmsUpdateController updateController, IAddItem changedObj)
        {
            // Call the base
            base.InsertObject(updateController, changedObj);

            // handle parameters
            CalculationDefinition calcDef = (CalculationDefinition) changedObj.Item;
            // Runs after the base insert, and writes the return value and each parameter as
            // separate rows.
            AddParameters(updateController, calcDef);
            
        }

        /// <summary>
        /// Modify an existing value in the database.
        /// </summary>
        /// <param name="updateController">Update details.</param>
        /// <param name="changedObj">The provided replace item.</param>
        protected override void ModifyObject(RdbmsUpdateController updateController, IModifyItemAt changedObj)
        {
            // Call the base
            base.ModifyObject(updateController, changedObj);
            
            // handle parameters
            CalculationDefinition calcDef = (CalculationDefinition) changedObj.NewItem;
            // The old rows are found by the previous item's ID and the new ones are written from
            // the new item, so the whole parameter set is replaced instead of being compared row
            // by row.
            DeleteParameters(updateController, changedObj.PreviousItem.ID);
            AddParameters(updateController, calcDef);
        }

        /// <summary>
        /// Delete an existing value from the database.
        /// </summary>
        /// <param name="updateController">Update details.</param>
        /// <param name="changedObj">The provided delete item.</param>
        protected override void DeleteObject(RdbmsUpdateController updateController, IDeleteItemAt changedObj)
        {
            // Call the base
            base.DeleteObject(updateController, changedObj);
            // handle parameters
            DeleteParameters(updateController, changedObj.PreviousItem.ID);
        }

        /// <summary>
        /// Setup the query.
        /// </summary>
        /// <param name="tableDefinitions"></param>
        /// <param name="parameters"></param>
        /// <param name="query"></param>
        protected override void SetupQuery(RdbmsTableDefinitions tableDefinitions, SqlParameters parameters, IQuery query)
        {
            // Produces text such as " and t2.fkVersionID = <selection> "; the parameter template
            // joins the history table as t2, so this clause and the final where clause only work
            // if the timespan alias and column aliases match t1, t2 and t3.
            string versionSelectionClause = string.Format(" and {0}.fkVersionID = {1} ", 
                                                          tableDefinitions.TimespanTable.Alias, 
                                                          FormatVersionSelection(tableDefinitions.TimespanTable.Name, tableDefinitions.TimespanTable.Alias));

            // access to parameters
            parametersQuery = string.Format(parametersQueryTemplate, versionSelectionClause, parameters.FinalWhereClauseString);
            // The finished SQL is logged at debug level so the parameter query can be checked
            // against the main query.
            DiagnosticLog.Debug(parametersQuery);

            // now set the queries for everything else
            base.SetupQuery(tableDefinitions, parameters, query);
        }

        /// <summary>
        /// Process a record from the data reader.
        /// </summary>
        /// <param name="builder">Builder.</param>
        /// <param name="reader">Reader.</param>
        /// <param name="index"></param>
        protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
        {
            // The base class reads its own columns and moves index past them; the nine reads below
            // follow in the same order that the schema's GetTableDefinitions declares. For
            // example, if the base leaves index at 5, CalculationGroupID comes from column 5,
            // ExecutionTimeOut from column 13, and index ends at 14. ComplexCSharpCode is stored
            // as a byte, and any nonzero value becomes true.
            base.ProcessRecord(builder, reader, ref index);

            ((ICalculationDefinitionBuilder) builder).CalculationGroupID = adoUtil.ReadInt32(reader, index);
            ((ICalculationDefinitionBuilder) builder).CalculationEngineID = adoUtil.ReadInt32(reader, index + 1);
            ((ICalculationDefinitionBuilder) builder).CalculationType = (CalculationTypes) adoUtil.ReadByte(reader, index + 2);
            ((CalculationDefinitionBuilder) builder).ReferencedNamespacesXml = adoUtil.ReadString(reader, index + 3);
            ((CalculationDefinitionBuilder) builder).ReferencedAssembliesXml = adoUtil.ReadString(reader, index + 4);
            ((ICalculationDefinitionBuilder) builder).EngineNodeIdentifier = adoUtil.ReadString(reader, index + 5);
            ((ICalculationDefinitionBuilder) builder).Code = adoUtil.ReadString(reader, index + 6);
            ((ICalculationDefinitionBuilder) builder).ComplexCSharpCode = Convert.ToBoolean(adoUtil.ReadByte(reader, index + 7));
            ((ICalculationDefinitionBuilder) builder).ExecutionTimeOut = adoUtil.ReadInt32(reader, index + 8);

            // Once the parameter reader is exhausted, later definitions keep empty parameter
            // collections.
            if (moreParameters)
            {
                moreParameters = ProcessParameterRecords(builder, adoParametersDataReader);
            }

            // Moving index forward only after the reads lets a derived loader read the columns
            // that come after these nine.
            index += 9;
        }

        /// <summary>
        /// Process a record from the parameters data reader and add it to the calculationDef if it matches its id.
        /// </summary>
        /// <param name="builder">Builder.</param>
        /// <param name="parameterReader">Reader.</param>
        private bool ProcessParameterRecords(IRepositoryItemBuilder builder, IDataReader parameterReader)
        {

            // If the current parameter row already belongs to a definition with a higher ID,
            // nothing is consumed and true is returned, so that row stays ready for a later
            // definition.
            bool moreRecords = true;

            // catchup to the cased definition
            if (adoUtil.ReadInt32(parameterReader, 4) < (((IIdentityBuilder)builder).ID))
            {
                // Skips parameter rows of lower definition IDs that have no matching main row. For
                // example, with rows for definition 3 and a current definition 5, the reader moves
                // on until column 4 is 5 or more. This only pairs rows correctly when definitions
                // arrive in ascending ID order, the same order the parameter query uses.
                while (adoUtil.ReadInt32(parameterReader, 4) < (((IIdentityBuilder)builder).ID))
                {
                    // in case we reach the end
                    moreRecords = parameterReader.Read();
                    // At the end of the result set the loop stops, and false is returned so that
                    // ProcessRecord stops matching.
                    if (!moreRecords)
                    {
                        break;
                    }
                }
            }

            // populate the param collecitons
            if (moreRecords && adoUtil.ReadInt32(parameterReader, 4) == ((IIdentityBuilder)builder).ID)
            {

                // The collection builder is taken once per definition; one item builder is then
                // reused for every parameter row.
                IParameterDefinitionCollectionBuilder parameterDefinitionCollectioBuilder = ((ICalculationDefinitionBuilder)builder).ParameterDefinitionsBuilder;
                IParameterDefinitionBuilder parameterDefinitionBuilder = parameterDefinitionCollectioBuilder.CreateParameterDefinitionBuilder();

                // Consumes all rows of this definition and leaves the reader on the first row of
                // the next definition ID, ready for the next ProcessRecord call.
                while (adoUtil.ReadInt32(parameterReader, 4) == ((IIdentityBuilder)builder).ID)
                {

                    // Resets the values left over from the previous row before the reused builder
                    // is filled again.
                    parameterDefinitionBuilder.Clear();
                    // The column numbers follow the SELECT list: 0 ID, 1 Name, 2 GUID, 3
                    // Description, 4 definition ID, 5 data type, 6 mode, 7 binding mode, 9 default
                    // value, 10 CanOverride, 11 ReflectedProperty.
                    parameterDefinitionBuilder.Name = adoUtil.ReadString(parameterReader, 1);
                    parameterDefinitionBuilder.Description = adoUtil.ReadString(parameterReader, 3);
                    parameterDefinitionBuilder.DataType = (TypeCode) adoUtil.ReadInt32(parameterReader, 5);
                    parameterDefinitionBuilder.Mode = (ParameterModes) adoUtil.ReadByte(parameterReader, 6);
                    parameterDefinitionBuilder.DynamicDataBindingMode = (DynamicDataBindingModes) adoUtil.ReadByte(parameterReader, 7);
                    parameterDefinitionBuilder.CanOverride = (adoUtil.ReadByte(parameterReader, 10) != 0);
                    parameterDefinitionBuilder.ReflectedProperty = (adoUtil.ReadByte(parameterReader, 11) != 0);

                    // A Return-mode row describes the definition's return value. It sets the
                    // return type and default on the definition builder and is not added to the
                    // parameter collection, and its ID and GUID are not applied.
                    if (parameterDefinitionBuilder.Mode == ParameterModes.Return)
                    {
                        ((ICalculationDefinitionBuilder)builder).ReturnDataType = (TypeCode) adoUtil.ReadInt32(parameterReader, 5);
                        ((ICalculationDefinitionBuilder)builder).ReturnValue.DefaultValue = adoUtil.ReadString(parameterReader, 9);
                    }
                    else
                    {
                        // The GUID column is written with ToString("N") by InsertParameterValues,
                        // and the Guid string constructor parses that 32-digit form.
                        parameterDefinitionBuilder.SetIdentity(adoUtil.ReadInt32(parameterReader, 0), new Guid(adoUtil.ReadString(parameterReader, 2)));
                        parameterDefinitionBuilder.DefaultValue = adoUtil.ReadString(parameterReader, 9);
                        parameterDefinitionCollectioBuilder.Add(parameterDefinitionBuilder);
                    }

                    // in case we reach the end
                    moreRecords = parameterReader.Read();
                    if (!moreRecords)
                    {
                        break;
                    }
                }
            }
            // ProcessRecord stores this result in moreParameters, so false turns off matching for
            // all remaining definitions.
            return moreRecords;
        }
        /// <summary>
        /// Writes the return value first and then each parameter, with one ExecuteNonQuery per row;
        /// a definition with two parameters therefore issues three inserts.
        /// </summary>
        private void AddParameters(RdbmsUpdateController updateController, CalculationDefinition calcDef)
        {
            // Setup the insert parameters using the given RdbmsUpdateController object
            // the command is cached in the RdbmsUpdateController object.
            if (parameterInsertCmd == null || parameterInsertController != updateController)
            {
                // The command is built once per update controller; later calls with the same
                // controller only set new values on it.
                InsertDataParameters(updateController, updateController.PreFix);
                // Remembering the controller lets later calls with the same controller reuse the
                // command and only set new values on it.
                parameterInsertController = updateController;
            }
            // The return value is always inserted, even when there are no other parameters, which
            // matches how ProcessParameterRecords reads a Return-mode row back.
            InsertParameterValues(updateController, updateController.PreFix, calcDef, (CalculationParameterDefinition) calcDef.ReturnValue);
            if (calcDef.ParameterDefinitions.Count > 0)
            {
                foreach (CalculationParameterDefinition calcParamDef in calcDef.ParameterDefinitions)
                {
                    InsertParameterValues(updateController, updateController.PreFix, calcDef, calcParamDef);
                }
            }
        }

        /// <summary>
        /// Fills the cached command's parameters by their prefixed names and runs it. This needs
        /// parameterInsertCmd to have been built by InsertDataParameters for this controller. The
        /// foreign key comes from the parameter definition's own CalculationDefinitionID, not from
        /// calcDef.
        /// </summary>
        private void InsertParameterValues(RdbmsUpdateController updateController, string preFix, CalculationDefinition calcDef, CalculationParameterDefinition pd)
        {
            // Assign the values.
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "ID"]).Value = pd.ID;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "Name"]).Value = adoUtil.FormatDbString(updateController.DbConnection, pd.Name);
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "GUID"]).Value = pd.Guid.ToString("N");
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "Description"]).Value = adoUtil.FormatDbString(updateController.DbConnection, pd.Description);
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "fkCalculationDefinitionID"]).Value = pd.CalculationDefinitionID;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "fkDataTypeID"]).Value = (int) pd.DataType;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "fkModeID"]).Value = (int) pd.Mode;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "fkDynamicDataBindingModeID"]).Value = (int) pd.DynamicDataBindingMode;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "ParameterIndex"]).Value = pd.Index;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "DefaultValue"]).Value = adoUtil.FormatDbString(updateController.DbConnection, pd.DefaultValue == null ? string.Empty : pd.DefaultValue.ToString());
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "CanOverride"]).Value = pd.CanOverride ? 1 : 0;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "ReflectedProperty"]).Value = pd.ReflectedProperty ? 1 : 0;
            ((IDataParameter)parameterInsertCmd.Parameters[preFix + "ValidValues"]).Value = adoUtil.FormatDbString(updateController.DbConnection, "");

            // Traces the command and its values through the update controller before it runs.
            updateController.DebugTraceSqlCommand("Inserting Parameter Definition", parameterInsertCmd);

            int numRecords = parameterInsertCmd.ExecuteNonQuery();

            // An insert that affects no rows is treated as a failure for the whole definition.
            if (numRecords == 0)
            {
                // Throwing logs the exception at Info level and returns it, and the exception is
                // then thrown here.
                throw DiagnosticLog.Throwing(Level.Info, null, "AddParameters", new DatabaseInsertException(calcDef.Name + " Parameter Definitions"));
            }
        }

        /// <summary>
        /// Create the parameter insert command and store it with the update controller.
        /// </summary>
        /// <param name="updateController"></param>
        /// <param name="preFix"></param>
        private void InsertDataParameters(RdbmsUpdateController updateController, string preFix)
        {
            // Creates the parameters in the same order as the columns of the insert template. Only
            // the string columns get DbType.String; the type of the others is left to the
            // provider, based on the values that InsertParameterValues assigns.
            IDataParameter param = null;

            // The command is created on the controller's connection, which is why a new controller
            // needs a new command.
            parameterInsertCmd = updateController.DbConnection.CreateCommand();

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "ID";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.DbType = DbType.String;
            param.ParameterName = preFix + "Name";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.DbType = DbType.String;
            param.ParameterName = preFix + "GUID";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.DbType = DbType.String;
            param.ParameterName = preFix + "Description";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "fkCalculationDefinitionID";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "fkDataTypeID";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "fkModeID";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "fkDynamicDataBindingModeID";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "ParameterIndex";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.DbType = DbType.String;
            param.ParameterName = preFix + "DefaultValue";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "CanOverride";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.ParameterName = preFix + "ReflectedProperty";
            parameterInsertCmd.Parameters.Add(param);

            param = parameterInsertCmd.CreateParameter();
            param.DbType = DbType.String;
            param.ParameterName = preFix + "ValidValues";
            parameterInsertCmd.Parameters.Add(param);

            // Store this object for future use (within the RdbmsUpdateController object)
            updateController.StoreSqlCommand(string.Format(parametersInsertTemplate, preFix), parameterInsertCmd);
        }

        /// <summary>
        /// Runs immediately on the controller's connection; a definition with no parameter rows
        /// deletes nothing and raises no error, unlike the insert path.
        /// </summary>
        private void DeleteParameters(RdbmsUpdateController updateController, int calcDefID)
        {
            parameterDeleteCmd = updateController.DbConnection.CreateCommand();
            // The definition ID is an int, so it is formatted straight into the SQL text instead
            // of being bound as a parameter.
            parameterDeleteCmd.CommandText = string.Format(parametersDeleteTemplate, calcDefID);
            int numRecords = parameterDeleteCmd.ExecuteNonQuery();
        }

    }
}
