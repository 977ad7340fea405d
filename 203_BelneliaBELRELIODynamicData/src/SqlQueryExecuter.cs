using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

using log4net;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

using Belnelia.BELRELIO.DynamicDataCache;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlQueryExecuter : ISqlQueryExecuter, IDisposable
	{	
		// The definition of this query
		private ISqlQueryDefinition sqlQueryDefinition;
		private ITagDefinition tagDefinition;
		private ISqlParameterValueCollection parameterValueCollection;

		private AdoUtilities adoUtil;

		private IDbConnection dbConn;
		private static readonly ILog logger = LogManager.GetLogger("DynamicDataLogger.SqlQuery.Executer");

		private List<int> selectedColumns = new List<int>();
		///<summary>
		///	TimeBegin only applies to current value queries and how to find the time array values. 
		///</summary>
		private DateTime timeBegin = DateTime.MinValue;
		private DateTime timeEnd = DateTime.MaxValue;
		
		private string  prefix = "@";
		private string connectionString = "";
		public SqlQueryExecuter()
		{}

		public SqlQueryExecuter(ISqlQueryDefinition sqlQueryDefinition)
		{
			this.sqlQueryDefinition = sqlQueryDefinition;
			tagDefinition			= null;
		}

		public SqlQueryExecuter(ISqlQueryDefinition sqlQueryDefinition, ITagDefinition tagDef)
		{
			this.sqlQueryDefinition = sqlQueryDefinition;
			tagDefinition			= tagDef;
		}


		public AdoUtilities AdoUtil
		{
			get{return adoUtil;}
			// Setting a new utility first closes the open connection and resets the connection
			// string and prefix, then copies both from the new utility. A null value leaves
			// connectionString empty and the prefix at "@".
			set
			{
				Close();
				adoUtil = value;
				if (value != null)
				{
					connectionString  = value.ConnectionString;
					prefix	= value.ParameterNamePrefix;
				}
			}
		}
		
		public string ConnectionString
		{
			get{return connectionString;}
			set
			{
				// Only a changed string drops the current connection. Close also clears adoUtil,
				// so the next command builds a new one from this string.
				if (connectionString != value)
					Close();

				connectionString = value;
			}
		}

		public ISqlQueryDefinition SqlQueryDefinition
		{
			get{return sqlQueryDefinition;}
			set {sqlQueryDefinition = value;}
		}

		/** @property TagDefinition 
		*	Gets or sets the tag associated with this query
		*  
		*/   
		public ITagDefinition TagDefinition
		{
			get{return tagDefinition;}
			set {tagDefinition = value;}
		}

		public DataSet GetDataSet(ISqlParameterValue[] parameters)
		{
			// Initialize the Parameters
			SqlParamterValues.SetParameterValues(parameters);

			return GetDataSet();
		}

		/// <summary>
		/// Gets the DataSet using the specified paramter to base the where clause on
		/// </summary>
		/// <param name="whereClause"></param>
		/// <returns></returns>
		public DataSet GetDataSet(string whereClause)
		{
			return InternalGetDataSet(whereClause);
		}

		public DataSet GetDataSet(IReflectedItem item, DateTime timeBegin, DateTime timeEnd)
		{
			this.timeBegin = timeBegin;
			this.timeEnd = timeEnd;
			return GetDataSet(item);
		}

		/// <summary>
		/// Gets the DataSet using the specified IReflectedItem to initialize parameter values
		/// </summary>
		/// <param name="item">ReflectedItem from which SQLQueryDefinition Parameters get their inital value</param>
		/// <returns></returns>
		public DataSet GetDataSet(IReflectedItem item)
		{
			// Initialize the Parameters
			SqlParamterValues.InitializeReflectedParameterValues(item);

			return GetDataSet();
		}

		/// <summary>
		/// Gets the DataSet using the defined where clause and currently set data parameters
		/// </summary>
		/// <returns></returns>
		public DataSet GetDataSet()
		{
			return InternalGetDataSet(sqlQueryDefinition.WhereClause);
		}
		
		private IDataReader GetDataReader(string whereClause)
		{
			IDataReader	dataReader = null;
			// Disposing the command does not close the connection, so the returned reader stays
			// usable until this executer is closed.
			using (IDbCommand dbCmd	= GetDbCommand())
			{
				StringBuilder sb = new StringBuilder();
				DateTime timeBeginValue = DateTime.MinValue;
				DateTime timeEndValue = DateTime.MaxValue;
                            
				BuildSqlStatement(dbCmd, sb, whereClause, false, ref timeBeginValue, ref timeEndValue);
				SetupParameters(dbCmd, timeBeginValue, timeEndValue);

				dbCmd.CommandText = sb.ToString();
				adoUtil.BindByName(dbCmd);

				LoggerUtils.Debug(logger, "", null, "GetDataReader", "SqlQuery {0}. TimeBegin: {1}. TimeEnd: {2}", dbCmd.CommandText, timeBeginValue, timeEndValue);

				try	{
					dataReader = dbCmd.ExecuteReader();
				}
				catch(Exception ex)
				{
					throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "GetDataReader",
						new InvalidOperationException(String.Format("Caught exception while executing Sql Definition '{0}'. SqlText: '{1}'. Error: '{2}'.",
							sqlQueryDefinition.Name, dbCmd.CommandText, ex.Message), ex));
				}		
			}
			return dataReader;
		}

		/// <summary>
		/// Returns a DataSet loaded with any rows that match the SqlQuery Definition 
		/// and the provided whereClause
		/// </summary>
		private DataSet InternalGetDataSet(string whereClause)
		{
			DataSet	dataSet = null;
			using (IDbCommand dbCmd	= GetDbCommand())
			{
				StringBuilder sb = new StringBuilder();
				DateTime timeBeginValue = DateTime.MinValue;
				DateTime timeEndValue = DateTime.MaxValue;

				dataSet = BuildSqlStatement(dbCmd, sb, whereClause, true, ref timeBeginValue, ref timeEndValue);
				// BuildSqlStatement returns a data set only when asked for one, and it then always
				// holds exactly one table.
				DataTable dataTable = dataSet.Tables[0];

				SetupParameters(dbCmd, timeBeginValue, timeEndValue);

				dbCmd.CommandText = sb.ToString();
				adoUtil.BindByName(dbCmd);
				
				IDataReader dataReader = null;
				
				try
				{
					dataReader = dbCmd.ExecuteReader();
				}
				catch(Exception ex)
				{
					throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "InternalGetDataSet",
						new InvalidOperationException(String.Format("Caught exception while executing Sql Definition '{0}'. SqlText: '{1}'. Error: '{2}'.",
						sqlQueryDefinition.Name, dbCmd.CommandText, ex.Message), ex));
				}
				
				// Values are copied by column name, so every column the reader returns must
				// already exist in the table built by BuildSqlStatement.
				bool bContinue = dataReader.Read();
				if (bContinue)
				{
					string colName;
					DataRow row;
					do
					{
						row = dataTable.NewRow();

						for(int i=0; i<dataReader.FieldCount; i++)
						{
							colName		 = dataReader.GetName(i);
							row[colName] = dataReader.GetValue(i);
						}

						dataTable.Rows.Add(row);

					} while (bContinue = dataReader.Read());
				}
				dataReader.Close();
			}
			return dataSet;
		}
		
		/// <summary>
		/// Unsigned types, SByte and Decimal are stored as strings. Type codes not listed leave the
		/// column at its default type, string.
		/// </summary>
		private void SetColumnType(DataColumn cColumn, TypeCode typeCode)
		{
			switch (typeCode)
			{
				case TypeCode.SByte:
				case TypeCode.UInt16:
				case TypeCode.UInt32:
				case TypeCode.UInt64:
				case TypeCode.Decimal:
					cColumn.DataType = typeof(String);
					break;

				case TypeCode.Boolean:
					cColumn.DataType = typeof(bool);
					break;
				case TypeCode.Byte:
					cColumn.DataType = typeof(byte);
					break;
				case TypeCode.Char:
					cColumn.DataType = typeof(char);
					break;
				case TypeCode.DateTime:
					cColumn.DataType = typeof(DateTime);
					break;
				case TypeCode.Double:
					cColumn.DataType = typeof(double);
					break;
				case TypeCode.Int16:
					cColumn.DataType = typeof(Int16);
					break;
				case TypeCode.Int32:
					cColumn.DataType = typeof(Int32);
					break;
				case TypeCode.Int64:
					cColumn.DataType = typeof(Int64);
					break;
				case TypeCode.Single:
					cColumn.DataType = typeof(float);
					break;
				case TypeCode.String:
					cColumn.DataType = typeof(string);	
					break;	
			}
		}

		private DataColumn CreateDataColumn(ISqlColumnDefinition columnDefinition)
		{
			DataColumn	dataColumn		= new DataColumn(columnDefinition.Name);

			// Set the DataType by converting the TypeCode to a DataType
			SetColumnType(dataColumn, columnDefinition.ValueType);

			return dataColumn;
		}

		private string AdjustParameterNames(string whereClause)
		{
			// Every "@" in the where clause is replaced, including any inside string literals,
			// whenever the provider uses another prefix.
			if (prefix != "@" && !string.IsNullOrEmpty(whereClause))
				return whereClause.Replace("@", prefix);      
			  
			return whereClause;
		}

		/// <summary>
		/// Fills sb with the select list and returns the comma-joined FROM tables and the
		/// prefix-adjusted where clause through the ref parameters. The FROM text is not appended
		/// here, so callers can add more columns first.
		/// </summary>
		private void BuildSelectElements(StringBuilder sb, ref string fromStatement, ref string whereClause)
		{
			StringBuilder sbTables = new StringBuilder();
			string spacer = "";

			sb.Length = 0;
			sb.Append("Select ");

			// Handle the Columns
			if (selectedColumns.Count == 0)
			{
				// Add all the columns for each table
				foreach (ISqlTableDefinition tableDefinition in sqlQueryDefinition.TableDefinitions)
				{
					foreach (ISqlColumnDefinition columnDefinition in tableDefinition.ColumnDefinitions)
					{
						sb.AppendFormat("{0}{1}{2}", spacer,
							string.IsNullOrEmpty(tableDefinition.Alias) ? "" : tableDefinition.Alias + ".", columnDefinition.Name);
						spacer = ", ";
					}
				}
			}
			else
			{
				// Add the columns for each table that have been selected
				foreach (ISqlTableDefinition tableDefinition in sqlQueryDefinition.TableDefinitions)
				{
					// Selected ids are checked against every table, so a column is listed under
					// each table whose definitions contain that id.
					foreach (int columnID in selectedColumns)
					{
						ISqlColumnDefinition	columnDefinition = tableDefinition.ColumnDefinitions.Find(columnID);
						if (columnDefinition != null)
						{
							sb.AppendFormat("{0}{1}{2}", spacer,
								string.IsNullOrEmpty(tableDefinition.Alias) ? "" : tableDefinition.Alias + ".", 
								columnDefinition.Name);
							spacer = ", ";
						}
					}
				}
			}
			
            // Now Handle the FROM			
			// Note: the tables in the FROM clause should always be in the same order 
			//			as defined in the table definitions
			spacer = "";	
			foreach (ISqlTableDefinition tableDefinition in sqlQueryDefinition.TableDefinitions)
			{
				sbTables.AppendFormat("{0}{1}{2}", spacer, tableDefinition.Name, 
					string.IsNullOrEmpty(tableDefinition.Alias) ? "" : " " + tableDefinition.Alias);
				spacer = ", ";
			}
			fromStatement = sbTables.ToString();

			// Adjust the parameter names in the where clause in case the database uses prefixing other than "@"
			whereClause = AdjustParameterNames(whereClause);			
		}

		private DataSet BuildSqlStatement(IDbCommand dbCmd, StringBuilder sb,
			string whereClause, bool returnDataSet, ref DateTime timeBeginValue,  ref DateTime timeEndValue)
		{
			StringBuilder	sbTables	= new StringBuilder();
			bool			bAddWhere	= false;
			DataSet			dataSet		= null;
			DataTable		dataTable	= null;

			if (returnDataSet)
			{
				dataSet	 = new DataSet("SqlRead");
				dataTable = new DataTable("SqlQuery");
			}
				
			string spacer = "";

			sb.Length = 0;
			sb.Append("Select ");

			// Handle the Columns
			if (selectedColumns.Count == 0)
			{
				// Add all the columns for each table
				foreach (ISqlTableDefinition tableDefinition in sqlQueryDefinition.TableDefinitions)
				{
					foreach (ISqlColumnDefinition columnDefinition in tableDefinition.ColumnDefinitions)
					{
						sb.AppendFormat("{0}{1}{2}", spacer,
							string.IsNullOrEmpty(tableDefinition.Alias) ? "" : tableDefinition.Alias + ".",
							columnDefinition.Name);
						spacer = ", ";

						if (dataTable != null)
							dataTable.Columns.Add(CreateDataColumn(columnDefinition));
					}
				}
			}
			else
			{
				// Add the columns for each table that have been selected
				foreach (ISqlTableDefinition tableDefinition in sqlQueryDefinition.TableDefinitions)
				{
					foreach (int columnID in selectedColumns)
					{
						ISqlColumnDefinition	columnDefinition	= tableDefinition.ColumnDefinitions.Find(columnID);
						if (columnDefinition != null)
						{
							sb.AppendFormat("{0}{1}{2}", spacer,
								string.IsNullOrEmpty(tableDefinition.Alias) ? "" : tableDefinition.Alias + ".",
								columnDefinition.Name);
							spacer = ", ";

							if (dataTable != null)
								dataTable.Columns.Add(CreateDataColumn(columnDefinition));
						}
					}
				}
			}
			
            // Now Handle the FROM			
			// Note: the tables in the FROM clause should always be in the same order 
			//			as defined in the table definitions
			spacer = "";	
			foreach (ISqlTableDefinition tableDefinition in sqlQueryDefinition.TableDefinitions)
			{
				sbTables.AppendFormat("{0}{1}{2}", spacer, tableDefinition.Name, 
					string.IsNullOrEmpty(tableDefinition.Alias) ? "" : " " + tableDefinition.Alias);
				spacer = ", ";
			}
			
			// Append the Tables to the Select
			sb.AppendFormat(" From {0}", sbTables.ToString());

			// Now Handle the WHERE
			//		The first part of this just determines whether the WHERE
			//		clause of the Sql Query has been defined or not and 
			//		keeps track of things.

			// And and Trim where to make sure things are in order
			string whereClauseUse = AdjustParameterNames(whereClause);

			if (whereClauseUse != null && whereClauseUse.Length > 0)
			{
				bAddWhere = true;
                              
                // The check is case-insensitive, so a clause that already begins with WHERE is not
                // given a second one.
                if (whereClauseUse.ToLower().StartsWith("where"))
					sb.AppendFormat(" {0}", whereClauseUse);
				else
					sb.AppendFormat(" WHERE {0}", whereClauseUse);
			}
									
			// Add TimeScan Where Portion based upon the settings of this object
			AddTimeSelection(sb, sbTables, whereClauseUse, bAddWhere, ref timeBeginValue, ref timeEndValue);

			if (sqlQueryDefinition.OrderBy != null && sqlQueryDefinition.OrderBy.Length > 0)
			{
				// An ORDER BY in the definition may begin with "order" or hold only the column
				// list.
				if (sqlQueryDefinition.OrderBy.ToLower().StartsWith("order"))
					sb.AppendFormat(" {0}", sqlQueryDefinition.OrderBy);
				else
					sb.AppendFormat(" order by {0}", sqlQueryDefinition.OrderBy);
			}

			if (dataSet != null)
				dataSet.Tables.Add(dataTable); 
			
			return dataSet;
		}

		/// <summary>
		/// Adjust the query to select the data based on time current values or history values.
		/// 
		/// </summary>
		/// <param name="sb">The query where to ad time information</param>
		/// <param name="whereClauseAdded">If added previously, then append, else, WHERE </param>
		private void AddTimeSelection(StringBuilder sb, StringBuilder sbTables, 
			string whereClause, bool whereClauseAdded, ref DateTime timeBeginValue, ref DateTime timeEndValue)
		{
			bool hasEndDate = false;

			// Get The TimeBegin and TimeEnd Columns
			ISqlColumnDefinition timeBeginColumn = sqlQueryDefinition.TimeBeginColumn;
			ISqlColumnDefinition timeEndColumn = sqlQueryDefinition.TimeEndColumn;

			// I want to see if the tables have alias's
			string beginTableAlias = timeBeginColumn != null &&
									timeBeginColumn.TableDefinition != null &&
									string.IsNullOrEmpty(timeBeginColumn.TableDefinition.Alias) == false ?
									timeBeginColumn.TableDefinition.Alias + "." : "";
			
			string endTableAlias = timeEndColumn != null &&
									timeEndColumn.TableDefinition != null &&
									string.IsNullOrEmpty(timeEndColumn.TableDefinition.Alias) == false ?
									timeEndColumn.TableDefinition.Alias + "." : "";

			if (tagDefinition != null)
			{
				// The where clause depends on whether this is a process data or calculated attribute
				if (tagDefinition.DataValueQuery is ICurrentValueQuery || tagDefinition.DataValueQuery is IValueAtQuery)
				{
					if (timeBeginColumn != null)
					{
						timeBeginValue = timeBegin;
						string whereClauseUse;
						// whereClause arrives with its parameter names already adjusted; an empty
						// one leaves the subquery with only the time condition.
						if (string.IsNullOrEmpty(whereClause))
							whereClauseUse	= "where";
						else if (whereClause.ToLower().StartsWith("where"))
							whereClauseUse	= whereClause + " and";
						else
							whereClauseUse	= "where " + whereClause + " and";
                                                            
						if (!whereClauseAdded)
							sb.AppendFormat(" WHERE");
						else
							sb.AppendFormat(" AND");
                                                    
						// Current and point-in-time values keep only rows whose begin time equals
						// the latest begin time at or before x_TimeBegin_x. The subquery reuses the
						// same tables and where clause, so it searches the same set of rows.
						sb.AppendFormat(" {0}{1} = (select max({0}{1}) from {2} {3} {0}{1} <= {4}x_TimeBegin_x)",
							beginTableAlias, timeBeginColumn.Name,
							sbTables.ToString(),
							whereClauseUse, prefix);

						if (timeEndColumn != null)
							sb.AppendFormat(" and {0}{1} > {2}x_TimeBegin_x",
								endTableAlias,
								timeEndColumn.Name, prefix);
					}
				}				
				else if (tagDefinition.DataValueQuery is IProcessDataHistoryQuery)
				{
					if (timeBeginColumn != null)
					{
						IProcessDataHistoryQuery	historyQuery	= (IProcessDataHistoryQuery) tagDefinition.DataValueQuery;
						timeBeginValue								= timeBegin;
						timeEndValue								= timeEnd;
						
						string whereClauseUse;
						if (string.IsNullOrEmpty(whereClause))
							whereClauseUse	= "where";
						else if (whereClause.ToLower().StartsWith("where"))
							whereClauseUse	= whereClause + " and";
						else
							whereClauseUse	= "where " + whereClause + " and";
                                                            
						if (!whereClauseAdded)
							sb.AppendFormat(" WHERE");
						else
							sb.AppendFormat(" AND");

                        // History keeps every row from the latest begin time at or before
                        // x_TimeEnd_x onward, not only the rows at that time.
                        sb.AppendFormat(" {0}{1} >= (select max({0}{1}) from {2} {3} {0}{1} <= {4}x_TimeEnd_x)",
							beginTableAlias, timeBeginColumn.Name,
							sbTables.ToString(),
							whereClauseUse, prefix);

						if (timeEndColumn != null)
							sb.AppendFormat(" and {0}{1} < {2}x_TimeBegin_x",
								endTableAlias, timeEndColumn.Name, prefix);
					}
				}
			}
			else
			{
				// There is no TagDefinition so just query Process Data
				// This is constant mode so we are not worried about times
				if (timeBeginColumn != null && timeBegin > DateTime.MinValue &&
					timeEndColumn != null && timeEnd < DateTime.MaxValue)
				{
					// Get the Equal queries
					timeBeginValue	= timeBegin;
					timeEndValue	= timeEnd;

					if (!whereClauseAdded)
						sb.AppendFormat(" WHERE");
					else
						sb.AppendFormat(" AND");
                                        
					// Only when both columns and both bounds are set: the end column must be >=
					// the begin bound and the begin column < the end bound, which picks out
					// intervals that overlap the requested range.
					sb.AppendFormat(" {0}{1} >= {4}x_TimeBegin_x and {2}{3} < {4}x_TimeEnd_x",
									endTableAlias, timeEndColumn.Name,
									beginTableAlias, timeBeginColumn.Name, prefix);
				}
				else if (timeBeginColumn != null && timeEndColumn == null)
				{
					// Only Start Time
					if (timeBegin > DateTime.MinValue)
					{
						timeBeginValue	= timeBegin;
						timeEndValue	= timeEnd;

						if (!whereClauseAdded)
							sb.AppendFormat(" WHERE");
						else
							sb.AppendFormat(" AND");

                        sb.AppendFormat(" {0}{1} >= {2}x_TimeBegin_x",
							beginTableAlias, timeBeginColumn.Name, prefix);
					}
				}
				else
				{
					// Only Start or End Time or Both
					if (timeEndColumn != null && timeBegin > DateTime.MinValue)
					{
						hasEndDate		= true;
						timeBeginValue	= timeBegin;

						if (!whereClauseAdded)
							sb.AppendFormat(" WHERE");
						else
							sb.AppendFormat(" AND");
                                                
						sb.AppendFormat(" {0}{1} >= {2}x_TimeBegin_x",
							endTableAlias, timeEndColumn.Name, prefix);
					}

					// A begin column with an end bound keeps rows that start at or before the end
					// time.
					if (timeBeginColumn != null && timeEnd < DateTime.MaxValue)
					{
						timeEndValue	= timeEnd;

						if (!whereClauseAdded && !hasEndDate)
							sb.AppendFormat(" WHERE");
						else
							sb.AppendFormat(" AND");
                                                    
						sb.AppendFormat(" {0}{1} <= {2}x_TimeEnd_x",
							beginTableAlias, timeBeginColumn.Name, prefix);
					}
				}
			}
		}

		private void SetupParameters(IDbCommand dbCmd, DateTime timeBeginValue, DateTime timeEndValue)
		{
			IDataParameter dataParameter = null;

			foreach (ISqlParameterValueBuilder sqlParameterValue in SqlParamterValues)
			{
				dataParameter = dbCmd.CreateParameter();
				// Parameter names take the provider prefix so they match the placeholders that
				// AdjustParameterNames wrote into the where clause.
				dataParameter.ParameterName = prefix + sqlParameterValue.Name;

				// We have to set the type for Varchar field types 
				// -  make sure that all parameters are of type String
				if (sqlParameterValue.DataType == TypeCode.String)
					dataParameter.DbType = DbType.String;

				dataParameter.Value = sqlParameterValue.ParameterValue;

				dbCmd.Parameters.Add(dataParameter);
			}

			// The time parameters are added only when the builder moved a value off its sentinel,
			// so x_TimeBegin_x and x_TimeEnd_x exist exactly when the SQL text refers to them.
			if (timeBeginValue > DateTime.MinValue)
			{
				dataParameter = dbCmd.CreateParameter();
				dataParameter.ParameterName = prefix + "x_TimeBegin_x";
				dataParameter.Value = timeBeginValue;

				dbCmd.Parameters.Add(dataParameter);
			}

			if (timeEndValue < DateTime.MaxValue)
			{
				dataParameter = dbCmd.CreateParameter();
				dataParameter.ParameterName = prefix + "x_TimeEnd_x";
				dataParameter.Value = timeEndValue;

				dbCmd.Parameters.Add(dataParameter);
			}
			
		}

		/// <summary>
		/// The connection is opened once and then reused for each command. Without an AdoUtilities
		/// it is built from connectionString, and an empty string throws.
		/// </summary>
		private IDbCommand GetDbCommand()
		{
			if (dbConn == null)
			{
				if (adoUtil == null)
				{
					if (connectionString != null && connectionString.Length > 0)
					{
						try
						{
							adoUtil = AdoUtilities.GetAdoUtility(connectionString);
							prefix	= adoUtil.ParameterNamePrefix;               
						}
						catch (Exception exc)
						{
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetDbCommand", new InvalidOperationException(
								String.Format("Error creating Database connection"), exc));
						}                       
					}
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetDbCommand", new InvalidOperationException(
							String.Format("Database Connection String has not been set.")));
				}
                                              
				dbConn  = adoUtil.OpenDbConnection();
			}
			return dbConn.CreateCommand();
		}

		public string WhereClause
		{
			get{return sqlQueryDefinition.WhereClause;}
		}

		public ISqlParameterValueCollection SqlParamterValues
		{
			get
			{
				if(parameterValueCollection == null)
				{
					parameterValueCollection = new SqlParameterValueCollection(sqlQueryDefinition);
				}
			
				return parameterValueCollection;
			}
		}

		public DateTime TimeBegin
		{
			get{return timeBegin;}
			set{timeBegin = value;}
		}

		public DateTime TimeEnd
		{
			get{ return timeEnd; }
			set{ timeEnd = value; }
		}

		public int[] SelectedColumnIDs
		{
			get 
			{ 
				int[] columnIDs = new int[selectedColumns.Count];
				selectedColumns.CopyTo(columnIDs, 0);

				return columnIDs;
			}
		}

		public void ClearSelectedColumnList()
		{
			selectedColumns.Clear();
		}

		public void Clear()
		{
			sqlQueryDefinition	= null;
			tagDefinition		= null;

			ClearSelectedColumnList();
		}

		public void Close()
		{
			adoUtil				= null;
			connectionString	= "";
			prefix				= "@";
			
			if (dbConn != null)
			{
				dbConn.Close();
				dbConn = null;
			}
		}

		/// <summary>
		/// Only ids that exist in the definition are accepted. Adding a duplicate does nothing, so
		/// the order of first addition decides column order.
		/// </summary>
		public void AddColumn(int columnID)
		{
			// Make sure that this columnID exists in the queryDefintion
			if (this.SqlQueryDefinition.TableDefinitions.FindColumn(columnID) != null)
			{				
				if (!selectedColumns.Contains(columnID))
				{
					selectedColumns.Add(columnID);
				}
			}
			else				
			{
				throw new InvalidOperationException(
					String.Format("ColumnID '{0}' is not a valid Column ID for this Sql Query Definition", columnID));
			}
		}

		/// <summary>
		/// Removing an id that is not in the list does nothing.
		/// </summary>
		public void RemoveColumn(int columnID)
		{
			selectedColumns.Remove(columnID);
		}

		/// <summary>
		/// Gets a DataReader using the defined where clause and the parameter values of the tag
		/// </summary>
		/// <returns></returns>
		public IDataReader GetDataReader()
		{
			if (tagDefinition != null)
			{
				object pv;
				int indx = 0;
                
				// Set up the Parameter values now using the ReflectedItem for this tag
				ISqlParameterValue[] parameters = new ISqlParameterValue[sqlQueryDefinition.ParameterDefinitions.Count];

				foreach (ISqlParameterDefinition parameterDefinition in sqlQueryDefinition.ParameterDefinitions)
				{
					pv = tagDefinition.AttributeValue(parameterDefinition.Name);
					if (pv != null)
						parameters[indx++] = new SqlParameterValue(parameterDefinition.Name, pv);
					else
						throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetDataReader", new InvalidOperationException(
							String.Format("No Value found for SqlParameter '{0}'.", parameterDefinition.Name)));			
				}

				// Set the Parameter Values now
				SqlParamterValues.ClearParameterValues();
				SqlParamterValues.SetParameterValues(parameters);			
			}

			return GetDataReader(WhereClause);
		}

		private IDataReader GetValueDataReader(DateTime at, string compareMode)
		{
			IDataReader	dataReader = null;

			using (IDbCommand dbCmd	= GetDbCommand())
			{
				// Get those parameters we are going to use....
				if(tagDefinition != null)
				{
					object pv;
					int indx = 0;
                
					// Set up the Parameter values now using the ReflectedItem for this tag
					ISqlParameterValue[] parameters = new ISqlParameterValue[sqlQueryDefinition.ParameterDefinitions.Count];

					foreach (ISqlParameterDefinition parameterDefinition in sqlQueryDefinition.ParameterDefinitions)
					{
						pv = tagDefinition.AttributeValue(parameterDefinition.Name);
						if (pv != null)
							parameters[indx++] = new SqlParameterValue(parameterDefinition.Name, pv);
						else
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetDataReader", new InvalidOperationException(
								String.Format("No Value found for SqlParameter '{0}'.", parameterDefinition.Name)));			
					}
					// Set the Parameter Values now
					SqlParamterValues.ClearParameterValues();
					SqlParamterValues.SetParameterValues(parameters);			
				}

				// Return the last value of data that occurs at or before the time in the parameter list
				ISqlColumnDefinition timeBeginColumn	= sqlQueryDefinition.TimeBeginColumn;
				ISqlColumnDefinition timeEndColumn		= sqlQueryDefinition.TimeEndColumn;

				StringBuilder sb			= new StringBuilder();
				string fromStatement			= "";
				string whereClause				= WhereClause.Trim();
				bool bPost					= false;
				string beginTableAlias = timeBeginColumn != null &&
									timeBeginColumn.TableDefinition != null &&
									string.IsNullOrEmpty(timeBeginColumn.TableDefinition.Alias) == false ?
									timeBeginColumn.TableDefinition.Alias + "." : "";
				
				BuildSelectElements(sb, ref fromStatement, ref whereClause);

				// And and Trim where to make sure things are in order
				if (string.IsNullOrEmpty(whereClause) == false && whereClause.ToLower(System.Globalization.CultureInfo.InvariantCulture).StartsWith("where") == false)
					whereClause = "where " + whereClause;

				if (timeBeginColumn != null)
				{
					// The begin time column is appended after the chosen columns unless it was
					// picked explicitly, so a reader can always reach the timestamp. With no
					// columns picked, every column is already selected and the begin column
					// appears twice.
					if (selectedColumns.Contains(timeBeginColumn.ID) == false)
						sb.AppendFormat(", {0}{1}", beginTableAlias, timeBeginColumn.Name);

					// A "where " holding no condition yet is left so the time condition can follow
					// it directly; bPost then records that the clause already holds a condition
					// and needs "and" before the time part.
					if (string.IsNullOrEmpty(whereClause))
						whereClause = "where ";
					else
						bPost = true;
				}

				sb.AppendFormat(" from {0}", fromStatement);
				if (!string.IsNullOrEmpty(whereClause))
					sb.AppendFormat(" {0}", whereClause);
				if (timeBeginColumn != null)
				{
					if (bPost)
						sb.Append(" and ");

                    // Correlated subquery picks the nearest begin time (greatest for "<" and "<=",
                    // least for ">" and ">=") that satisfies compareMode
                    // against x_TimeBegin_x, then keeps only rows with exactly that time. With
                    // "<=" and at = 10:00 over rows at 09:00, 10:00 and 11:00, only the 10:00 rows
                    // come back; with "<" only the 09:00 rows.
                    sb.AppendFormat("{0}{1} = (select {7}({0}{1}) from {2} {3} {6}{0}{1} {4} {5}x_TimeBegin_x) order by {0}{1} DESC",
                        beginTableAlias, timeBeginColumn.Name, fromStatement, whereClause, compareMode, prefix, bPost ? "and " : "",
                        compareMode.StartsWith(">") ? "min" : "max");

                    // Only x_TimeBegin_x is bound here, because passing DateTime.MaxValue as the
                    // end skips the x_TimeEnd_x parameter in SetupParameters.
                    SetupParameters(dbCmd, at, DateTime.MaxValue);
				}
				else
					SetupParameters(dbCmd, DateTime.MinValue, DateTime.MaxValue);
				
                dbCmd.CommandText	= sb.ToString();                
				adoUtil.BindByName(dbCmd);
                
				LoggerUtils.Debug(logger, "", "GetValueDataReader", "SqlQuery {0}. TimeBegin: {1}.", dbCmd.CommandText, at);
				if (logger.Logger.IsEnabledFor(log4net.Core.Level.Trace))
				{
					foreach (IDataParameter parm in dbCmd.Parameters)
						LoggerUtils.Log(logger, log4net.Core.Level.Trace, "", "GetValueDataReader", "  {0} == '{1}'", parm.ParameterName, parm.Value.ToString());
				}

				try	{
					dataReader = dbCmd.ExecuteReader();
				}
                
				catch(Exception exc)
				{
					// For now extract info from innerException
					if (logger.IsDebugEnabled && exc.InnerException != null)
					{
						Exception iex = exc.InnerException;
						int iexNo = 1;
						while (iex != null)
						{
							LoggerUtils.Debug(logger, "", "GetValueDataReader", "  Inner exception {0}: {1}", iexNo++, iex.Message);
							iex = iex.InnerException;
						}

					}
                    
					throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetValueDataReader",
						new InvalidOperationException(String.Format("Caught exception while executing SQL definition '{0}'. SqlText: '{1}'. Error: '{2}'.",
							sqlQueryDefinition.Name, dbCmd.CommandText, exc.Message), exc));
				}		
			}
			return dataReader;
		}
                                
		public IDataReader GetValueAtDataReader(DateTime at)
		{
			return GetValueDataReader(at, "<=");
		}

		public IDataReader GetValueAtOrBefordDataReader(DateTime at, bool before)
		{
			if (before)
				return GetValueDataReader(at, "<");
			else
				return GetValueDataReader(at, "<=");
		}

		public IDataReader GetValueAfterDataReader(DateTime at, bool after)
		{
			if (after)
				return GetValueDataReader(at, ">");
			else
				return GetValueDataReader(at, ">=");
		}

		public IDataReader GetValuesDataReader(DateTime beginTime, DateTime endTime)
		{
			using (IDbCommand dbCmd = GetDbCommand())
			{
				// Get those parameters we are going to use....
				if (tagDefinition != null)
				{
					object pv;
					int indx = 0;
                
					// Set up the Parameter values now using the ReflectedItem for this tag
					ISqlParameterValue[] parameters = new ISqlParameterValue[sqlQueryDefinition.ParameterDefinitions.Count];

					foreach (ISqlParameterDefinition parameterDefinition in sqlQueryDefinition.ParameterDefinitions)
					{
						pv = tagDefinition.AttributeValue(parameterDefinition.Name);
						if (pv != null)
							parameters[indx++] = new SqlParameterValue(parameterDefinition.Name, pv);
						else
							throw LogHelper.Throwing(logger, log4net.Core.Level.Info, null, "GetDataReader", new InvalidOperationException(
								String.Format("No Value found for SqlParameter '{0}'.", parameterDefinition.Name)));			
					}
					// Set the Parameter Values now
					SqlParamterValues.ClearParameterValues();
					SqlParamterValues.SetParameterValues(parameters);			
				}

				ISqlColumnDefinition timeBeginColumn	= sqlQueryDefinition.TimeBeginColumn;
				ISqlColumnDefinition timeEndColumn		= sqlQueryDefinition.TimeEndColumn;

				StringBuilder sb			= new StringBuilder();
				string fromStatement			= "";
				string whereClause				= WhereClause.Trim();
				bool bPost					= false;
				string beginTableAlias = timeBeginColumn != null &&
									timeBeginColumn.TableDefinition != null &&
									string.IsNullOrEmpty(timeBeginColumn.TableDefinition.Alias) == false ?
									timeBeginColumn.TableDefinition.Alias + "." : "";

				BuildSelectElements(sb, ref fromStatement, ref whereClause);

				// And and Trim where to make sure things are in order
				if (string.IsNullOrEmpty(whereClause) == false && whereClause.ToLower(System.Globalization.CultureInfo.InvariantCulture).StartsWith("where") == false)
					whereClause = "where " + whereClause;

				if(timeBeginColumn != null)
				{
					if (selectedColumns.Contains(timeBeginColumn.ID) == false)
						sb.AppendFormat(", {0}{1}", beginTableAlias, timeBeginColumn.Name);

					if (string.IsNullOrEmpty(whereClause))
						whereClause = "where ";
					else
						bPost = true;
				}

				sb.AppendFormat(" from {0}", fromStatement);
				if (string.IsNullOrEmpty(whereClause) == false)
					sb.AppendFormat(" {0}", whereClause);
				if (timeBeginColumn != null)
				{
					if (bPost)
						sb.Append(" and ");
              // Half-open range on the begin column: rows with begin >= beginTime and begin <
              // endTime, newest first. Example: 08:00 to 09:00 takes a row stamped 08:00 but not
              // one stamped 09:00.
              sb.AppendFormat("{0}{1} >= {2}x_TimeBegin_x and {0}{1} < {2}x_TimeEnd_x order by {0}{1} DESC",
					  beginTableAlias, timeBeginColumn.Name, prefix); 
				}

				SetupParameters(dbCmd, beginTime, endTime);
					
				dbCmd.CommandText	= sb.ToString();                
				adoUtil.BindByName(dbCmd);
                
				LoggerUtils.Debug(logger, "", "GetValuesDataReader", "SqlQuery {0}. TimeBegin: {1}. TimeEnd: {2}.", dbCmd.CommandText, beginTime, endTime);

				IDataReader dataReader = null;
				
				try	
				{
					dataReader = dbCmd.ExecuteReader();
				}                
				catch(Exception ex)
				{
					throw LogHelper.Throwing(logger, log4net.Core.Level.Error, null, "GetValuesDataReader",
						new InvalidOperationException(String.Format("Caught exception while executing Sql Definition '{0}'. SqlText: '{1}'. Error: '{2}'.",
						sqlQueryDefinition.Name, dbCmd.CommandText, ex.Message), ex));
				}
				// The reader is returned from inside the using block. Disposing the command does
				// not close the reader or the shared connection.
				return dataReader;
			}
		}

		#region IDisposable Implementation
		
		private bool disposedValue = false;
		protected virtual void Dispose(bool disposing)
		{
			// Close runs only on the first explicit Dispose. There is no finalizer, so the
			// connection is released only through Dispose or Close.
			if(!this.disposedValue)
			{
				if(disposing)
				{
					Close();
				}
			}
			this.disposedValue = true;
		}
		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);			
		}
		#endregion		
		#endregion
	}
}
