/*
 * Loads and saves processor definitions kept in an identity table and a timespan table, plus their
 * service references kept in ATBPCDocProcessServices. On read, SetupQuery fills a second query
 * from the template, ExecuteQueries opens a reader for it on its own connection, and ProcessRecord
 * reads the processor columns from the main reader before advancing the service-reference reader
 * to the rows for the same object ID and TimeBeg. On write, InsertObject, ModifyObject and
 * ReplaceObject call AddServiceReferences, which builds one parameterised insert command the first
 * time it is needed and keeps it in a field for reuse. InitializeForReplace and ReplaceObject
 * share a hashtable of ServiceDefsID values under referencedDataKeys, so during a replace the rows
 * for one ServiceDefsID are inserted at most once. SetupConnections has to run before
 * ExecuteQueries, and CloseConnections releases the extra connection and reader.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using System.Collections;
using Belnelia.BELRELIO.Class;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
	public class ProcessorDefinitionCollectionLoader : ClassedCollectionLoader
    {
        /// <summary>
        /// Placeholders: {0}/{1} are the identity table name and alias, {2}/{3} the timespan table
        /// name and alias, {4} the final where clause and {5} the version clause ending in "and".
        /// The result columns are 0 ID, 1 TimeBeg, 2 ServiceValueID, 3 fkServiceID and 4 to 10 the
        /// transform and metadata fields, which ProcessServiceReferenceRecords reads by position.
        /// Only rows with TimeBeg &lt; TimeEnd are returned, ordered by ID and then TimeBeg.
        /// </summary>
        private const string serviceReferencesTemplate = "SELECT {1}.ID, {3}.TimeBeg, {3}.fkServiceDefsID AS ServiceValueID, PS.fkServiceID, " +
                                                         "PS.InputTransformAssenblyName, PS.InputTransformClassName, PS.InputXslt, " +
                                                         "PS.OutputTransformAssenblyName, PS.OutputTransformClassName, PS.OutputXslt, " +
                                                         "PS.AttributesMetaData FROM {0} {1}, {2} {3}, ATBPCDocProcessServices PS where " +
                                                         "{1}.ID = {3}.fkID and {5} {3}.fkServiceDefsID = PS.ID and {3}.TimeBeg < {3}.TimeEnd {4} order by {1}.ID, {3}.TimeBeg";

        /// <summary>
        /// Built in SetupQuery and run in ExecuteQueries, so SetupQuery has to be called first.
        /// </summary>
        private string			serviceReferencesQuery;
        /// <summary>
        /// Holds the service-reference reader, which stays open while records are read one by one
        /// from the base class's reader.
        /// </summary>
        private IDbConnection	dbServiceReferencesConnection;
        /// <summary>
        /// Created the first time AddServiceReferences inserts a row, then reused for later items;
        /// CloseConnections does not reset it.
        /// </summary>
        private IDbCommand		serviceReferencesInsertCmd;
        /// <summary>
        /// Kept positioned on the next row that has not been consumed, across calls to
        /// ProcessRecord.
        /// </summary>
        private IDataReader		adoServiceReferenceDataReader;
        /// <summary>
        /// False once the reader runs out of rows; while it is false, ProcessRecord leaves the
        /// reader untouched.
        /// </summary>
        private bool			moreServiceReferences;

        public ProcessorDefinitionCollectionLoader( int componentID,
                                                    int collectionID,
                                                    IVersionDefinition versionDefinition,
												    AdoUtilities ado,
                                                    CollectionSchema collectionSchema )
            : base( componentID, collectionID, versionDefinition, ado, collectionSchema ) { }

        #region Helper Functions

        /// <summary>
        /// Inserts one ATBPCDocProcessServices row for each service reference of item. Every row
        /// gets the item's ServiceDefsID as its ID, so that ID groups the item's references and is
        /// not unique per row. An empty reference array only writes the debug log line. If an
        /// insert affects zero rows, a DatabaseInsertException naming the item is thrown.
        /// </summary>
        private void AddServiceReferences( RdbmsUpdateController updateController, IProcessorDefinition item )
        {
            // The provider's parameter marker. It is used both in the SQL text and in the
            // parameter names, so the placeholders and the Parameters lookups below match.
            string prefix = updateController.PreFix;
            IDbConnection sqlConnection = updateController.DbConnection;
            IDataParameter parm = null;
            IProcessorServiceReference[] psrs = item.ProcessorServiceReferences;

            StringBuilder sb = new StringBuilder( );
            sb.AppendFormat( "+++ ProcessorDefinition: Object( {0} ), ValuesID( {1} ), Count: {2}",
                             item.ID, ((ProcessorDefinition)item).ServiceDefsID, psrs.Length );
            DiagnosticLog.Debug( sb.ToString( ) );

            if( psrs.Length > 0 )
            {
                // The cast requires item to be the concrete ProcessorDefinition class.
                int servicedeffsid = ((ProcessorDefinition)item).ServiceDefsID;

                // The command is built only once per loader instance. The loop below only changes
                // parameter values.
                if( serviceReferencesInsertCmd == null )
                {
                    serviceReferencesInsertCmd = sqlConnection.CreateCommand( );
                    // Clears the builder after the log line so it can be reused for the insert
                    // text.
                    sb.Length = 0;
                    sb.AppendFormat( "insert into ATBPCDocProcessServices (ID, fkServiceID, InputTransformAssenblyName, " +
                                     "InputTransformClassName, InputXslt, OutputTransformAssenblyName, " +
                                     "OutputTransformClassName, OutputXslt, AttributesMetaData) values({0}ID, " +
                                     "{0}fkServiceID, {0}InputTransformAssenblyName, {0}InputTransformClassName, {0}InputXslt, " +
                                     "{0}OutputTransformAssenblyName, {0}OutputTransformClassName, {0}OutputXslt, {0}AttributesMetaData)",
                                     prefix );

                    // ID and fkServiceID get no DbType here, unlike the string parameters below.
                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.ParameterName = prefix + "ID";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.ParameterName = prefix + "fkServiceID";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "InputTransformAssenblyName";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "InputTransformClassName";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "InputXslt";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "OutputTransformAssenblyName";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "OutputTransformClassName";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "OutputXslt";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    parm = serviceReferencesInsertCmd.CreateParameter( );
                    parm.DbType = DbType.String;
                    parm.ParameterName = prefix + "AttributesMetaData";
                    serviceReferencesInsertCmd.Parameters.Add( parm );

                    // The SQL text goes to the controller together with the command; this method
                    // does not set it on the command itself.
                    updateController.StoreSqlCommand( sb.ToString( ), serviceReferencesInsertCmd );
                }

                // Each pass overwrites all nine parameter values, so no value from an earlier
                // reference carries over. Every string goes through adoUtil.FormatDbString with
                // the connection first.
                foreach( IProcessorServiceReference psr in psrs )
                {
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "ID"]).Value = servicedeffsid;
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "fkServiceID"]).Value = psr.ServiceDefinitionID;
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "InputTransformAssenblyName"]).Value = adoUtil.FormatDbString( sqlConnection, psr.InputTransformAssemblyName );
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "InputTransformClassName"]).Value = adoUtil.FormatDbString( sqlConnection, psr.InputTransformClassName );
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "InputXslt"]).Value = adoUtil.FormatDbString( sqlConnection, psr.InputXslt );
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "OutputTransformAssenblyName"]).Value = adoUtil.FormatDbString( sqlConnection, psr.OutputTransformAssemblyName );
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "OutputTransformClassName"]).Value = adoUtil.FormatDbString( sqlConnection, psr.OutputTransformClassName );
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "OutputXslt"]).Value = adoUtil.FormatDbString( sqlConnection, psr.OutputXslt );
                    ((IDataParameter)serviceReferencesInsertCmd.Parameters[prefix + "AttributesMetaData"]).Value = adoUtil.FormatDbString( sqlConnection, psr.ProcessorAttributes.AttributeMetaData );
                    updateController.DebugTraceSqlCommand( "Inserting ServiceReference", serviceReferencesInsertCmd );
                    // A zero row count is treated as a failed insert. The exception is passed
                    // through LogHelper at Info level, and the remaining references are not
                    // inserted.
                    if( serviceReferencesInsertCmd.ExecuteNonQuery( ) == 0 )
                    {
                        throw LogHelper.Throwing( DiagnosticLog, Level.Info, null, "AddServiceReferences",
                                                  new DatabaseInsertException( item.Name + " ServiceReferences" ) );
                    }
                }
            }
        }

        #endregion

        #region Implementation Overrides

        /// <summary>
        /// The base connections are opened first, then the extra connection that ExecuteQueries
        /// uses for the service-reference reader.
        /// </summary>
        protected override void SetupConnections( )
        {
            base.SetupConnections( );
            dbServiceReferencesConnection = adoUtil.OpenDbConnection( );
        }

        /// <summary>
        /// Both fields are cleared, so the next SetupConnections and ExecuteQueries pair starts
        /// with a new connection and reader.
        /// </summary>
        protected override void CloseConnections( )
        {
            base.CloseConnections( );

            if( dbServiceReferencesConnection != null )
            {
                dbServiceReferencesConnection.Close( );
                dbServiceReferencesConnection.Dispose( );
            }

            if( adoServiceReferenceDataReader != null )
            {
                adoServiceReferenceDataReader.Close( );
                adoServiceReferenceDataReader.Dispose( );
            }

            dbServiceReferencesConnection = null;
            adoServiceReferenceDataReader = null;
        }

        /// <summary>
        /// After the base insert, service references are written only when ServiceDefsID is
        /// positive.
        /// </summary>
        protected override void InsertObject( RdbmsUpdateController updateController, IAddItem changedObj )
        {
            base.InsertObject( updateController, changedObj );

            ProcessorDefinition pd = (ProcessorDefinition)changedObj.Item;
            if( pd.ServiceDefsID > 0 )
            {
                AddServiceReferences( updateController, pd );
            }
        }

        /// <summary>
        /// Compares the old and new versions in effect at changedObj.Time. Rows are inserted only
        /// for a new, positive ServiceDefsID. For example, 12 → 15 inserts the references under 15,
        /// while 12 → 12 or 12 → 0 inserts nothing.
        /// </summary>
        protected override void ModifyObject( RdbmsUpdateController updateController, IModifyItemAt changedObj )
        {
            base.ModifyObject( updateController, changedObj );

            DateTime theTime = changedObj.Time;

            // changedObj must also be an IReplaceItem whose previous and new items are timespan
            // elements.
            ProcessorDefinition pd = (ProcessorDefinition)((ITimespanElement)((IReplaceItem)changedObj).PreviousItem).At( theTime );
            ProcessorDefinition newPd = (ProcessorDefinition)((ITimespanElement)((IReplaceItem)changedObj).NewItem).At( theTime );

            int origSrvDefsId = pd.ServiceDefsID;
            int newSrvDefsId = newPd.ServiceDefsID;

            if( newSrvDefsId > 0 && origSrvDefsId != newSrvDefsId )
            {
                AddServiceReferences( updateController, newPd );
            }
        }

        /// <summary>
        /// Before a replace, records the positive ServiceDefsID of every element of the original
        /// item, so ReplaceObject skips inserting references for those IDs.
        /// </summary>
        protected override void InitializeForReplace( ITimespanElement originalItem, Hashtable referencedDataKeys )
        {
            base.InitializeForReplace( originalItem, referencedDataKeys );

            // The table is keyed by typeof(IProcessorDefinition) and may already hold IDs from
            // other items, so it is created only when absent.
            Hashtable hashtable = (Hashtable)referencedDataKeys[typeof( IProcessorDefinition )];
            if( hashtable == null )
            {
                hashtable = new Hashtable( );
                referencedDataKeys.Add( typeof( IProcessorDefinition ), hashtable );
            }

            foreach( ProcessorDefinition pd in originalItem.Elements )
            {
                // The Contains check is needed because Hashtable.Add throws on a duplicate key,
                // and several elements can share one ServiceDefsID.
                if( pd.ServiceDefsID > 0 && !hashtable.Contains( pd.ServiceDefsID ) )
                {
                    hashtable.Add( pd.ServiceDefsID, pd.ServiceDefsID );
                }
            }
        }

        /// <summary>
        /// Inserts references for a positive ServiceDefsID only the first time it appears in the
        /// shared table. For example, two replaced items that both carry ID 7 lead to one insert;
        /// the second finds 7 and skips.
        /// </summary>
        protected override void ReplaceObject( RdbmsUpdateController updateController,
                                               ITimespanElement replacedItem,
                                               Hashtable referencedDataKeys )
        {
            base.ReplaceObject( updateController, replacedItem, referencedDataKeys );

            int srvDefsId = ((ProcessorDefinition)replacedItem).ServiceDefsID;
            if( srvDefsId > 0 )
            {
                Hashtable hashtable = (Hashtable)referencedDataKeys[typeof( IProcessorDefinition )];
                if( hashtable == null )
                {
                    hashtable = new Hashtable( );
                    referencedDataKeys.Add( typeof( IProcessorDefinition ), hashtable );
                }

                if( !hashtable.Contains( srvDefsId ) )
                {
                    AddServiceReferences( updateController, (ProcessorDefinition)replacedItem );
                    // The ID is recorded only after AddServiceReferences returns, so if the insert
                    // throws, the ID is not marked as present.
                    hashtable.Add( srvDefsId, srvDefsId );
                }
            }
        }

        /// <summary>
        /// Builds the service-reference query from the same table definitions and where clause as
        /// the base query, then runs the base setup.
        /// </summary>
        protected override void SetupQuery( RdbmsTableDefinitions tableDefs, SqlParameters parameters, IQuery query )
        {
            StringBuilder commonVerticalClause = new StringBuilder( );

            // The clause ends in "and " because the template places {5} directly before the
            // fkServiceDefsID join condition.
            commonVerticalClause.AppendFormat( " {0}.fkVersionID = {1} and ",
                                               tableDefs.TimespanTable.Alias,
                                               FormatVersionSelection( tableDefs.TimespanTable.Name, tableDefs.TimespanTable.Alias ) );

            string VerticalClause = commonVerticalClause.ToString( );


            // Clears the builder so it can be reused for the full query text.
            commonVerticalClause.Length = 0;
            commonVerticalClause.AppendFormat( serviceReferencesTemplate,
                                               tableDefs.IdentityTable.Name,
                                               tableDefs.IdentityTable.Alias,
                                               tableDefs.TimespanTable.Name,
                                               tableDefs.TimespanTable.Alias,
                                               parameters.FinalWhereClauseString,
                                               VerticalClause );

            serviceReferencesQuery = commonVerticalClause.ToString( );
            DiagnosticLog.Debug( serviceReferencesQuery );

            base.SetupQuery( tableDefs, parameters, query );
        }

        /// <summary>
        /// Runs the base queries, then opens the service-reference reader on the separate
        /// connection with the same parameters. It reads the first row so that
        /// moreServiceReferences says whether a current row exists.
        /// </summary>
        protected override void ExecuteQueries( SqlParameters parameters )
        {
            base.ExecuteQueries( parameters );

            adoServiceReferenceDataReader = adoUtil.CreateReader( serviceReferencesQuery,
                                                                  dbServiceReferencesConnection,
                                                                  parameters.Parameters,
                                                                  3 );
            // A null reader leaves moreServiceReferences at its current value, which is false on a
            // new loader.
            if( adoServiceReferenceDataReader != null )
            {
                moreServiceReferences = adoServiceReferenceDataReader.Read( );
            }
        }

        protected override ILog DiagnosticLog
        {
            get { return logger; }
        }

        /// <summary>
        /// The values at offsets index to index+7 follow the order written by
        /// ProcessorDefinitionCollectionSchema.GetFieldValues: class name, assembly name, enabled,
        /// processor type, subscribe mode, hosts, ServiceDefsID, process rate.
        /// </summary>
        protected override void ProcessRecord( IRepositoryItemBuilder builder, IDataReader reader, ref int index )
        {
            // Base class reads in (if not already read in) from reader[0...n], where n is the 
            // last index required to read in the base item information, and then increments index to n+1.
            // This class then fills in reader[n+1 ... m] where m is the last index required to read in the specific
            // object's properties.
            // Then subclasses of this class will read in from reader[m+1 ... k], and increment index to k+1, etc.

            base.ProcessRecord( builder, reader, ref index );

            // Save the ID and timebeg values, we need them later to fetch the service reference objects.
            int objectID = builder.ID;
            // The builder must also implement ITimespanElementBuilder.
            DateTime timeBeg = ((ITimespanElementBuilder)builder).TimeBegin;

            ((IProcessorDefinitionBuilder)builder).ClassName = adoUtil.ReadString( reader, index );
            ((IProcessorDefinitionBuilder)builder).AssemblyName = adoUtil.ReadString( reader, index + 1 );
            ((IProcessorDefinitionBuilder)builder).Enabled = Convert.ToBoolean( adoUtil.ReadByte( reader, index + 2 ) );
            ((IProcessorDefinitionBuilder)builder).ProcessorType = (ProcessorType)Enum.Parse( typeof( ProcessorType ), adoUtil.ReadString( reader, index + 3 ) );
            ((IProcessorDefinitionBuilder)builder).SubscribeProcessingMode = (SubscribeProcessingMode)Enum.Parse( typeof( SubscribeProcessingMode ), adoUtil.ReadString( reader, index + 4 ) );
            char[] comma = { ',' };
            // Hosts are stored as comma-separated integers, so "3,17" calls AddHostDefinition(3)
            // and then AddHostDefinition(17). A null or empty string adds no hosts.
            // XmlConvert.ToInt32 throws on an empty or non-numeric entry such as the middle of
            // "3,,17".
            string processorHosts = adoUtil.ReadString( reader, index + 5 );
            if( !String.IsNullOrEmpty( processorHosts ) )
            {
                string[] hosts = processorHosts.Split( comma );
                foreach( string hostId in hosts )
                {
                    ((IProcessorDefinitionBuilder)builder).AddHostDefinition( XmlConvert.ToInt32( hostId ) );
                }
            }

            // After the reader runs out, later records skip this call. The return value records
            // whether rows remain.
            if( moreServiceReferences )
            {
                moreServiceReferences = ProcessServiceReferenceRecords( objectID, timeBeg, (IProcessorDefinitionBuilder)builder, adoServiceReferenceDataReader );
            }

            ((ProcessorDefinitionBuilder)builder).ServiceDefsID = adoUtil.ReadInt32( reader, index + 6 );
            ((ProcessorDefinitionBuilder)builder).ProcessRate = adoUtil.ReadInt32( reader, index + 7 );

            // Moves index past the eight columns this class reads.
            index = index + 8;
        }

        /// <summary>
        /// Advances the service-reference reader, which is sorted by ID and TimeBeg. It skips rows
        /// with an ID lower than objectID, then adds every consecutive row whose ID and TimeBeg
        /// both match. It returns false only when the reader runs out. For example, with rows
        /// (5,t1), (7,t2), (7,t2), (7,t3) and object (7,t2), the first row is skipped, two
        /// references are added, and the reader stops on (7,t3) for a later call. A row with the
        /// same ID but a different TimeBeg is not skipped, so nothing is added unless the current
        /// row's TimeBeg equals timeBeg.
        /// </summary>
        private bool ProcessServiceReferenceRecords( int objectID, DateTime timeBeg, IProcessorDefinitionBuilder builder, IDataReader dataReader )
        {
            bool ret = true;

            // Align the data reader with the first record of this object.
            if( adoUtil.ReadInt32( dataReader, 0 ) < objectID )
            {
                bool next;
                do
                {
                    DiagnosticLog.Debug( "************ Skipping a ServiceReference Record. **************" );
                    // The loop stops on the first row with ID ≥ objectID without reading past it,
                    // so that row stays current.
                    if( adoUtil.ReadInt32( dataReader, 0 ) >= objectID )
                    {
                        break;
                    }
                    // ret becomes false when there are no rows left; the caller then stops calling
                    // this method.
                    next = dataReader.Read( );
                    ret = next;
                } while( next );
            }

            // Process all data records for this object.
            if( ret && (adoUtil.ReadInt32( dataReader, 0 ) == objectID) && (adoUtil.ReadDateTime( dataReader, 1 ) == timeBeg) )
            {
                bool next;
                do
                {
                    // Ends the group when either the ID or the TimeBeg changes, leaving that row
                    // current.
                    if( (adoUtil.ReadInt32( dataReader, 0 ) != objectID) || (adoUtil.ReadDateTime( dataReader, 1 ) != timeBeg) )
                    {
                        break;
                    }

                    // Column 3 is fkServiceID. Column 2, ServiceValueID, is not read here.
                    int serviceDefinitionReferenceID = adoUtil.ReadInt32( dataReader, 3 );
                    IProcessorServiceReferenceBuilder processorReferenceBuilder = builder.AddServiceDefinitionReference( serviceDefinitionReferenceID);

                    processorReferenceBuilder.InputTransformAssemblyName = adoUtil.ReadString( dataReader, 4 );
                    processorReferenceBuilder.InputTransformClassName = adoUtil.ReadString( dataReader, 5 );
                    processorReferenceBuilder.InputXslt = adoUtil.ReadString( dataReader, 6 );
                    processorReferenceBuilder.OutputTransformAssemblyName = adoUtil.ReadString( dataReader, 7 );
                    processorReferenceBuilder.OutputTransformClassName = adoUtil.ReadString( dataReader, 8 );
                    processorReferenceBuilder.OutputXslt = adoUtil.ReadString( dataReader, 9 );
                    processorReferenceBuilder.ProcessorAttributesBuilder.AttributeMetaData = adoUtil.ReadString( dataReader, 10 );

                    next = dataReader.Read( );
                    ret = next;
                } while( next );
            }

            return ret;
        }

        #endregion

        #region Class Overrides

        /// <summary>
        /// The collection's items are of type IProcessorDefinition.
        /// </summary>
        protected override Type CollectionObjectType
        {
            get { return typeof( IProcessorDefinition ); }
        }

        /// <summary>
        /// The repository creates the builder for IProcessorDefinition that ProcessRecord then
        /// fills.
        /// </summary>
        protected override IRepositoryItemBuilder GetBuilder( IRepository repositoryTarget )
        {
            return repositoryTarget.CreateBuilder( typeof( IProcessorDefinition ) );
        }

        #endregion

        #region Class Data

		/// <summary>
		/// One static logger shared by all instances, returned by DiagnosticLog.
		/// </summary>
		private static readonly ILog logger = LogManager.GetLogger( typeof( ProcessorDefinitionCollectionLoader ) );

		#endregion
	}
}
