/*
 * Stores submitted XML documents in database tables and records which service and host submitted
 * them. It also creates the submission-log, processing-log, dependency, work-order, historized-key
 * and rejected-document rows that later processing reads. The constructor needs an IDocumentAdmin
 * and runs Initialize, which sets the ADO helper, the parameter prefix, the native XML flag and
 * the service lookup that every other method relies on. A submission runs from SubmitDocument into
 * a transacted PersistDocument, then through CreateOrGetDuplicateDocument and SaveDocument, and
 * ends in CreateDocumentSubmissionLog. Separately, CheckWorkOrderStatus moves pending work orders
 * to completed once their dependency chains resolve, while query methods intersect key, XPath and
 * clause matches and return the stored keys of the documents found.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.Document
{
	#region DocumentCacheSubmitter Namespace Level Class

	/// <summary>
	/// One instance holds the ADO helper and service map built at construction. Each public call
	/// either opens its own connection or runs its body on the connection handed in by
	/// TransactedConnection, so no connection is kept between calls.
	/// </summary>
	public class DocumentCacheSubmitter : IDocumentCacheSubmitter
	{
		/// <summary>
		/// Source of service definitions, processor lists, the service host, configuration settings
		/// and new document IDs. The constructor guarantees it is non-null.
		/// </summary>
		private IDocumentAdmin _docAdmin;
		/// <summary>
		/// Set once by Initialize(string, string). It opens connections, creates readers, reads
		/// typed column values and classifies database exceptions for every method below.
		/// </summary>
		private AdoUtilities _adoUtil;
		/// <summary>
		/// Parameter name prefix taken from the ADO helper. It is prepended both to the placeholder
		/// in the SQL text and to the parameter's ParameterName, so the two always match.
		/// </summary>
		private string _preFix;
		/// <summary>
		/// Becomes true only when the helper is SqlUtilities and the database's major version field
		/// is at least 9. It enables XPath queries and the extra xmlData read in RetrieveDocument.
		/// </summary>
		private bool nativeXmlSupport = false;
		/// <summary>
		/// Maps service ID (int) to IServiceDefinition and is filled once in Initialize. Membership
		/// decides whether PersistDocument accepts a submission, and the stored definition supplies
		/// the service type and change-log approval flag.
		/// </summary>
		private Hashtable serviceIdLookup = new Hashtable();
		/// <summary>
		/// Shared lock object for HistorizeDocument, PersistDocument(int, string) and
		/// CheckWorkOrderStatus. ID allocation with document insertion, and the work-order sweep,
		/// therefore never interleave inside one instance.
		/// </summary>
		private string workOrderStatusTableLock = "workOrderStatusTableLock";
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DocumentCacheSubmitter));

		public static DateTime LastMessageReceivedTime = DateTime.MinValue;

		public DocumentCacheSubmitter(IDocumentAdmin docAdmin)
		{
			// Method name, plus " (static)" for static methods, used as the log signature. The
			// same pattern is repeated in most methods below.
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			// Entering returns a start value that is handed back to Exiting at the end of the
			// method.
			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			// Checked before Initialize, because Initialize immediately reads ConfigurationPath,
			// ConfigurationSource and Services from this object.
			if (docAdmin == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Error, null, signature,
					new ArgumentNullException("docAdmin"));
			}

			_docAdmin = docAdmin;

			// Must run after _docAdmin is assigned; if it throws, the instance is never created.
			Initialize();

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		#region Public Interface Methods

		/// <summary>
		/// Stores the document with caller-supplied name/value keys in one transaction. It returns
		/// the new document ID, or 0 when a document with the same key already exists (it is saved
		/// as rejected) or the save failed.
		/// </summary>
		public int HistorizeDocument(string docKey, INameValuePair[] keys, string xmlDocument)
		{
			int docID = 0;
			lock (workOrderStatusTableLock)
			{
				AbortableProcessDbOperationsWithResults transactedMethod = new AbortableProcessDbOperationsWithResults(PersistAndHistorizeDocument);
				TransactedConnection transConn = new TransactedConnection();
				// Arguments are unpacked by position in PersistAndHistorizeDocument: key, keys,
				// XML, ID. GetNextDocID is evaluated here, inside the lock, so an ID is consumed
				// even when the document ends up rejected.
				docID = (int)transConn.AbortableTransactedOperationWithResults(_adoUtil, transactedMethod, docKey, keys, xmlDocument, this.GetNextDocID());
			}
			return docID;
		}

		/// <summary>
		/// Each criterion yields a list of IDs, or null when that criterion is not supplied. The
		/// result keeps only IDs present in every non-null list, in the order of the first non-null
		/// list (keys, then XPath, then clause). When all three are null, an empty array is
		/// returned.
		/// </summary>
		public IHistorizedDocumentInformation[] QueryHistorizedDocuments(IHistorizedDocumentQuery query)
		{
			// XPath predicates only work against the native XML table, so this is rejected before
			// any query runs. XPathQueries and DocumentKeys must not be null, since their Length
			// is read.
			if (query.XPathQueries.Length > 0 && !nativeXmlSupport)
			{
				throw new InvalidOperationException("Database does not support XPath Queries.");
			}
			List<int> matchingDocIDs = new List<int>();

			//Each query must be performed individually, a UNION or INTERSECT seems to cause 
			// SQL Server to skip records.
			List<int> docIDsByKeys = QueryDocumentsByKeys(query.DocumentKeys);
			List<int> docIDsByXpath = QueryDocumentsByXpath(query.XPathQueries);
			List<int> docIDsByClause = QueryDocumentsByWhereClause(query.SelectWhereClause);

			//If all three lists are populated, perform an 'intersect' of the three lists
			if (docIDsByKeys != null)
			{
				// Example: keys [7, 4, 2], XPath [4, 2], clause null gives [4, 2]. The key list
				// order (newest submission first) is kept.
				foreach (int docIDByKey in docIDsByKeys)
				{
					if (docIDsByXpath != null)
					{
						if (docIDsByXpath.Contains(docIDByKey))
						{
							if (docIDsByClause != null)
							{
								if (docIDsByClause.Contains(docIDByKey))
								{
									matchingDocIDs.Add(docIDByKey);
								}
							}
							else
							{
								matchingDocIDs.Add(docIDByKey);
							}
						}
					}
					else if (docIDsByClause != null)
					{
						if (docIDsByClause.Contains(docIDByKey))
						{
							matchingDocIDs.Add(docIDByKey);
						}
					}
					else
					{
						matchingDocIDs.Add(docIDByKey);
					}
				}
			}
			else if (docIDsByXpath != null)
			{
				// No key criterion was given, so the XPath list drives the result, filtered by the
				// clause list when present.
				foreach (int docIDByXpath in docIDsByXpath)
				{
					if (docIDsByClause != null)
					{
						if (docIDsByClause.Contains(docIDByXpath))
						{
							matchingDocIDs.Add(docIDByXpath);
						}
					}
					else
					{
						matchingDocIDs.Add(docIDByXpath);
					}
				}
			}
			else if (docIDsByClause != null)
			{
				// Only the clause criterion was given; its list is taken as is.
				matchingDocIDs.AddRange(docIDsByClause);
			}
			// With an empty list, GetDocumentKeys returns an empty array without touching the
			// database.
			return this.GetDocumentKeys(matchingDocIDs);
		}

		/// <summary>
		/// Fetches all key rows for the given IDs in one query. Rows are ordered by fkDocumentID so
		/// each document's rows are adjacent, and a new builder starts whenever the ID changes.
		/// Documents with no key rows produce no entry, and the output follows ascending ID rather
		/// than the input order.
		/// </summary>
		IHistorizedDocumentInformation[] GetDocumentKeys(List<int> docIDs)
		{
			int docID = 0;
			// prevDocID starts at 0, so the first row opens a builder only when its ID differs
			// from 0.
			int prevDocID = 0;
			string keyName;
			string keyValueStr;
			TypeCode keyValueType;
			string tempString = "";

			HistorizedDocumentInformationBuilder currentBuilder = null;
			List<IHistorizedDocumentInformation> documentInformationList = new List<IHistorizedDocumentInformation>();
			if (docIDs.Count > 0)
			{
				StringBuilder query = new StringBuilder();
				query.Append("select t0.fkDocumentID, t0.KeyName, t0.KeyValue, t0.ValueType from ATBPCHistorizedDocKeys t0 where t0.fkDocumentID IN (");
				foreach (int matchingDocID in docIDs)
				{
					// IDs are written as quoted literals separated by commas; for example, [5, 9]
					// becomes IN ('5', '9').
					query.AppendFormat("{0}'{1}'", tempString, matchingDocID);
					tempString = ", ";
				}
				query.Append(") order by t0.fkDocumentID");
				IDbConnection dbConn = _adoUtil.OpenDbConnection();
				try
				{
				IDbCommand cmd = dbConn.CreateCommand();
				cmd.CommandText = query.ToString();
				IDataReader rdr = cmd.ExecuteReader();
				if (rdr != null)
				{
					try
					{
						while (rdr.Read())
						{
							docID = _adoUtil.ReadInt32(rdr, 0);
							if (docID != prevDocID)
							{
								currentBuilder = new HistorizedDocumentInformationBuilder(docID);
								prevDocID = docID;
								documentInformationList.Add(currentBuilder);
							}
							keyName = _adoUtil.ReadString(rdr, 1);
							keyValueStr = _adoUtil.ReadString(rdr, 2);
							// The ValueType column holds the TypeCode as a byte, as written by
							// AddHistoryKeys.
							keyValueType = (TypeCode)_adoUtil.ReadByte(rdr, 3);
							// DecodeKeyValue turns the stored string back into a value of the
							// recorded type.
							currentBuilder.AddDocumentKey(keyName, this.DecodeKeyValue(keyValueStr, keyValueType));
						}
					}
					finally
					{
						rdr.Close();
						rdr.Dispose();
					}
				}
				cmd.Dispose();
				}
				finally
				{
					dbConn.Close();
				}
			}
			return documentInformationList.ToArray();
		}

		/// <summary>
		/// Returns null when no clause is given, which QueryHistorizedDocuments treats as no
		/// constraint from this criterion.
		/// </summary>
		List<int> QueryDocumentsByWhereClause(string whereClause)
		{
			List<int> rtnList = null;
			if (!string.IsNullOrEmpty(whereClause))
			{
				rtnList = new List<int>();
			}
			return rtnList;
		}

		/// <summary>
		/// Returns null when there are no XPath queries. Otherwise each entry is inserted verbatim
		/// as a SQL predicate, the entries are joined with " and ", and matching IDs from the XML
		/// table are returned with the newest submission first.
		/// </summary>
		List<int> QueryDocumentsByXpath(string[] xpathQueries)
		{
			List<int> rtnList = null;
			if (xpathQueries.Length > 0)
			{
				string tempString = "";
				rtnList = new List<int>();
				StringBuilder query = new StringBuilder();
				query.Append("select distinct(t0.ID), t1.SubmittedDateTime from ATBPCDocumentXMl t0, ATBPCDocSubmissionLog t1 where (");
				foreach (string xpathQuery in xpathQueries)
				{
					// For example, ["p1", "p2"] produces "where (p1 and p2)".
					query.AppendFormat("{0}{1}", tempString, xpathQuery);
					tempString = " and ";
				}
				query.Append(") and t0.ID = t1.fkDocumentID group by t1.SubmittedDateTime, t0.ID order by t1.SubmittedDateTime desc");
				IDbConnection dbConn = _adoUtil.OpenDbConnection();
				try
				{
				IDbCommand cmd = dbConn.CreateCommand();
				cmd.CommandText = query.ToString();
				// CommandTimeout is in seconds. Queries over the XML table get 360 here, the same
				// as the XML read in RetrieveDocument and the XML insert in SaveDocument.
				cmd.CommandTimeout = 360;
				IDataReader rdr = cmd.ExecuteReader();
				if (rdr != null)
				{
					try
					{
						while (rdr.Read())
						{
							rtnList.Add(_adoUtil.ReadInt32(rdr, 0));
						}
					}
					finally
					{
						rdr.Close();
						rdr.Dispose();
					}
				}
				cmd.Dispose();
				}
				finally
				{
					dbConn.Close();
				}
			}
			return rtnList;
		}

		/// <summary>
		/// Builds one predicate per key joined with OR, then groups rows by document and submission
		/// time. It keeps only groups whose matching row count equals the number of keys, so a
		/// document must satisfy every key. Example: keys A=1 and B=2; document 10 matches both
		/// (count 2) and is kept, while document 11 matches only A (count 1) and is dropped.
		/// </summary>
		List<int> QueryDocumentsByKeys(INameValuePair[] keys)
		{
			// Receives the type code from FormatKeyValue; the query itself compares values as
			// strings, because AddQueryParameter binds every value as DbType.String.
			TypeCode docKeyValueType = TypeCode.Empty;
			List<int> rtnList = null;
			// An empty key array returns null, meaning no constraint from keys.
			if (keys.Length > 0)
			{
				string theOperatorToken = "=";
				string tempString = "";
				int paramIndex = 0;
				rtnList = new List<int>();
				StringBuilder query = new StringBuilder();
				IDbConnection dbConn = _adoUtil.OpenDbConnection();
				try
				{
				IDbCommand cmd = dbConn.CreateCommand();
				query.Append("select distinct(t0.fkDocumentID), count(t0.fkDocumentID), t1.SubmittedDateTime from ATBPCHistorizedDocKeys t0, ATBPCDocSubmissionLog t1 where (");
				foreach (INameValuePair nameValuePair in keys)
				{
					// A plain INameValuePair always compares with "=". An INameValuePairQuery
					// picks its SQL operator from CompareOperator.
					if (nameValuePair is INameValuePairQuery)
					{
						switch (((INameValuePairQuery)nameValuePair).CompareOperator)
						{
							case DocumentKeyQueryOperator.Equal:
								theOperatorToken = "=";
								break;
							case DocumentKeyQueryOperator.LessThanOrEqual:
								theOperatorToken = "<=";
								break;
							case DocumentKeyQueryOperator.LessThan:
								theOperatorToken = "<";
								break;
							case DocumentKeyQueryOperator.GreaterThanOrEqual:
								theOperatorToken = ">=";
								break;
							case DocumentKeyQueryOperator.GreaterThan:
								theOperatorToken = ">";
								break;
							case DocumentKeyQueryOperator.NotEqual:
								theOperatorToken = "<>";
								break;
							case DocumentKeyQueryOperator.Between:
								theOperatorToken = "between";
								break;
						}
					}
					else
					{
						theOperatorToken = "=";
					}

					//If we have a Between operator we are dealing with dual values
					if (theOperatorToken == "between")
					{
						object keyValueLow, keyValueHigh;
						if (nameValuePair.Value is object[])
						{
							object[] boundsArray = (object[])nameValuePair.Value;
							if (boundsArray.Length == 2)
							{
								keyValueLow = this.FormatKeyValue(boundsArray[0], ref docKeyValueType);
								keyValueHigh = this.FormatKeyValue(boundsArray[1], ref docKeyValueType);
							}
							else
							{
								throw new InvalidOperationException("The 'Between' operator requires two limit values.");
							}
						}
						else
						{
							throw new InvalidOperationException("The 'Between' operator requires two limit values.");
						}
						// The range is written as >= low and < high, so the high bound itself is
						// excluded. Each key's parameter names carry paramIndex (KeyName0,
						// KeyValueLow0, KeyValueHigh0), so repeated keys never collide.
						query.AppendFormat("{0}(t0.KeyName = {1} and t0.KeyValue >= {2} and t0.KeyValue < {3})",
							tempString, AddQueryParameter(cmd, "KeyName" + paramIndex, nameValuePair.Name),
							AddQueryParameter(cmd, "KeyValueLow" + paramIndex, keyValueLow),
							AddQueryParameter(cmd, "KeyValueHigh" + paramIndex, keyValueHigh));
					}
					else
					{
						//Single value operator
						query.AppendFormat("{0}(t0.KeyName = {1} and t0.KeyValue {2} {3})",
							tempString, AddQueryParameter(cmd, "KeyName" + paramIndex, nameValuePair.Name), theOperatorToken,
							AddQueryParameter(cmd, "KeyValue" + paramIndex, this.FormatKeyValue(nameValuePair.Value, ref docKeyValueType)));
					}
					// The first predicate has no separator; every later one is joined with " or ".
					tempString = " or ";
					paramIndex++;
				}
				// The join with ATBPCDocSubmissionLog supplies SubmittedDateTime for ordering
				// newest first. Because the grouping includes that time, counts are per submission
				// row.
				query.Append(") and t0.fkDocumentID = t1.fkDocumentID group by t1.SubmittedDateTime, t0.fkDocumentID order by t1.SubmittedDateTime desc");
				cmd.CommandText = query.ToString();
				// Binding by name happens after every parameter is added and before execution.
				_adoUtil.BindByName(cmd);
				IDataReader rdr = cmd.ExecuteReader();
				if (rdr != null)
				{
					try
					{
						while (rdr.Read())
						{
							// Only include records that contain all keys being queried
							if (_adoUtil.ReadInt32(rdr, 1) == keys.Length)
							{
								rtnList.Add(_adoUtil.ReadInt32(rdr, 0));
							}
						}
					}
					finally
					{
						rdr.Close();
						rdr.Dispose();
					}
				}
				cmd.Dispose();
				}
				finally
				{
					dbConn.Close();
				}
			}
			return rtnList;
		}

		string AddQueryParameter(IDbCommand cmd, string name, object value)
		{
			IDataParameter param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + name;
			param.Value = value ?? DBNull.Value;
			cmd.Parameters.Add(param);
			return _preFix + name;
		}

		/// <summary>
		/// In one transaction, copies a stored document under a new ID and a suffixed key for its
		/// first published service. It returns the new ID, 0 when no service rows are found, or -1
		/// when the stored text is empty.
		/// </summary>
		public int RepublishDocument(int documentID)
		{
			AbortableProcessDbOperationsWithResults transactedMethod = new AbortableProcessDbOperationsWithResults(this._RepublishDocument);
			TransactedConnection transConn = new TransactedConnection();
			// The new ID is allocated before the transaction, so it is consumed even when nothing
			// is republished. This path does not take the shared lock.
			return (int)transConn.AbortableTransactedOperationWithResults(_adoUtil, transactedMethod, documentID, this.GetNextDocID());
		}

		/// <summary>
		/// Transaction body. args[0] is the old document ID and args[1] is the preallocated new ID.
		/// </summary>
		object _RepublishDocument(IDbConnection dbConn, ref bool abortTransaction, params object[] args)
		{
			int oldDocID = (int)args[0];
			int newDocID = 0;
			// Reads on the transaction's connection.
			int[] serviceIDs = GetPublishedServices(dbConn, oldDocID);
			if (serviceIDs.Length > 0)
			{
				string docString, docKey;
				// RetrieveDocument opens its own connection, so this read happens outside the
				// surrounding transaction.
				docString = this.RetrieveDocument(oldDocID, out docKey);
				if (!string.IsNullOrEmpty(docString.Trim()))
				{
					newDocID = (int)args[1];
					string newDocKey = this.GenerateNewDocKey(docKey);
					// Only serviceIDs[0] is used, even when the document was published for several
					// services.
					IDocument document = new Document(docString, newDocID, serviceIDs[0], newDocKey, null, null, false);
					// Saves the copy and writes its submission log, which in turn creates the
					// processing-log entry and work orders for that service.
					this.PersistDocument(dbConn, document);
				}
				else
				{
					newDocID = -1;
				}
			}
			return newDocID;
		}

		/// <summary>
		/// Appends or increments a four-digit "-(n)" suffix. "ABC" becomes "ABC-(0001)" and
		/// "ABC-(0001)" becomes "ABC-(0002)". If the suffix text does not parse, as in "ABC-(x)",
		/// TryParse leaves 0 and the result is "ABC-(0001)".
		/// </summary>
		string GenerateNewDocKey(string docKey)
		{
			int suffixValue = 0;
			string docPrefix = docKey;
			int suffixStartPos = docKey.IndexOf("-(");
			// The suffix counts only if "-(" is not at position 0 and the key ends with ")".
			// IndexOf finds the first "-(", so "A-(B)-(3)" parses "B)-(3" and fails.
			if (suffixStartPos > 0 && docKey.EndsWith(")"))
			{
				docPrefix = docKey.Substring(0, suffixStartPos);
				// Length minus start minus 3 skips the "-(" and the closing ")". For "ABC-(0001)"
				// that is 10 - 3 - 3 = 4 characters starting at index 5, which is "0001".
				int.TryParse(docKey.Substring(suffixStartPos + 2, docKey.Length - suffixStartPos - 3), out suffixValue);
			}
			suffixValue++;
			// The d4 format pads to at least four digits; 10000 prints with five.
			return string.Format("{0}-({1:d4})", docPrefix, suffixValue);
		}

		/// <summary>
		/// Returns the service IDs of work-order rows for the document whose processor ID is 0,
		/// read on the caller's connection. The reader is closed in finally even when Read throws.
		/// </summary>
		int[] GetPublishedServices(IDbConnection dbConn, int documentID)
		{
			List<int> serviceIDs = new List<int>();
			IDataReader rdr = null;
			try
			{
				rdr = _adoUtil.CreateReader(string.Format(@"select fkServiceID from AtBelrelioDocWorkOrder where fkProcessorID = '0' and fkDocumentID = '{0}'", documentID), dbConn);
				if (rdr != null)
				{
					while (rdr.Read())
					{
						serviceIDs.Add(rdr.GetInt32(0));
					}
				}
			}
			finally
			{
				if (rdr != null)
					rdr.Close();
			}
			return serviceIDs.ToArray();
		}

		/// <summary>
		/// Convenience overload that discards the stored key.
		/// </summary>
		public string RetrieveDocument(int id)
		{
			string docKey;
			return RetrieveDocument(id, out docKey);
		}

		/// <summary>
		/// Returns the XML text and outputs the stored DocKey. It prefers the native xmlData column
		/// when enabled and non-null, then decompresses CompressedData, and finally falls back to
		/// Data. When no row matches, both results are null; when several match, the last row wins.
		/// </summary>
		protected string RetrieveDocument(int id, out string docKey)
		{
			// Default timeout of 30 seconds, raised to 360 when the XML subquery is included.
			int sqlQueryTimeOut = 30;

			object compressedDocument = null;
			string documentString = null;
			string xmlDocString = null;
			IDbConnection dbConn = _adoUtil.OpenDbConnection();
			try
			{
			IDbCommand cmd = dbConn.CreateCommand();
			StringBuilder sb = new StringBuilder();

			if (!nativeXmlSupport)
			{
				// Uses the helper's ParameterNamePrefix directly, which is the same value stored
				// in _preFix.
				sb.AppendFormat("select t0.DocKey, t0.data, t0.CompressedData from ATBPCDocument t0 where t0.ID = {0}ID",
					_adoUtil.ParameterNamePrefix);
			}
			else
			{
				sqlQueryTimeOut = 360;
				sb.AppendFormat("select t0.DocKey, t0.data, t0.CompressedData, (select t1.xmlData from ATBPCDocumentXml t1 where t1.ID = t0.ID) as xmlData from ATBPCDocument t0 where t0.ID = {0}ID",
					_adoUtil.ParameterNamePrefix);
			}
			cmd.CommandText = sb.ToString();
			cmd.CommandTimeout = sqlQueryTimeOut;
			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = _preFix + "ID";
			param.Value = id;
			cmd.Parameters.Add(param);
			IDataReader rdr = cmd.ExecuteReader();
			if (rdr != null)
			{
				try
				{
					while (rdr.Read())
					{
						// The SqlDataReader cast relies on nativeXmlSupport, which is set only
						// when the helper is SqlUtilities.
						if (nativeXmlSupport && !((SqlDataReader)rdr).IsDBNull(3))
						{
							xmlDocString = ((SqlXml)((SqlDataReader)rdr).GetSqlXml(3)).Value;
						}

						if (string.IsNullOrEmpty(xmlDocString))
						{
							compressedDocument = rdr.GetValue(2);

							// SaveDocument leaves Data as an empty string for compressed
							// documents, so the presence of CompressedData decides which column
							// holds the text.
							if (compressedDocument != null && compressedDocument.GetType() != typeof(DBNull))
							{
								xmlDocString = StringCompression.DeCompressString((byte[])compressedDocument);
							}
							else
							{
								xmlDocString = _adoUtil.ReadString(rdr, 1);
							}
						}
						// Column 0 is DocKey and is passed back to the caller through docKey.
						documentString = _adoUtil.ReadString(rdr, 0);
					}
				}
				finally
				{
					rdr.Close();
					rdr.Dispose();
				}
			}
			cmd.Dispose();
			}
			finally
			{
				dbConn.Close();
			}
			docKey = documentString;
			return xmlDocString;
		}

		/// <summary>
		/// Convenience overload that discards the stored key.
		/// </summary>
		public string RetrieveRejectedDocument(int id)
		{
			string docKey;
			return RetrieveRejectedDocument(id, out docKey);
		}

		/// <summary>
		/// Reads the key and text from ATBPCDocRejectedDocument. Rejected rows are stored as plain
		/// text only, and both results are null when no row matches.
		/// </summary>
		protected string RetrieveRejectedDocument(int id, out string docKey)
		{
			string xmlDocString = null;
			string documentString = null;

			IDbConnection dbConn = _adoUtil.OpenDbConnection();
			try
			{
			IDbCommand cmd = dbConn.CreateCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("select t0.DocKey, t0.Data from ATBPCDocRejectedDocument t0 where t0.ID = {0}ID",
				 _adoUtil.ParameterNamePrefix);
			cmd.CommandText = sb.ToString();
			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = _preFix + "ID";
			param.Value = id;
			cmd.Parameters.Add(param);
			IDataReader rdr = cmd.ExecuteReader();
			if (rdr != null)
			{
				try
				{
					while (rdr.Read())
					{
						xmlDocString = _adoUtil.ReadString(rdr, 1);
						documentString = _adoUtil.ReadString(rdr, 0);
					}
				}
				finally
				{
					rdr.Close();
					rdr.Dispose();
				}
			}
			cmd.Dispose();
			}
			finally
			{
				dbConn.Close();
			}
			docKey = documentString;
			return xmlDocString;
		}

		

		/// <summary>
		/// Transaction body for HistorizeDocument. The document is built with the caller's key
		/// rather than one read from its header. If any submission already exists under that key,
		/// whatever the service, it is stored as rejected and 0 is returned without setting the
		/// abort flag.
		/// </summary>
		object PersistAndHistorizeDocument(IDbConnection dbConn, ref bool abortTransaction, params object[] args)
		{
			string docKey = (string)args[0];
			INameValuePair[] keys = (INameValuePair[])args[1];
			string xmlDocument = (string)args[2];
			int docID = (int)args[3];
			//this checks to see if we have an identical document already in the DB
			IDocument coercedDocument = new Document(xmlDocument, docKey, docID);
			if (this.GetSubmittedDocInfo(dbConn, coercedDocument).Count > 0)
			{
				//persist rejected document
				PersistRejectedDocument(dbConn, coercedDocument);
				return 0;
			}

			// SaveDocument downgrades Both to Text when the document has content, so only the
			// ATBPCDocument row is written here.
			DocumentStorageMode storageMode = DocumentStorageMode.Both;
			if (this.SaveDocument(dbConn, coercedDocument, storageMode))
			{
				// The boolean result is not checked here, but CreateDocumentSubmissionLog throws
				// when its insert does not add exactly one row, and that exception leaves this
				// method.
				this.CreateDocumentSubmissionLog(dbConn, coercedDocument, false);
				// keys must be non-null; an empty array simply stores no key rows.
				if (keys.Length > 0)
				{
					this.AddHistoryKeys(dbConn, docID, keys);
				}
			}
			else
			{
				docID = 0;
				abortTransaction = true;
			}
			return docID;
		}
		
		/// <summary>
		/// Prepares one insert and reuses it for every key. Keys with a null value are skipped. An
		/// array value throws InvalidOperationException, and an insert that affects no rows throws
		/// DatabaseInsertException; either one leaves the method before the remaining keys are
		/// written.
		/// </summary>
		void AddHistoryKeys(IDbConnection dbConn, int documentID, INameValuePair[] keys)
		{
			// Overwritten per key by FormatKeyValue and stored as a byte in ValueType.
			TypeCode docKeyValueType = TypeCode.String;
			StringBuilder sb = new StringBuilder();
			IDataParameter param = null;
			IDbCommand cmd = dbConn.CreateCommand();
			sb.AppendFormat("insert into ATBPCHistorizedDocKeys (fkDocumentID, KeyName, KeyValue, ValueType) values({0}fkDocumentID, {0}KeyName, {0}KeyValue, {0}ValueType)",
					 _preFix);

			param = cmd.CreateParameter();
			param.ParameterName = _preFix + "fkDocumentID";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + "KeyName";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + "KeyValue";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.ParameterName = _preFix + "ValueType";
			cmd.Parameters.Add(param);
			cmd.CommandText = sb.ToString();

			// Binding happens once, after all four parameters exist; the loop only swaps values.
			this._adoUtil.BindByName(cmd);

			foreach (INameValuePair key in keys)
			{
				if (key.Value != null)
				{
					if (!(key.Value is object[]))
					{
						((IDataParameter)cmd.Parameters[_preFix + "fkDocumentID"]).Value = documentID;
						((IDataParameter)cmd.Parameters[_preFix + "KeyName"]).Value = this._adoUtil.FormatDbString(dbConn, key.Name);
						((IDataParameter)cmd.Parameters[_preFix + "KeyValue"]).Value = this._adoUtil.FormatDbString(dbConn, this.FormatKeyValue(key.Value, ref docKeyValueType));
						((IDataParameter)cmd.Parameters[_preFix + "ValueType"]).Value = (byte)docKeyValueType;
						// Zero affected rows is treated as a failure for this key.
						if (cmd.ExecuteNonQuery() == 0)
						{
							throw LogHelper.Throwing(diagnosticLog, Level.Info, "DocumentCacheSubmitter", "AddHistoryKeys",
								new Belnelia.Enterprise.Repository.DatabaseInsertException(string.Format("Historized Document Key Record not added. DocumentID: {0}. KeyName: {1}. KeyValue: {2}.",
								documentID, key.Name, key.Value)));
						}
					}
					else
					{
						throw new InvalidOperationException("Document Key Value can not be an array.");
					}
				}
			}
		}

		/// <summary>
		/// Converts a key value to its stored string and reports its TypeCode through the ref
		/// argument. For example, int 42 gives "42" and Int32, while a non-IConvertible object
		/// gives its ToString text and String. Callers must pass a non-null value, and
		/// AddHistoryKeys filters nulls first.
		/// </summary>
		string FormatKeyValue(object keyValue, ref TypeCode valueTypeCode)
		{
			if (keyValue is DateTime)
			{
				valueTypeCode = TypeCode.DateTime;
				// DateTime values use this fixed pattern instead of culture formatting, and
				// DecodeKeyValue reads them back with DateTime.Parse.
				return ((DateTime)keyValue).ToString("yyyy/MM/dd HH:mm:ss.ms");
			}

			try
			{
				if (keyValue is IConvertible)
				{
					// Reports the runtime type's code; for example, decimal gives Decimal and
					// string gives String. Any exception falls back to String.
					valueTypeCode = Type.GetTypeCode(keyValue.GetType());
				}
				else
				{
					valueTypeCode = TypeCode.String;
				}
			}
			catch (Exception)
			{
				valueTypeCode = TypeCode.String;
			}
			return keyValue.ToString();
		}

		/// <summary>
		/// Reverse of FormatKeyValue. DateTime text is parsed with DateTime.Parse under the current
		/// culture, and every other code goes through TypeCodeConverter.
		/// </summary>
		object DecodeKeyValue(string keyValueStr, TypeCode valueTypeCode)
		{
			if (valueTypeCode == System.TypeCode.DateTime)
			{
				return DateTime.Parse(keyValueStr);
			}
			else
			{
				return TypeCodeConverter.ConvertObject(keyValueStr, valueTypeCode);
			}
		}
		#endregion


		#region Document Submission Methods

		/// <summary>
		/// Rewinds the stream, reads it entirely as text, trims it and persists it for the service.
		/// Unlike the string overload, it goes straight to PersistDocument(int, string) without the
		/// ServiceHost check or the empty-document warning.
		/// </summary>
		public int SubmitDocument(int serviceId, Stream stream)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			if (stream == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Error, null, signature,
					new ArgumentNullException("stream"));
			}
			StreamReader sr = null;
			string xmlDocument = null;

			try
			{
				// Setting Position requires a seekable stream; a stream that has already been read
				// is re-read from the start.
				stream.Position = 0;
				sr = new StreamReader(stream);
				xmlDocument = sr.ReadToEnd().Trim();
			}
			finally
			{
				if (sr != null)
				{
					// Closing the StreamReader also closes the underlying stream, so the caller
					// cannot reuse it afterwards.
					sr.Close();
				}
			}

			// The exit is logged before the persist call, so its timing covers only the read.
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);

			return this.PersistDocument(serviceId, xmlDocument);
		}

		/// <summary>
		/// Requires a configured ServiceHost, otherwise it throws InvalidOperationException, and a
		/// non-null document. Whitespace-only input logs a warning and returns 0. Otherwise it
		/// returns the stored ID (the earlier ID for an accepted duplicate) or -1 when the service
		/// is unknown or the document was rejected.
		/// </summary>
		public int SubmitDocument(int serviceId, string xmlDocument)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int docID = 0;

			if (_docAdmin != null)
			{
				if (_docAdmin.ServiceHost != null)
				{
					if (xmlDocument == null)
					{
						throw LogHelper.Throwing(diagnosticLog, Level.Error, null, signature,
							new ArgumentNullException("xmlDocument"));
					}
					string docString = xmlDocument.Trim();
					if (!string.IsNullOrEmpty(docString))
					{
						docID = this.PersistDocument(serviceId, xmlDocument.Trim());
						// PersistDocument reports failure as -1, so any non-negative ID counts as
						// stored for this log line.
						if (docID >= 0 && diagnosticLog.IsInfoEnabled)
						{
							string docKey = "(unknown)";
							string docName = null;

							// Parses the document key only to fill the log line, and only when
							// Info logging is on.
							Utilities.CrackMessage(xmlDocument, ref docKey, ref docName);

							LogHelper.Exiting(diagnosticLog, Level.Info, null, signature, startTime,
								string.Format("Doc event (docKey='{0}', serviceId='{1}'): Successfully persisted document.", docKey, serviceId));
						}
					}
					else
					{
						LogHelper.Warn(diagnosticLog, null, signature,
							"Doc event (docKey='(unknown)', serviceId='{0}'): Attempted to persist an empty document.",
							serviceId);
					}
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Error, "DocumentCacheSubmitter", "SubmitDocument",
						new InvalidOperationException(
						string.Format("Host definition not defined for computer: '{0}'.", System.Environment.MachineName)));
				}
			}
			return docID;
		}

		/// <summary>
		/// Public save on a caller-supplied connection, with no lock or transaction of its own. The
		/// storage mode comes from the document's service definition, defaulting to Text. It
		/// returns false when the document insert affected no rows.
		/// </summary>
		public bool PersistDocument(IDbConnection dbConn, IDocument document)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			DocumentStorageMode storageMode = DocumentStorageMode.Text;
			IServiceDefinition sd = _docAdmin.GetServiceDefinition(document.ServiceDefinitionID);
			if (sd != null)
			{
				storageMode = sd.StorageMode;
			}

			bool rtnVal = this.SaveDocument(dbConn, document, storageMode);
			if (rtnVal)
			{
				rtnVal = this.CreateDocumentSubmissionLog(dbConn, document, false);
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
			return rtnVal;
		}

		/// <summary>
		/// Takes the shared lock, allocates the ID inside it and runs the transacted body. It
		/// returns the document ID or -1.
		/// </summary>
		int PersistDocument(int serviceId, string xmlDocument)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int newDocID = 0;
			lock (workOrderStatusTableLock)
			{
				AbortableProcessDbOperationsWithResults transactedMethod = new AbortableProcessDbOperationsWithResults(this.PersistDocument);
				TransactedConnection transConn = new TransactedConnection();
				// Arguments are unpacked by position in the transaction body: service ID, XML, new
				// ID.
				newDocID = (int)transConn.AbortableTransactedOperationWithResults(_adoUtil, transactedMethod, serviceId, xmlDocument, this.GetNextDocID());
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);

			return newDocID;
		}

		/// <summary>
		/// Transaction body for a service submission. The result starts at -1 and stays there when
		/// the service is unknown or CreateDocument returns null; both cases set abortTransaction.
		/// For an accepted duplicate, the earlier document's ID is returned and a new submission
		/// row is written for it.
		/// </summary>
		object PersistDocument(IDbConnection dbConn, ref bool abortTransaction, params object[] args)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int serviceId = (int)args[0];
			string xmlDocument = (string)args[1];
			int newDocId = (int)args[2];

			int docID = -1;

			string docKey = "(unknown)";
			string docName = null;

			// serviceIdLookup is filled only at construction, so services added later are reported
			// as not found.
			if (serviceIdLookup.Contains(serviceId))
			{
				bool isDuplicateDoc = false;

				IDocument document = CreateDocument(dbConn, newDocId, serviceId, xmlDocument, ref isDuplicateDoc);

				if (document != null)
				{
					docID = document.DocumentID;
					try
					{
						// For a duplicate, this writes a submission row, and work orders, against
						// the earlier document ID under the current service.
						this.CreateDocumentSubmissionLog(dbConn, document, isDuplicateDoc);
					}
					catch (Exception ex)
					{
						LogHelper.Error(diagnosticLog, null, signature,
						"Caught exception while trying to submit document. Document Key: '{0}'. Error Type: '{1}'. Error: {2}",
						document.DocumentKey, ex.GetType().Name, ex.Message);
						// Rethrown after logging so the failure leaves the transaction body.
						throw ex;
					}
				}
				else
				{
					// Reached when the document was rejected as a duplicate key, failed to parse,
					// lacked a key, or failed to save.
					abortTransaction = true;

					if (diagnosticLog.IsErrorEnabled)
					{
						Utilities.CrackMessage(xmlDocument, ref docKey, ref docName);

						LogHelper.Error(diagnosticLog, null, signature,
							"Doc event (docKey='{0}', serviceId='{1}'): Failed to persist document.  The call to CreateDocument returned a null document. This could be caused by attempting to submit the exact same document more than once, or if the XML is malformed.",
							docKey, serviceId);
					}
				}
			}
			else
			{
				abortTransaction = true;

				if (diagnosticLog.IsErrorEnabled)
				{
					Utilities.CrackMessage(xmlDocument, ref docKey, ref docName);

					LogHelper.Error(diagnosticLog, null, signature,
						"Doc event (docKey='{0}', serviceId='{1}'): ServiceDefinition with ID: '{1}' not found. Document was not stored.",
						docKey, serviceId);
				}
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);

			return docID;
		}


		/// <summary>
		/// Resolves the submission to a new or duplicate document. Only new documents are saved
		/// here, using the service's storage mode (Text when no definition is found). A failed save
		/// turns the result into null.
		/// </summary>
		IDocument CreateDocument(IDbConnection dbConn, int newDocID, int serviceId, string xmlDocument, ref bool isDuplicateDoc)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			string docKey = "(unknown)";
			string docName = null;

			IDocument newDoc = CreateOrGetDuplicateDocument(dbConn, newDocID, serviceId, xmlDocument, ref isDuplicateDoc);
			// Duplicates already have stored document rows, so saving is skipped and only the
			// submission log follows.
			if (newDoc != null && !isDuplicateDoc)
			{
				DocumentStorageMode storageMode = DocumentStorageMode.Text;
				IServiceDefinition sd = _docAdmin.GetServiceDefinition(serviceId);
				if (sd != null)
				{
					storageMode = sd.StorageMode;
				}
				if (!SaveDocument(dbConn, newDoc, storageMode))
				{
					if (diagnosticLog.IsErrorEnabled)
					{
						Utilities.CrackMessage(xmlDocument, ref docKey, ref docName);

						LogHelper.Error(diagnosticLog, null, signature,
							"Doc event (docKey='{0}', serviceId='{1}'): AtBelrelioDocument record not added to database for the new document.",
							docKey, serviceId);
					}
					newDoc = null;
				}
				else if (diagnosticLog.IsInfoEnabled)
				{
					LogHelper.Info(diagnosticLog, null, signature,
						"Doc event (docKey='{0}', serviceId='{1}'): Successfully saved document.",
						newDoc.DocumentKey, serviceId);
				}
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);

			return newDoc;
		}

		/// <summary>
		/// Reduces the requested mode to Text or Compressed. Unspecified becomes Text, a document
		/// whose text is empty or whitespace becomes Text, and Both becomes Text. It returns true
		/// only when the inserts it runs each affect at least one row. DocumentString must be
		/// non-null because it is trimmed.
		/// </summary>
		bool SaveDocument(IDbConnection dbConn, IDocument document, DocumentStorageMode storageMode)
		{
			bool hasData = !string.IsNullOrEmpty(document.DocumentString.Trim());
			DocumentStorageMode docInsertStorageMode;
			if (storageMode == DocumentStorageMode.Unspecified)
			{
				docInsertStorageMode = DocumentStorageMode.Text;
			}
			else
			{
				docInsertStorageMode = storageMode;
			}
			if (!hasData)
			{
				docInsertStorageMode = DocumentStorageMode.Text;
			}
			else if (docInsertStorageMode == DocumentStorageMode.Both)
			{
				//don't duplicate it, just use text for now
				docInsertStorageMode = DocumentStorageMode.Text;
			}
			IDbCommand cmd = dbConn.CreateCommand();
			// Text inserts ID, DocKey and Data; Compressed also adds CompressedData, while Data
			// keeps the empty placeholder.
			if (docInsertStorageMode != DocumentStorageMode.Compressed)
			{
				cmd.CommandText = string.Format("insert into ATBPCDocument (ID, DocKey, Data) Values({0}ID, {0}DocKey, {0}Data)",
					_preFix);
			}
			else
			{
				cmd.CommandText = string.Format("insert into ATBPCDocument (ID, DocKey, Data, CompressedData) Values({0}ID, {0}DocKey, {0}Data, {0}CompressedData)",
					_preFix);
			}
			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = _preFix + "ID";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + "DocKey";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + "Data";
			param.Value = _adoUtil.FormatDbString(dbConn, ""); //have to set this to something, null doesn't seem to work right
			cmd.Parameters.Add(param);
			if (docInsertStorageMode == DocumentStorageMode.Compressed)
			{
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "CompressedData";
				cmd.Parameters.Add(param);
			}
			// Binding happens after all parameters are added and before their values are assigned
			// below.
			_adoUtil.BindByName(cmd);
			((IDataParameter)cmd.Parameters[_preFix + "ID"]).Value = document.DocumentID;
			((IDataParameter)cmd.Parameters[_preFix + "DocKey"]).Value = _adoUtil.FormatDbString(dbConn, document.DocumentKey);
			if (docInsertStorageMode == DocumentStorageMode.Text)
			{
				((IDataParameter)cmd.Parameters[_preFix + "Data"]).Value = _adoUtil.FormatDbString(dbConn, document.DocumentString);
			}
			else if (docInsertStorageMode == DocumentStorageMode.Compressed)
			{
				// The compressed bytes go to CompressedData while Data stays empty. For that
				// reason RetrieveDocument checks CompressedData first and GetSubmittedDocInfo
				// reloads the text when Data is empty.
				byte[] rawData = StringCompression.CompressString(document.DocumentString);
				((IDataParameter)cmd.Parameters[_preFix + "CompressedData"]).Value = rawData;
			}
			int rc = cmd.ExecuteNonQuery();
			// When the mode is Both and the first insert succeeded, a second row with the same ID
			// and key goes into ATBPCDocumentXml, and rc then reflects that second insert.
			if (rc > 0 && docInsertStorageMode == DocumentStorageMode.Both)
			{
				cmd = dbConn.CreateCommand();
				cmd.CommandTimeout = 360;
				cmd.CommandText = string.Format("insert into ATBPCDocumentXml (ID, DocKey, XmlData) Values({0}ID, {0}DocKey, {0}XmlData)",
					_preFix);
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "ID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.DbType = DbType.String;
				param.ParameterName = _preFix + "DocKey";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.DbType = DbType.Xml;
				param.ParameterName = _preFix + "XmlData";
				param.Value = ""; //have to set this to something, null doesn't seem to work right
				cmd.Parameters.Add(param);
				_adoUtil.BindByName(cmd);
				((IDataParameter)cmd.Parameters[_preFix + "ID"]).Value = document.DocumentID;
				((IDataParameter)cmd.Parameters[_preFix + "DocKey"]).Value = _adoUtil.FormatDbString(dbConn, document.DocumentKey);
				// The text is encoded as UTF-8 and wrapped in a SqlXml stream for the Xml-typed
				// parameter.
				byte[] rawData = Encoding.UTF8.GetBytes(document.DocumentString);
				((IDataParameter)cmd.Parameters[_preFix + "XmlData"]).Value = new SqlXml(new MemoryStream(rawData));
				rc = cmd.ExecuteNonQuery();
			}
			return (rc > 0);
		}

		/// <summary>
		/// Returns the new document when its key has never been submitted. If the key was submitted
		/// for another service with identical XML, it returns a document carrying the earlier ID
		/// and sets isDuplicateDoc. If the key was already submitted for this service, or with
		/// different content, it stores a rejected row and returns null. Parse failures, missing
		/// keys and null inputs also return null.
		/// </summary>
		IDocument CreateOrGetDuplicateDocument(IDbConnection dbConn, int newDocID, int serviceId, string xmlDocument, ref bool isDuplicateDoc)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			// Records the first missing input, checking the connection before the XML, so only one
			// name is logged.
			string errCompName = "";
			if (dbConn == null)
			{
				errCompName = "dbConn";
			}
			if (string.IsNullOrEmpty(errCompName) && string.IsNullOrEmpty(xmlDocument))
			{
				errCompName = "xmlDocument";
			}

			isDuplicateDoc = false;

			bool approveChangeLogEntry = false;

			// The Hashtable indexer yields null for an unknown service, which leaves
			// approveChangeLogEntry false.
			IServiceDefinition currentSd = (IServiceDefinition)serviceIdLookup[serviceId];
			if (currentSd != null)
			{
				approveChangeLogEntry = currentSd.ApproveChangeLogEntry;
			}

			IDocument retDoc = null;
			IDocument newDoc = null;
			Exception docEx = null;

			if (string.IsNullOrEmpty(errCompName))
			{
				try
				{
					// The Document constructor may throw on malformed input; the exception is kept
					// so the raw text can be stored as rejected below.
					newDoc = new Document(xmlDocument, newDocID, serviceId, approveChangeLogEntry);
				}
				catch (Exception ex)
				{
					docEx = ex;
				}
				if (docEx == null)
				{
					if (newDoc.DocumentKey != null)
					{
						if (!string.IsNullOrEmpty(newDoc.DocumentKey.Trim()))
						{

							Hashtable submittedDocInfo = GetSubmittedDocInfo(dbConn, newDoc);

							if (submittedDocInfo != null)
							{
								if (submittedDocInfo.Count > 0)
								{
									// submittedDocInfo is keyed by fkServiceID, so this detects an
									// earlier submission of the same key to the same service.
									if (submittedDocInfo.Contains(serviceId))
									{
										//We have already seen this document for this service

										//persist rejected document
										PersistRejectedDocument(dbConn, newDoc);
										//log warning
										if (diagnosticLog.IsWarnEnabled)
										{
											LogHelper.Warn(diagnosticLog, null, signature,
											"Doc event (docKey='{0}', serviceId='{1}, docId='{2}'): Attempted to store a document that contains a duplicate SenderDocumentID. SenderDocumentID's must be unique per document.",
											newDoc.DocumentKey, newDoc.ServiceDefinitionID, newDoc.DocumentID);
										}
									}
									else
									{
										// Every branch in this loop breaks, so only the first
										// entry enumerated from the Hashtable is compared.
										// Example: key K was submitted earlier only for service 3
										// and now arrives for service 5; equal XML yields a
										// duplicate of that ID, while different XML yields a
										// rejected row.
										foreach (object[] docInfo in submittedDocInfo.Values)
										{
											if (docInfo != null)
											{
												if (docInfo[1] != null)
												{
													if (Utilities.CompareTwoXmlDocuments(xmlDocument, (string)docInfo[1]))
													{
														if (docInfo[0] != null)
														{
															//This is basically a reuqest to submit the same document again
															//for the same service. So we basically open to the previously 
															//submitted document ID and add the additional work records (as needed)
															isDuplicateDoc = true;
															// Built from the stored text and earlier ID but with
															// the current service ID, so the following
															// submission log and work orders attach the earlier
															// document to this service.
															retDoc = new Document((string)docInfo[1], (int)docInfo[0], serviceId, approveChangeLogEntry);
														}
														else
														{
															LogHelper.Error (diagnosticLog, null, signature,
															"'docInfo[0]' was encountered with unexpected null value.");
														}
														break;
													}
													else
													{
														//persist rejected document
														PersistRejectedDocument(dbConn, newDoc);
														if (diagnosticLog.IsWarnEnabled)
														{
															LogHelper.Warn(diagnosticLog, null, signature,
															"Doc event (docKey='{0}', serviceId='{1}, docId='{2}'): Attempted to store a document that contains a duplicate SenderDocumentID. SenderDocumentID's must be unique per document.",
															newDoc.DocumentKey, newDoc.ServiceDefinitionID, newDoc.DocumentID);
														}
														break;
													}
												}
												else
												{
													LogHelper.Error (diagnosticLog, null, signature,
														"'docInfo[1]' was encountered with unexpected null value.");
													break;
												}
											}
											else
											{
												LogHelper.Error (diagnosticLog, null, signature,
													"'docInfo' was encountered with unexpected null value.");
												break;
											}
										}
									}
								}
								else
								{
									//This is a new document for this service
									retDoc = newDoc;
								}
							}
							else
							{
								LogHelper.Error (diagnosticLog, null, signature,
									"'submittedDocInfo' was encountered with unexpected null value.");
							}
						}
						else
						{
							if (diagnosticLog.IsWarnEnabled)
							{
								LogHelper.Warn(diagnosticLog, null, signature,
									"Doc event (docId='{0}', serviceId='{1}'): Attempted to store a document with a missing SenderDocumentID. A valid BPD Header containing a unique SenderDocumentID is required by mMDM to store an XML document.",
									newDoc.DocumentID, newDoc.ServiceDefinitionID);
							}
						}
					}
					else
					{
						LogHelper.Error (diagnosticLog, null, signature,
							"'newDoc.DocumentKey' was encountered with unexpected null value.");
					}
				}
				else
				{
					//persist bad document
					this.PersistRejectedDocument(dbConn, xmlDocument, newDocID, "Unspecified", serviceId);
					// The raw text was stored as rejected under the key "Unspecified". The log
					// line is guarded by the Warn check, and any exception from CrackMessage or
					// logging is swallowed so it cannot replace the original parse failure.
					if (diagnosticLog.IsWarnEnabled)
					{
						try
						{
							//crack non-generic version of ids to log in the diagnosticLog, if it fails will still catch below
							string docName2 = null;
							string docKey2 = "(unknown)";
							Utilities.CrackMessage(xmlDocument, ref docKey2, ref docName2);
							LogHelper.Error(diagnosticLog, null, signature,
							"Doc event (docKey='{0}', serviceId='{1}', docId='{2}'): Error creating new document instance. {3}",
							docKey2, serviceId, newDocID,
							docEx.Message + ((docEx.InnerException != null) ? " " + docEx.InnerException.Message : ""));
						}
						catch
						{
						}
					}
				}
			}
			else
			{
				LogHelper.Error (diagnosticLog, null, signature,
					"Object '{0}' was encountered with unexpected null value.", errCompName);
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);

			return retDoc;
		}

		/// <summary>
		/// Maps fkServiceID to {document ID, document text} for every submission of a document with
		/// the same key. Hashtable.Add throws ArgumentException if two rows carry the same service
		/// ID.
		/// </summary>
		Hashtable GetSubmittedDocInfo(IDbConnection dbConn, IDocument newDoc)
		{
			Hashtable submittedDocInfo = new Hashtable();
			IDbCommand cmd = dbConn.CreateCommand();
			cmd.CommandText = string.Format(
				@"select a.ID, a.Data, b.fkServiceID from ATBPCDocument a, ATBPCDocSubmissionLog b where a.DocKey = {0}DocKey and a.ID = b.fkDocumentID",
				_preFix);
			IDataParameter param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + "DocKey";
			// A null key is sent as DBNull, and an equality comparison with NULL matches no rows,
			// so the result is empty.
			param.Value = (object)newDoc.DocumentKey ?? DBNull.Value;
			cmd.Parameters.Add(param);
			_adoUtil.BindByName(cmd);
			IDataReader result = cmd.ExecuteReader();
			try
			{
				while (result.Read())
				{
					int docId = _adoUtil.ReadInt32(result, 0);
					string docString = _adoUtil.ReadString(result, 1);
					int sId = _adoUtil.ReadInt32(result, 2);
					if (string.IsNullOrEmpty(docString))
					{
						// Data is empty for compressed documents, so the text is reloaded through
						// RetrieveDocument, which uses its own connection outside the current
						// transaction.
						docString = RetrieveDocument(docId);
					}
					submittedDocInfo.Add(sId, new object[] { docId, docString });
				}
			}
			finally
			{
				result.Close();
			}

			return submittedDocInfo;
		}
		
		/// <summary>
		/// Inserts the submission row with the UTC time and the host ID (0 when there is no
		/// ServiceHost), throwing unless exactly one row is added. For service IDs above 0 it then
		/// writes a Submitted processing-log entry, dependency rows for new documents of processor
		/// services, and work orders. It returns true only when those later steps succeed; for
		/// service IDs of 0 or less, only the first insert runs.
		/// </summary>
		bool CreateDocumentSubmissionLog(IDbConnection dbConn, IDocument document, bool isDuplicateDoc)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int sId = 0;

			bool ret = false;

			if (_docAdmin.ServiceHost != null)
			{
				sId = _docAdmin.ServiceHost.ID;
			}

			IDbCommand cmd = dbConn.CreateCommand();
			cmd.CommandText = string.Format("insert into ATBPCDocSubmissionLog (fkDocumentID, fkServiceID, SubmittedDateTime, fkSubmittingComputerID) Values({0}fkDocumentID, {0}fkServiceID, {0}SubmittedDateTime, {0}fkSubmittingComputerID)",
					 _preFix);
			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = _preFix + "fkDocumentID";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.ParameterName = _preFix + "fkServiceID";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.ParameterName = _preFix + "SubmittedDateTime";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.ParameterName = _preFix + "fkSubmittingComputerID";
			cmd.Parameters.Add(param);
			_adoUtil.BindByName(cmd);
			((IDataParameter)cmd.Parameters[_preFix + "fkDocumentID"]).Value = document.DocumentID;
			((IDataParameter)cmd.Parameters[_preFix + "fkServiceID"]).Value = document.ServiceDefinitionID;
			((IDataParameter)cmd.Parameters[_preFix + "SubmittedDateTime"]).Value = DateTime.UtcNow;
			((IDataParameter)cmd.Parameters[_preFix + "fkSubmittingComputerID"]).Value = sId;
			if (cmd.ExecuteNonQuery() == 1)
			{
				ret = true;
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Error, null, signature,
					new InvalidOperationException(string.Format("SubmissionLog Record not added for Document with ID: '{0}'", document.DocumentID)));
			}

			if (document.ServiceDefinitionID > 0)
			{
				// Processor 0 with no result, so the entry is Info with the message "Complete".
				LogDocumentProcesing(dbConn, _preFix, 0, document, ProcessingLogOperation.Submitted, null);

				IServiceDefinition currentSd = (IServiceDefinition)serviceIdLookup[document.ServiceDefinitionID];
				if (currentSd != null && currentSd.ServiceType == ServiceType.DocumentProcessor)
				{
					// A duplicate submission does not re-insert dependency rows for the earlier
					// document ID.
					if (!isDuplicateDoc)
					{
						if (document.DependantDocuments != null && document.DependantDocuments.Length > 0)
						{
							ret = this.CreateDocumentDependencies(dbConn, document);
						}
					}
				}

				//Add work orders for Document Receiver Services and Document Processors
				if (ret)
				{
					// Work orders are created only when dependency creation did not fail, and they
					// are created for duplicates too.
					ret = this.CreateDocumentWorkOrders(dbConn, document);
				}
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);

			return ret;
		}

		#endregion

		#region Background Processing Methods

		/// <summary>
		/// Runs the status sweep in a transaction under the shared lock, so it never overlaps a
		/// submission or historization in this instance.
		/// </summary>
		public void CheckWorkOrderStatus()
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			lock (workOrderStatusTableLock)
			{
				ProcessDbOperations transactedMethod = new ProcessDbOperations(CheckWorkOrderStatus);
				new TransactedConnection().TransactedOperation(_adoUtil, transactedMethod);
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		/// <summary>
		/// Repeats CheckWorkOrderStatuses until the pending count stops changing. With counts 5, 3,
		/// 3 it runs three passes: 0 becomes 5, 5 becomes 3, then 3 equals 3 and it stops. When the
		/// first pass returns 0, it stops after one pass.
		/// </summary>
		void CheckWorkOrderStatus(IDbConnection dbConn)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int previousResult = -1;
			int queryResult = 0;

			//Continue processing records until we've found peace
			while (queryResult != previousResult)
			{
				previousResult = queryResult;
				queryResult = this.CheckWorkOrderStatuses(dbConn);
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		/// <summary>
		/// For a processor service, inserts one Pending row per processor; for a receiver service,
		/// inserts one Completed row with processor 0. Processing computer is 0 and
		/// ProcessedDateTime is DateTime.MinValue passed through SqlDateTime. It returns true only
		/// when the last insert affected exactly one row, so unknown services, other service types
		/// and services without processors return false.
		/// </summary>
		bool CreateDocumentWorkOrders(IDbConnection dbConn, IDocument document)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int queryResult = 0;
			IServiceDefinition currentSd = (IServiceDefinition)serviceIdLookup[document.ServiceDefinitionID];
			if (currentSd != null)
			{
				IDbCommand cmd = dbConn.CreateCommand();
				cmd.CommandText = string.Format("insert into ATBPCDocWorkOrder (fkDocumentID, fkProcessorID, fkServiceID, Status, fkProcessingComputerID, ProcessedDateTime) Values({0}fkDocumentID, {0}fkProcessorID, {0}fkServiceID, {0}Status, {0}fkProcessingComputerID, {0}ProcessedDateTime)",
						 _preFix);
				IDataParameter param = cmd.CreateParameter();
				param.ParameterName = _preFix + "fkDocumentID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "fkProcessorID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "fkServiceID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "Status";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "fkProcessingComputerID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = _preFix + "ProcessedDateTime";
				cmd.Parameters.Add(param);
				_adoUtil.BindByName(cmd);
				if (currentSd.ServiceType == ServiceType.DocumentProcessor)
				{
					IProcessorDefinition[] procDefs = _docAdmin.GetServiceProcessors(document.ServiceDefinitionID);
					if (procDefs != null && procDefs.Length > 0)
					{
						foreach (IProcessorDefinition procDef in procDefs)
						{
							((IDataParameter)cmd.Parameters[_preFix + "fkDocumentID"]).Value = document.DocumentID;
							((IDataParameter)cmd.Parameters[_preFix + "fkProcessorID"]).Value = procDef.ID;
							((IDataParameter)cmd.Parameters[_preFix + "fkServiceID"]).Value = document.ServiceDefinitionID;
							((IDataParameter)cmd.Parameters[_preFix + "Status"]).Value = (int)DocumentProcessingState.Pending;
							((IDataParameter)cmd.Parameters[_preFix + "fkProcessingComputerID"]).Value = 0;
							((IDataParameter)cmd.Parameters[_preFix + "ProcessedDateTime"]).Value = this._adoUtil.SqlDateTime(DateTime.MinValue);
							queryResult = cmd.ExecuteNonQuery();
							if (queryResult == 0)
							{
								LogHelper.Error (diagnosticLog, null, signature,
									"Workorder record not added for Document with ID: '{0}'. ServiceDefinition: '{1}'.",
									document.DocumentID, currentSd.Name);
							}
						}
					}
					else
					{
						LogHelper.Warn (diagnosticLog, null, signature, 
							"No related document processors were found for service \"{0}\".", currentSd.Name);
					}
				}
				else if (currentSd.ServiceType == ServiceType.DocumentReceiver)
				{
					((IDataParameter)cmd.Parameters[this._preFix + "fkDocumentID"]).Value = document.DocumentID;
					((IDataParameter)cmd.Parameters[this._preFix + "fkProcessorID"]).Value = 0;
					((IDataParameter)cmd.Parameters[this._preFix + "fkServiceID"]).Value = document.ServiceDefinitionID;
					((IDataParameter)cmd.Parameters[this._preFix + "Status"]).Value = (int)DocumentProcessingState.Completed;
					((IDataParameter)cmd.Parameters[this._preFix + "fkProcessingComputerID"]).Value = 0;
					((IDataParameter)cmd.Parameters[this._preFix + "ProcessedDateTime"]).Value = this._adoUtil.SqlDateTime(DateTime.MinValue);
					queryResult = cmd.ExecuteNonQuery();
					if (queryResult == 0)
					{
						LogHelper.Error (diagnosticLog, null, signature,
							"Workorder record not added for Document with ID: '{0}'. ServiceDefinition: '{1}'.",
							document.DocumentID, currentSd.Name);
					}
				}
			}
			else
			{
				LogHelper.Info (diagnosticLog, null, signature,
					"ServiceDefinition with ID: '{0}' not found", document.ServiceDefinitionID);
			}


			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
			// Reflects only the final insert; for example, with three processors, a failed second
			// insert followed by a successful third still returns true.
			return (queryResult == 1);
		}
		
		/// <summary>
		/// Inserts one row per dependent document key and keeps going after a failed insert. It
		/// returns false if any insert affected no rows.
		/// </summary>
		bool CreateDocumentDependencies(IDbConnection dbConn, IDocument document)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");
			
			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);
			
			bool ret = true;
			IDbCommand cmd = dbConn.CreateCommand();
			cmd.CommandText = string.Format("insert into ATBPCDocDependency (fkDocumentID, DependentDocKey) Values({0}fkDocumentID, {0}DependentDocKey)",
					 _preFix);
			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = _preFix + "fkDocumentID";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = _preFix + "DependentDocKey";
			cmd.Parameters.Add(param);
			_adoUtil.BindByName(cmd);
			foreach (string depDocKey in document.DependantDocuments)
			{
				((IDataParameter)cmd.Parameters[_preFix + "fkDocumentID"]).Value = document.DocumentID;
				((IDataParameter)cmd.Parameters[_preFix + "DependentDocKey"]).Value = this._adoUtil.FormatDbString(dbConn, depDocKey);
				if (cmd.ExecuteNonQuery() == 0)
				{
					ret = false;
					LogHelper.Error (diagnosticLog, null, signature,
						"Document Dependency record not added for Document with ID: '{0}'.",
						document.DocumentID);
				}
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
			return ret;
		}

		/// <summary>
		/// Stores a parsed document as rejected, keyed by its own ID, key and service.
		/// </summary>
		void PersistRejectedDocument(IDbConnection dbConn, IDocument document)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			this.PersistRejectedDocument( dbConn, document.DocumentString, document.DocumentID, 
									document.DocumentKey, document.ServiceDefinitionID );

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		/// <summary>
		/// Writes a row to ATBPCDocRejectedDocument only for service ID 0 or a known service;
		/// negative or unknown IDs are skipped without a log entry. _docAdmin.ServiceHost must be
		/// set, because its ID is read directly. The affected-row count is not checked.
		/// </summary>
		void PersistRejectedDocument(IDbConnection dbConn, string docString, int docId, string docKey, 
												int serviceId)
		{
			// "(2)" keeps this overload's log signature distinct from the IDocument overload.
			string signature = MethodBase.GetCurrentMethod().Name + "(2)" + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			IServiceDefinition currentSd = null;
			if (serviceId > 0)
			{
				currentSd = (IServiceDefinition)serviceIdLookup[serviceId];
			}
			if (serviceId == 0 || currentSd != null)
			{
				IDbCommand cmd = dbConn.CreateCommand();
				string parameterNamePrefix = _adoUtil.ParameterNamePrefix;
				string sqlStmt = "insert into ATBPCDocRejectedDocument (ID, DocKey, fkServiceID, SubmittedDateTime, fkSubmittingComputerID, Data) Values({0}ID, {0}DocKey, {0}fkServiceID, {0}SubmittedDateTime, {0}fkSubmittingComputerID, {0}Data)";
				cmd.CommandText = string.Format(sqlStmt, parameterNamePrefix);
				IDataParameter param = cmd.CreateParameter();
				param.ParameterName = parameterNamePrefix + "ID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.DbType = DbType.String;
				param.ParameterName = parameterNamePrefix + "DocKey";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = parameterNamePrefix + "fkServiceID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = parameterNamePrefix + "SubmittedDateTime";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.ParameterName = parameterNamePrefix + "fkSubmittingComputerID";
				cmd.Parameters.Add(param);
				param = cmd.CreateParameter();
				param.DbType = DbType.String;
				param.ParameterName = parameterNamePrefix + "Data";
				cmd.Parameters.Add(param);

				_adoUtil.BindByName(cmd);
				((IDataParameter)cmd.Parameters[parameterNamePrefix + "ID"]).Value = docId;
				((IDataParameter)cmd.Parameters[parameterNamePrefix + "DocKey"]).Value = this._adoUtil.FormatDbString(dbConn, docKey);
				((IDataParameter)cmd.Parameters[parameterNamePrefix + "fkServiceID"]).Value = serviceId;
				((IDataParameter)cmd.Parameters[parameterNamePrefix + "SubmittedDateTime"]).Value = DateTime.UtcNow;
				((IDataParameter)cmd.Parameters[parameterNamePrefix + "fkSubmittingComputerID"]).Value = _docAdmin.ServiceHost.ID;
				((IDataParameter)cmd.Parameters[parameterNamePrefix + "Data"]).Value = this._adoUtil.FormatDbString(dbConn, docString);

				cmd.ExecuteNonQuery();
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		/// <summary>
		/// Loads pending documents with their resolved dependency IDs and the list of documents
		/// with unresolved dependency keys. It then completes the pending work orders of each
		/// document whose whole chain resolves and that has no missing-identifier rows. It returns
		/// the number of pending documents found before updating, which drives the loop in
		/// CheckWorkOrderStatus.
		/// </summary>
		int CheckWorkOrderStatuses(IDbConnection dbConn)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");
			
			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);
			
			Hashtable submittedDocs = null;
			
			try
			{
				submittedDocs = this.GetWorkOrdersByStatus(dbConn, DocumentProcessingState.Pending);
			}
			catch (Exception ex)
			{
				// A NoData classification means nothing is pending this pass; any other error is
				// rethrown.
				if (this.GetExceptionType(ex) == DatabaseExceptionType.NoData)
				{
					submittedDocs = null;
				}
				else
				{
					throw ex;
				}
			}
			
			if (submittedDocs != null)
			{
				ArrayList unresolvedDocs = this.GetUnresolvedDocIds(dbConn);
				
				foreach (DictionaryEntry submittedDoc in submittedDocs)
				{
					// When no document has an unresolved dependency key, every pending document
					// qualifies without walking its chain.
					bool allDependantDocsResolved = (unresolvedDocs == null || unresolvedDocs.Count == 0);
					if (!allDependantDocsResolved)
					{
						allDependantDocsResolved = IsDocDependencyChainFullyResolved(submittedDoc, submittedDocs, unresolvedDocs);
					}
					
					if (allDependantDocsResolved)
					{
						IDbCommand cmd = dbConn.CreateCommand();
						// Status values and the document ID are written into the SQL as quoted
						// integers; only ProcessedDateTime is a parameter. The missing-identifier
						// subquery is rechecked at update time.
						string updateSql = "update ATBPCDocWorkOrder set Status = '{0}', ProcessedDateTime = {3}ProcessedDateTime where fkDocumentID = '{1}' and Status = '{2}' "
							+ "and (select count(fkDocumentID) from ATBPCDocMissingIdentifiers a where a.fkDocumentID = '{1}') = 0";
						cmd.CommandText = string.Format(updateSql,
								 (int)DocumentProcessingState.Completed,
								 submittedDoc.Key, (int)DocumentProcessingState.Pending, _preFix);
						IDataParameter param = cmd.CreateParameter();
						param.ParameterName = _preFix + "ProcessedDateTime";
						cmd.Parameters.Add(param);
						((IDataParameter)cmd.Parameters[_preFix + "ProcessedDateTime"]).Value = _adoUtil.SqlDateTime(DateTime.UtcNow);
						
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch (Exception ex)
						{
							// A NoData classification from the update is ignored; other errors
							// abort the sweep.
							if (GetExceptionType(ex) != DatabaseExceptionType.NoData)
							{
								throw ex;
							}
							
						}
					}
				}
			}
			return LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime, (submittedDocs != null) ? submittedDocs.Count : 0);
		}

		/// <summary>
		/// Returns false when the document itself has an unresolved key, or when any dependency
		/// that is also pending fails the same test recursively. Dependencies absent from
		/// submittedDocs, because they are not pending, count as resolved. Example: A depends on B,
		/// B is pending and listed as unresolved, so A is false.
		/// </summary>
		static bool IsDocDependencyChainFullyResolved(DictionaryEntry submittedDoc, Hashtable submittedDocs, ArrayList unresolvedDocs)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			bool allDependantDocsResolved = true;
			if (!unresolvedDocs.Contains(submittedDoc.Key))
			{
				if (submittedDoc.Value != null)
				{
					foreach (int depDocID in ((ArrayList)submittedDoc.Value))
					{
						if (submittedDocs.Contains(depDocID))
						{
							if (!IsDocDependencyChainFullyResolved(new DictionaryEntry(depDocID, submittedDocs[depDocID]), submittedDocs, unresolvedDocs))
							{
								allDependantDocsResolved = false;
								break;
							}
						}
					}
				}
			}
			else
			{
				allDependantDocsResolved = false;
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
			return allDependantDocsResolved;
		}


		/// <summary>
		/// Returns the IDs of pending documents that have at least one dependency key with no
		/// matching ATBPCDocument row. It returns null rather than an empty list when there are
		/// none, and CheckWorkOrderStatuses accepts both.
		/// </summary>
		ArrayList GetUnresolvedDocIds(IDbConnection dbConn)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			ArrayList unresolvedDocs = null;
			string query = string.Format(
				"select DISTINCT b.ID from ATBPCDocWorkOrder a, ATBPCDocument b "
						+ "JOIN ATBPCDocDependency c ON b.ID = c.fkDocumentID "
						+ "LEFT OUTER JOIN ATBPCDocument d ON c.DependentDocKey = d.DocKey "
					+ "where a.fkDocumentID = b.ID and a.Status = '{0}' and d.ID is null",
									 (int)DocumentProcessingState.Pending);
			IDataReader result = _adoUtil.CreateReader(query, dbConn);
			try
			{
				while (result.Read())
				{
					if (unresolvedDocs == null)
					{
						unresolvedDocs = new ArrayList();
					}
					// Checked before and after each read; a closed reader or connection throws
					// ApplicationException.
					if (result.IsClosed || dbConn.State != ConnectionState.Open)
					{
						throw new ApplicationException("Unexpected closed connection.");
					}
					unresolvedDocs.Add(this._adoUtil.ReadInt32(result, 0));
					if (result.IsClosed || dbConn.State != ConnectionState.Open)
					{
						throw new ApplicationException("Unexpected closed connection.");
					}
				}
			}
			finally
			{
				result.Close();
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
			return unresolvedDocs;
		}

		/// <summary>
		/// Groups rows, ordered by document ID, into document ID mapped to an ArrayList of resolved
		/// dependency IDs, skipping documents with missing-identifier rows. It returns null when no
		/// rows match. Example: rows (10, null), (11, 20), (11, 21) give {10: empty list, 11: [20,
		/// 21]}. The first document gets the initial empty list, while later documents without
		/// dependencies get null.
		/// </summary>
		Hashtable GetWorkOrdersByStatus(IDbConnection dbConn, DocumentProcessingState status)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			Hashtable submittedDocs = null;
			string query = string.Format(
				"select DISTINCT a.fkDocumentID, c.ID as DependentDocID, b.DependentDocKey from ATBPCDocWorkOrder a "
				+ "LEFT OUTER JOIN ATBPCDocDependency b on a.fkDocumentID = b.fkDocumentID "
				+ "LEFT OUTER JOIN ATBPCDocument c on b.DependentDocKey = c.DocKey "
				+ "where a.Status = '{0}' "
				+ "and (select count(fkDocumentID) from ATBPCDocMissingIdentifiers d where d.fkDocumentID = a.fkDocumentID) = 0 "
				+ "order by a.fkDocumentID",
												 (int)status);
			IDataReader result = _adoUtil.CreateReader(query, dbConn);
			try
			{
				int lastDocID = -1;
				int docID = -1;
				ArrayList depDocs = new ArrayList();
				while (result.Read())
				{
					if (submittedDocs == null) submittedDocs = new Hashtable();
					docID = this._adoUtil.ReadInt32(result, 0);
					// A change of ID flushes the previous document's list; lastDocID of -1 marks
					// that no document has been seen yet.
					if (lastDocID >= 0 && docID != lastDocID)
					{
						submittedDocs.Add(lastDocID, depDocs);
						depDocs = null;
					}
					lastDocID = docID;
					// A NULL DependentDocID means no dependency, or a dependency key with no
					// stored document, so nothing is added.
					if (!result.IsDBNull(1))
					{
						if (depDocs == null) depDocs = new ArrayList();
						depDocs.Add(this._adoUtil.ReadInt32(result, 1));
					}
				}
				// The last group is never flushed inside the loop, so it is added here.
				if (submittedDocs != null)
				{
					submittedDocs.Add(lastDocID, depDocs);
				}
			}
			finally
			{
				result.Close();
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
			return submittedDocs;
		}

		#endregion

		#region Database Methods

		/// <summary>
		/// Opens and closes one connection as a health check. On failure it returns false with the
		/// exception.
		/// </summary>
		public bool CheckDatabaseState(out Exception exception)
		{
			bool available = true;
			IDbConnection dbConn = null;
			exception = null;
			try
			{
				dbConn = _adoUtil.OpenDbConnection();
			}
			catch (Exception ex)
			{
				exception = ex;
				available = false;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.Close();
				}
			}
			return available;
		}	

		/// <summary>
		/// Delegates classification to the ADO helper, returning Unknown before the helper exists.
		/// </summary>
		public DatabaseExceptionType GetExceptionType(Exception exception)
		{
			if (_adoUtil != null)
			{
				return _adoUtil.GetExceptionType(exception);
			}
			return DatabaseExceptionType.Unknown;
		}

		#endregion

		/// <summary>
		/// Each call consumes a fresh ID from _docAdmin. Submission paths call it inside the shared
		/// lock.
		/// </summary>
		public int GetNextDocID()
		{
			return _docAdmin.CreateId(typeof(IDocument));
		}

		#region private methods

		/// <summary>
		/// Configures the helper first, then caches every service definition by ID. Hashtable.Add
		/// throws if two services share an ID.
		/// </summary>
		void Initialize()
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);
			
			Initialize(_docAdmin.ConfigurationPath, _docAdmin.ConfigurationSource);
			
			foreach (IServiceDefinition sd in _docAdmin.Services)
			{
				serviceIdLookup.Add(sd.ID, sd);
			}
			
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}
		
		/// <summary>
		/// configurationSource is required. Text starting with "&lt;ado_config&gt;", in any letter
		/// case, is passed through as inline configuration. Anything else is treated as a file name
		/// and combined with configurationPath into an absolute path; for example, path "conf" and
		/// source "db.xml" resolve to conf\db.xml under the current directory. A null path counts
		/// as empty.
		/// </summary>
		void Initialize(string configurationPath, string configurationSource)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			if (configurationSource == null || configurationSource.Length == 0)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Error, null, signature,
					new ApplicationException("The configuration source was not specified."));
			}

			if (configurationPath == null)
			{
				configurationPath = "";
			}
			string connString = null;
			if (configurationSource.ToLower().StartsWith("<ado_config>"))
			{
				connString = configurationSource;
			}
			else
			{
				connString = Path.GetFullPath(Path.Combine(configurationPath, configurationSource));
			}
			_adoUtil = AdoUtilities.GetAdoUtility(connString);
			_preFix = _adoUtil.ParameterNamePrefix;

			if (_adoUtil is SqlUtilities)
			{
				char[] mySplitter = { '.' };
				string[] productVersion = _adoUtil.DatabaseVersion().Split(mySplitter);
				try
				{
					// Reads the first dot-separated field of the version string. A field that does
					// not parse leaves nativeXmlSupport false through the empty catch.
					if (int.Parse(productVersion[0]) >= 9)
					{
						nativeXmlSupport = true;
					}
				}
				catch (Exception)
				{
				}
			}
			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		/// <summary>
		/// Only logs entry and exit; connections are opened per call, so nothing is held open.
		/// </summary>
		public void Shutdown()
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime);
		}

		/// <summary>
		/// Builds the processing-log message from a result. No result, or a clean one, gives Info
		/// with "Complete". A failing result gives Error with its error messages, unresolved
		/// identifiers and validation errors appended in that order.
		/// </summary>
		public static void LogDocumentProcesing(IDbConnection dbConn, string preFix, int processorID,
				IDocument document, ProcessingLogOperation operation, IProcessedDocumentResult processingResult)
		{
			string logMessage = "Complete";
			ProcessingLogSeverityLevel severityLevel = ProcessingLogSeverityLevel.Info;
			if (processingResult != null && !processingResult.CompleteWithNoErrors)
			{
				severityLevel = ProcessingLogSeverityLevel.Error;
				logMessage = "";
				foreach (string errMsg in processingResult.ErrorMessages)
				{
					logMessage += string.Format("{0}/n", errMsg);
				}
				// Each unresolved identifier is cast to ITypeQualifiedName, so one that does not
				// implement it throws InvalidCastException.
				foreach (Belnelia.Enterprise.IIdentifier ident in processingResult.UnresolvedIdentifiers)
				{
					Belnelia.Enterprise.ITypeQualifiedName tqn = (Belnelia.Enterprise.ITypeQualifiedName)ident;
					logMessage += string.Format ("Unresolved Identifier: {0}/n", ((System.Object)tqn).ToString ());
				}
				foreach (ValidationException valEx in processingResult.ValidationErrors)
				{
					logMessage += string.Format ("Validation Exception: Item: '{0}'. Error: {1}./n",
					valEx.Identifier, valEx.Message);
				}
			}

			// A failing result with no messages would leave the text empty and trip the overload's
			// non-empty check, so a fixed message is used instead.
			if (string.IsNullOrEmpty(logMessage))
			{
				logMessage = "Document processing completed with errors, yet no error messages were returned.";
			}
			DocumentCacheSubmitter.LogDocumentProcesing(dbConn, preFix, processorID, document.ServiceDefinitionID, document.DocumentID,
				operation, severityLevel, logMessage);
		}

		/// <summary>
		/// Document, processor and service IDs plus the enum values are formatted into the SQL as
		/// quoted literals; the time and message are parameters. Insert failures are logged and
		/// swallowed, so writing this log never fails the caller.
		/// </summary>
		public static void LogDocumentProcesing(IDbConnection dbConn, string preFix, int processorID,
			int serviceID, int documentID, ProcessingLogOperation operation, ProcessingLogSeverityLevel severityLevel, string message)
		{
			if (string.IsNullOrEmpty(message))
			{
				throw new ArgumentNullException("message", "The 'message' argument can not be a null or empty string");
			}

			IDbCommand cmd = dbConn.CreateCommand();
			string sqlCmd = string.Format("insert into ATBPCDocProcessingLog (fkDocumentID, fkProcessorID, fkServiceID, SeverityLevel, Operation, DateTime, MessageText) "
				+ "values('{1}', '{2}', '{3}', '{4}', '{5}', {0}DateTime, {0}MessageText)",
											 preFix, documentID, processorID, serviceID,
											 (byte)severityLevel, (int)operation);
			IDataParameter param = cmd.CreateParameter();
			param.ParameterName = preFix + "DateTime";
			cmd.Parameters.Add(param);
			param = cmd.CreateParameter();
			param.DbType = DbType.String;
			param.ParameterName = preFix + "MessageText";
			cmd.Parameters.Add(param);
			((IDataParameter)cmd.Parameters[preFix + "DateTime"]).Value = DateTime.UtcNow;
			((IDataParameter)cmd.Parameters[preFix + "MessageText"]).Value = message;
			try
			{
				cmd.CommandText = sqlCmd;
				cmd.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				LogHelper.Error(diagnosticLog, "DocumentCacheSubmitter", "LogDocumentProcessing",
					"Caught exception while trying to write Processing Log Entry. Error: {0}", ex.Message);
			}
		}

		/// <summary>
		/// Changes a work order's status only when document, processor, service, host and
		/// ProcessedDateTime all match, and the original status too when one is given. It returns
		/// the number of rows changed, so 0 means no row matched. It uses its own connection
		/// outside any transaction, and ProcessedDateTime itself is not updated.
		/// </summary>
		public int UpdateWorkOrderStatus(int hostID, int processorID, int serviceID, int docID,
			DateTime lastUpdate, DocumentProcessingState? originalStatus, DocumentProcessingState newStatus)
		{
			string signature = MethodBase.GetCurrentMethod().Name + ((MethodBase.GetCurrentMethod().IsStatic) ? " (static)" : "");

			int startTime = LogHelper.Entering(diagnosticLog, Level.Debug, null, signature);

			int queryResult = 0;

			if (_adoUtil != null)
			{
				// {0} is the parameter prefix; {1} and {2} quote the status column name.
				string query = @"update ATBPCDocWorkOrder 
                        set {1}status{2} = {0}newStatus 
                        where fkDocumentID = {0}docID
                        and fkProcessorID = {0}processorID
                        and fkServiceID = {0}serviceID
                        and fkProcessingComputerID = {0}hostID
                        and ProcessedDateTime = {0}lastUpdate";

				if (originalStatus != null)
				{
					// Appended before formatting, so the same string.Format call fills its
					// placeholders.
					query += " and {1}status{2} = {0}origStatus";
				}
				IDataParameter param = null;

				IDbConnection dbConnection = _adoUtil.OpenDbConnection();
				try
				{
				string dbQuotePre = "[";
				string dbQuotePost = "]";
				// Square brackets quote the column by default; when DatabaseType reports "Oracle",
				// double quotes are used.
				if (_adoUtil.DatabaseType() == "Oracle")
				{
					dbQuotePre = "\"";
					dbQuotePost = "\"";
				}
				IDbCommand theCommand = dbConnection.CreateCommand();

				theCommand.CommandText = string.Format(query,
					_preFix, dbQuotePre, dbQuotePost);

				param = theCommand.CreateParameter();
				param.ParameterName = string.Format("{0}newStatus", _preFix);
				param.Value = (int)newStatus;
				theCommand.Parameters.Add (param);

				param = theCommand.CreateParameter();
				param.ParameterName = string.Format("{0}docID", _preFix);
				param.Value = docID;
				theCommand.Parameters.Add (param);

				param = theCommand.CreateParameter();
				param.ParameterName = string.Format("{0}processorID", _preFix);
				param.Value = processorID;
				theCommand.Parameters.Add (param);

				param = theCommand.CreateParameter();
				param.ParameterName = string.Format("{0}serviceID", _preFix);
				param.Value = serviceID;
				theCommand.Parameters.Add (param);

				param = theCommand.CreateParameter();
				param.ParameterName = string.Format("{0}hostID", _preFix);
				param.Value = hostID;
				theCommand.Parameters.Add (param);

				param = theCommand.CreateParameter();
				param.ParameterName = string.Format("{0}lastUpdate", _preFix);
				// Compared for exact equality, so the caller must pass the value last read from
				// the row.
				param.Value = lastUpdate;
				theCommand.Parameters.Add(param);

				if (originalStatus != null)
				{
					param = theCommand.CreateParameter();
					param.ParameterName = string.Format("{0}origStatus", _preFix);
					param.Value = (int)originalStatus;
					theCommand.Parameters.Add(param);
				}
				
				queryResult = theCommand.ExecuteNonQuery();
				theCommand.Dispose();
				}
				finally
				{
					dbConnection.Close();
				}

			
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Error, null, signature,
					new ApplicationException("The DocumentCacheSubmitter is not properly initialized. AdoUtil member variable is unexpectedly null."));
			}

			LogHelper.Exiting(diagnosticLog, Level.Debug, null, signature, startTime, queryResult);

			return queryResult;
		}

		#endregion

	}
	#endregion
}
