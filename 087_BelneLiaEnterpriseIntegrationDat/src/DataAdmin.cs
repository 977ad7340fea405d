/*
 * Moves table data between a SQL Server database and XML strings through DataSet. Extract fills
 * one DataSet with a SELECT * per table over a single connection, then returns its XSD and XML in
 * a dictionary under two keys. Load reads such an XSD and XML back into a DataSet and bulk-copies
 * each DataTable into the table of the same name. Both paths share the connection string built in
 * the constructor. DataSet tables carry the unquoted names passed in, which is how Load finds the
 * destination tables again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

namespace BelneLia.Enterprise.Integration.Database
{
	///<summary>
	/// A class that encapsulates the common database operations:
	///  - Load a XML into database
	///  - Extract the entire database or a set of tables into a XML
	///This class use DataSet in order to load and extract the data.
	///</summary>
	public sealed class DataAdmin : IDisposable
	{
		/// <summary>
		/// The {0} slot receives a name already bracketed by quoteTableName, so callers of Extract
		/// pass plain names.
		/// </summary>
		public const string COMMAND										= "SELECT * FROM {0}"; 

		/// <summary>
		/// Default dictionary keys and DataSet name for Extract(tableNames); the parameterless
		/// Extract names the DataSet after the database instead.
		/// </summary>
		private const string DATASET									= "DATASET";
		private const string SCHEMA										= "SCHEMA";
		private const string DATA										= "DATA";

		private readonly string serverName								= string.Empty;
		private readonly string databaseName							= string.Empty;
		private readonly string connectionString						= string.Empty;

		public DataAdmin( string serverName, string databaseName )
		{
			this.serverName												= serverName;
			this.databaseName											= databaseName;
			connectionString											= DbUtils.BuildConnectionString( this.serverName, this.databaseName );
		}

		public void Dispose()
		{
			;
		}

		public void Load( string xmlSchema, string xmlData, string dataSetName )
		{
			using ( StringReader _xsdTextReader = new StringReader( xmlSchema ) )
			using ( StringReader _xmlTextReader = new StringReader( xmlData ) )
			{
				load( connectionString, _xsdTextReader, _xmlTextReader, dataSetName );
			}
		}

		///<summary>
		/// Extract the entire database into xml schema and data
		///</summary>
		public IDictionary<string, string> Extract()
		{
			return extract( connectionString, DbUtils.GetTables( serverName, databaseName ), SCHEMA, DATA, databaseName );
		}

		///<summary>
		/// Extract list of tables into xml schema and data
		///</summary>
		public IDictionary<string, string> Extract( IEnumerable<string> tableNames )
		{
			return extract( connectionString, tableNames, SCHEMA, DATA, DATASET );
		}

		public IDictionary<string, string> Extract( IEnumerable<string> tableNames, string xmlSchemaName, string xmlDataName, string dataSetName )
		{
			return extract( connectionString, tableNames, xmlSchemaName, xmlDataName, dataSetName );
		}

		private static void load( string connectionString, TextReader xsdTextReader, TextReader xmlTextReader, string dataSetName )
		{
			using ( DataSet _dataSet = new DataSet( dataSetName ) )
			{
				// Reading the XSD first fixes column names and types, so ReadXml below does not
				// infer them from the data; XmlResolver null keeps both readers from fetching
				// external resources.
				_dataSet.ReadXmlSchema( new XmlTextReader( xsdTextReader ) { XmlResolver = null } );
				_dataSet.ReadXml( new XmlTextReader( xmlTextReader ) { XmlResolver = null }, XmlReadMode.Auto );
				// Identity values and nulls from the XML are written as given and constraints are
				// checked. Each WriteToServer runs in its own internal transaction, so a failure
				// in a later table leaves earlier tables committed.
				using ( SqlBulkCopy _bulkCopy = new SqlBulkCopy( connectionString, SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.KeepNulls | SqlBulkCopyOptions.TableLock | SqlBulkCopyOptions.UseInternalTransaction ) )
				{
					// Tables are copied in DataSet order, which follows the schema; with
					// constraints checked, a referenced table must come before the tables that
					// point to it.
					foreach ( DataTable _dataTable in _dataSet.Tables )
					{
						_bulkCopy.DestinationTableName = _dataTable.TableName;
						_bulkCopy.WriteToServer( _dataTable );
					}
				}
			}
		}

		private static IDictionary<string, string> extract( string connectionString, IEnumerable<string> tableNames, string xmlSchemaName, string xmlDataName, string dataSetName )
		{
			IDictionary<string, string> _result = new Dictionary<string, string>();
			using ( SqlConnection _connection = new SqlConnection() )
			{
				_connection.ConnectionString							= connectionString;
				using ( SqlCommand _command								= new SqlCommand() )
				{
					_command.Connection									= _connection;
					_command.CommandType								= CommandType.Text;
					using ( DataSet _dataSet							= new DataSet( dataSetName ) )
					{
						// Fill sees the open connection and leaves it open, so the whole loop uses
						// one connection.
						_connection.Open();
						foreach ( string _tableName in tableNames )
						{
							_command.CommandText						= string.Format( COMMAND, quoteTableName( _tableName ) );
							using ( SqlDataAdapter _adapter				= new SqlDataAdapter() )
							{
								_adapter.SelectCommand					= _command;
								// Rows land in a DataTable named with the unquoted name, which
								// becomes the element name in the XML.
								_adapter.Fill( _dataSet, _tableName );
							}
						}
						_connection.Close();

						using ( StringWriter _writer					= new StringWriter() )
						{
							_dataSet.WriteXmlSchema( _writer );
							_result.Add( xmlSchemaName, _writer.ToString() );
						}

						using ( StringWriter _writer					= new StringWriter() )
						{
							_dataSet.WriteXml( _writer );
							_result.Add( xmlDataName, _writer.ToString() );
						}
					}
				}
			}
			return _result;
		}

		private static string quoteTableName( string tableName )
		{
			if ( string.IsNullOrEmpty( tableName ) )
			{
				return tableName;
			}
			string[] _parts												= tableName.Split( '.' );
			for ( int _index = 0; _index < _parts.Length; _index++ )
			{
				// Each dot-separated part is trimmed, stripped of outer brackets, and has inner ]
				// doubled: "dbo.My]Table" gives "[dbo].[My]]Table]", and "[dbo].[Orders]" comes
				// back unchanged.
				_parts[_index]											= "[" + _parts[_index].Trim().Trim( '[', ']' ).Replace( "]", "]]" ) + "]";
			}
			return string.Join( ".", _parts );
		}

	}
}
