using System;
using System.Collections;
using System.Data;
using System.IO;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Document
{
	public class DocumentCacheExtractor : IDocumentCacheExtractor
	{
		/// <summary>
		/// The extractor uses _docAdmin.ServiceHost.ID to scope every work order update and query
		/// to the current host.
		/// </summary>
		private IDocumentAdmin _docAdmin = null;
		private IDocumentCacheSubmitter _docCacheSubmitter = null;
		private AdoUtilities _adoUtil;
		private string _preFix;
		/// <summary>
		/// Maps each service ID to its IServiceDefinition. It is filled once in Initialize, and
		/// Hashtable.Add throws if two services share an ID.
		/// </summary>
		private Hashtable serviceIdLookup = new Hashtable();

		/// <summary>
		/// Constructor.
		/// </summary>
		public DocumentCacheExtractor( IDocumentAdmin docAdmin )
		{
			string sMethodName = System.Reflection.MethodInfo.GetCurrentMethod().Name + ( System.Reflection.MethodInfo.GetCurrentMethod().IsStatic ? " (static)" : "" );

			int methodHandle = LogHelper.Entering( diagnosticLog, Level.Debug, null, sMethodName );

			if (docAdmin == null)
			{
				throw LogHelper.Throwing( diagnosticLog, Level.Error, null, sMethodName, new ArgumentNullException( "docAdmin" ) );
			}

			this._docAdmin = docAdmin;
			_docCacheSubmitter = docAdmin.GetCacheSubmitter();

			Initialize();

			LogHelper.Exiting( diagnosticLog, Level.Debug, null, sMethodName, methodHandle );
		}

		public void UpdateIdentifierDependencies(Hashtable newIdentifiers, Hashtable missingIdentifiers)
		{
			// When both tables are empty, no connection is opened.
			if(newIdentifiers.Count > 0 || missingIdentifiers.Count > 0)
			{
				IDbConnection dbConn = null;
				try
				{
					dbConn = _adoUtil.OpenDbConnection();

					//Add the missing identifiers
					if(missingIdentifiers.Count > 0)
					{
						//find the documents that already have missing identifiers recorded
						ArrayList existingKeys = new ArrayList();
						IDbCommand cmd = dbConn.CreateCommand();
						// Finds documents that already have missing identifiers recorded. Those
						// documents are skipped below, so their existing set is kept and not
						// extended.
						foreach (int docID  in missingIdentifiers.Keys)
						{
							if(!existingKeys.Contains(docID))
							{
								cmd.CommandText = string.Format("select * from ATBPCDocMissingIdentifiers where fkDocumentID = {0}", docID);
								IDataReader rdr = cmd.ExecuteReader();
								if(rdr.Read())
								{
									existingKeys.Add(docID);
								}
								rdr.Close();
								rdr.Dispose();
							}
						}

						//insert the missing ids
						IDbCommand missingCmd = dbConn.CreateCommand();
						String prefix = _adoUtil.ParameterNamePrefix;
						string sql = "insert into ATBPCDocMissingIdentifiers (fkDocumentID, Identifier) " +
							"Values({0}fkDocumentID, {0}Identifier)";
						missingCmd.CommandText = string.Format(sql, prefix);
						IDataParameter prm = missingCmd.CreateParameter();
						prm.ParameterName = prefix + "fkDocumentID";
						missingCmd.Parameters.Add(prm);
						prm = missingCmd.CreateParameter();
						prm.DbType = DbType.String;
						prm.ParameterName = prefix + "Identifier";
						missingCmd.Parameters.Add(prm);
						_adoUtil.BindByName(missingCmd);

						foreach (DictionaryEntry idSet in missingIdentifiers)
						{
							if(!existingKeys.Contains((int)idSet.Key))
							{
								// Inserts one row per identifier, all with one prepared command
								// whose parameter values are swapped for each row.
								foreach (Belnelia.Enterprise.IIdentifier IIdentifier in (object[])idSet.Value)
								{
									((IDataParameter)missingCmd.Parameters[prefix + "fkDocumentID"]).Value = (int)idSet.Key;
									((IDataParameter)missingCmd.Parameters[prefix + "Identifier"]).Value = _adoUtil.FormatDbString(dbConn, IIdentifier.ToString());
									missingCmd.ExecuteNonQuery();
								}
							}
						}
					}

					//delete the new identifiers
					if(newIdentifiers.Count > 0)
					{
						//clean out any previous record of missing identifiers
						IDbCommand nCmd = dbConn.CreateCommand();
						String prefix = _adoUtil.ParameterNamePrefix;
						string sql = "delete from ATBPCDocMissingIdentifiers where Identifier = {0}Identifier";
						nCmd.CommandText = string.Format(sql, prefix);
						IDataParameter prm = nCmd.CreateParameter();
						prm.DbType = DbType.String;
						prm.ParameterName = prefix + "Identifier";
						nCmd.Parameters.Add(prm);
						_adoUtil.BindByName(nCmd);

						foreach (DictionaryEntry idSet in newIdentifiers)
						{
							// Deletes every missing-identifier row that matches the identifier,
							// whichever document recorded it.
							foreach (Belnelia.Enterprise.IIdentifier IIdentifier in (object[])idSet.Value)
							{
								((IDataParameter)nCmd.Parameters[prefix + "Identifier"]).Value = _adoUtil.FormatDbString(dbConn, IIdentifier.ToString());
								nCmd.ExecuteNonQuery();


								// Annotated identifiers may have been recorded in their plain
								// type-qualified form, so that form is deleted as well.
								if(IIdentifier is Belnelia.Enterprise.AnnotatedTypeQualifiedIdentifier)
								{
									((IDataParameter)nCmd.Parameters[prefix + "Identifier"]).Value = 
										_adoUtil.FormatDbString(dbConn, ((IIdentifier)((AnnotatedTypeQualifiedIdentifier)IIdentifier).TypeQualifiedName).ToString());
									nCmd.ExecuteNonQuery();
								}
							}

						}
					}
				}
				catch(Exception e)
				{
					LogHelper.Debug( diagnosticLog, "DocumentCacheExtractor", "UpdateIdentifierDependencies", "Caught exception while trying to update Identifier Dependencies. Closing database connection. Error: {0}", e.Message );
					throw e;
				}
				finally
				{
					if(dbConn != null)
					{
						dbConn.Close();
					}
				}
			}
		}

		public void SetStatus(int processorId, int[] docIds, DocumentProcessingState status)
		{
			// Every batch runs on the single connection that TransactedConnection provides, so all
			// updates and log rows for one call go through that one transacted operation.
			AbortableProcessDbOperationsWithResults transactedOp = new AbortableProcessDbOperationsWithResults(SetStatus);
			TransactedConnection transactedConn = new TransactedConnection();
			transactedConn.AbortableTransactedOperationWithResults(_adoUtil, transactedOp, new object[] {processorId, docIds, status});
		}

		private object SetStatus(IDbConnection dbConn, ref bool abortTransaction, object[] args)
		{
			int processorId = (int) args[0];
			int[] docIds = (int[]) args[1];
			DocumentProcessingState status = (DocumentProcessingState)args[2];

			if(docIds != null && docIds.Length > 0)
			{
				// Works in batches of at most 999 ids, since the ids go into one IN list. For
				// example, 2500 ids gives 2500/999 = 2 plus a remainder, so 3 batches: 999, 999
				// and 502.
				int batches = docIds.Length / 999;
				if(docIds.Length % 999 > 0)
					batches++;

				for(int i = 0; i < batches; i++)
				{
					try
					{
						string ids = "";
						for(int j = i * 999; j < docIds.Length && j < ((i+1) * 999); j ++)
							ids = ids + (ids.Length == 0 ? "" : ",") + docIds[j].ToString();


						//Update the work order tables
						IDbCommand cmd = dbConn.CreateCommand();
						// The update only touches rows still InProcess for this host and
						// processor. Rows that were reset, or taken over by another host, are left
						// as they are.
						string sql = "update ATBPCDocWorkOrder set Status = '{0}', ProcessedDateTime = {5}ProcessedDateTime where fkProcessingComputerID = '{1}' and " +
							"fkProcessorID = '{2}' and Status = '{3}' and fkDocumentID in ({4})";
						cmd.CommandText = string.Format(sql, (int)status, _docAdmin.ServiceHost.ID, processorId, (int)DocumentProcessingState.InProcess, ids, _preFix);
						IDataParameter dateTime2Prm = cmd.CreateParameter();
						dateTime2Prm.ParameterName = _preFix + "ProcessedDateTime";
						cmd.Parameters.Add(dateTime2Prm);
						((IDataParameter)cmd.Parameters[_preFix + "ProcessedDateTime"]).Value = _adoUtil.SqlDateTime(DateTime.UtcNow);
						cmd.ExecuteNonQuery();

						//log the status change
						ProcessingLogSeverityLevel severity = ProcessingLogSeverityLevel.Info;
						ProcessingLogOperation operation = ProcessingLogOperation.Processed;

						if(processorId == 0)
							operation = ProcessingLogOperation.Published;

						// Routine Completed results from real processors are not written to the
						// processing log. Every publish status change is logged, and so is every
						// non-Completed result.
						if(operation != ProcessingLogOperation.Processed || status != DocumentProcessingState.Completed)
						{
							string procStatus = status.ToString();
							for(int j = i * 999; j < docIds.Length && j < ((i+1) * 999); j ++)
							{
								DocumentCacheSubmitter.LogDocumentProcesing(dbConn, _preFix, processorId, 0, docIds[j], operation, severity, procStatus);
							}
						}
					}
					catch(Exception e)
					{
						LogHelper.Debug( diagnosticLog, "DocumentCacheExtractor", "SetStatus", "Caught exception while trying to update the document status. Closing database connection. Error: {0}", e.Message );
						throw e;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// This function extract new or updated documents from the database and returns 
		///	the documents to the Transformation Host.
		/// </summary>
		/// <returns>Array of new or updated IDocuments</returns> 
		public IDocument[] ExtractDocuments( int processorId )
		{
			string sMethodName = System.Reflection.MethodInfo.GetCurrentMethod().Name + ( System.Reflection.MethodInfo.GetCurrentMethod().IsStatic ? " (static)" : "" );

			int methodHandle = LogHelper.Entering( diagnosticLog, Level.Debug, null, sMethodName );

			IDbConnection dbConn = null;
			System.Collections.ArrayList alDocs = new System.Collections.ArrayList();

			if (this._docAdmin.ServiceHost == null)
			{
				throw LogHelper.Throwing( diagnosticLog, Level.Error, "DocumentCacheExtractor", "ExtractDocuments", new System.InvalidOperationException(String.Format("Host definition not defined for Machine: '{0}'.", System.Environment.MachineName)) ); 
			}

			try
			{
				//If any tasks that are in progress change them to pending.  Any task in progress had the host shutdown
				//before it had a chance to finish.

				dbConn = _adoUtil.OpenDbConnection();
				IDbCommand cmdUpdWo = dbConn.CreateCommand();		
				string sql = "update ATBPCDocWorkOrder set Status = '{0}', fkProcessingComputerID = '{1}' , ProcessedDateTime = {4}ProcessedDateTime where Status = '{2}' and fkProcessorID = '{3}' and fkProcessingComputerID = '{1}'";
				// Work orders still InProcess for this processor and this host are reset to
				// Pending, so a host that stopped mid-run gets them back on its next
				// extraction. This has to run before GetDocumentsByWorkOrdersStatus, which selects
				// only Pending rows already assigned to this host.
				cmdUpdWo.CommandText = string.Format(sql, 
					(int)DocumentProcessingState.Pending, 
					_docAdmin.ServiceHost.ID, 
					(int)DocumentProcessingState.InProcess,
					processorId, _preFix );
				IDataParameter dateTime1Prm = cmdUpdWo.CreateParameter();
				dateTime1Prm.ParameterName = _preFix + "ProcessedDateTime";
				cmdUpdWo.Parameters.Add(dateTime1Prm);
				((IDataParameter)cmdUpdWo.Parameters[_preFix + "ProcessedDateTime"]).Value = _adoUtil.SqlDateTime(DateTime.UtcNow);
				cmdUpdWo.ExecuteNonQuery();

				Hashtable docIdsDependencies = GetDocumentsByWorkOrdersStatus(dbConn, DocumentProcessingState.Pending, processorId);

				if(docIdsDependencies.Count > 0)
				{

					sql = "select a.fkProcessorID, a.fkServiceID, b.ID, b.DocKey, b.Data from ATBPCDocWorkOrder a, ATBPCDocument b " +
						"where a.fkDocumentID = b.ID and b.ID in ({0}) and fkProcessorID = '{1}'";
					
					int arrayPosition = 0;
					int queryCount = 0;
					string delimiter = "";
					string docIds = "";
					DocDependencyInfo[] ids = new DocDependencyInfo[docIdsDependencies.Count];
					DocDependencyInfo docDependencyInfo = null;
					docIdsDependencies.Values.CopyTo(ids, 0);

					bool nextPass = true;
					while(nextPass)
					{
						delimiter = "";
						docIds = "";
						queryCount = 0;

						// Reads up to 100 ready ids per query, which caps the length of the IN
						// list. Ids that are not ready are skipped but still advance
						// arrayPosition. A block can therefore hold no ready ids, and then no
						// query runs for it.
						while(queryCount < 100 && arrayPosition < ids.Length)
						{
							if(ids[arrayPosition].ReadyToProcess)
							{
								queryCount++;
								docIds += string.Format("{0}'{1}'", delimiter, ids[arrayPosition].DocumentID); 
								delimiter = ",";
							}
							arrayPosition++;

						}
						if (!string.IsNullOrEmpty(docIds))
						{
							IDataReader rdr = _adoUtil.CreateReader(string.Format(sql, docIds, processorId),
								dbConn);

							try
							{
								while ( rdr.Read() )
								{
									int docId = this._adoUtil.ReadInt32(rdr, (int) DocumentWorkOrderColumns.DocId);

									if(docIdsDependencies.ContainsKey(docId))
									{
										this._adoUtil.ReadInt32 ( rdr, (int) DocumentWorkOrderColumns.ProcessorId);
										int service = this._adoUtil.ReadInt32(rdr, (int) DocumentWorkOrderColumns.ServiceId);
										int realDocId = this._adoUtil.ReadInt32(rdr, (int) DocumentWorkOrderColumns.RealDocId);
										string docKey = this._adoUtil.ReadString(rdr, (int) DocumentWorkOrderColumns.DocKey);

										string document = this._adoUtil.ReadString(rdr, (int) DocumentWorkOrderColumns.Doc);

										docDependencyInfo = (DocDependencyInfo)docIdsDependencies[docId];

										string[] dependencyKeys = null;

										if(docDependencyInfo != null)
										{
											// Publishing (processorId 0) gets every dependency
											// key. Other processors get only the keys still
											// pending, which are the ones AddDependency recorded
											// with a non-Completed status.
											if(processorId == 0)
												dependencyKeys = docDependencyInfo.AllDependencyKeys;
											else
												dependencyKeys = docDependencyInfo.PendingDependencyKeys;
										}

										//approve change log entry if this is 'Publish' service. ( 'publish' service has ID =0 )
										bool approveChangeLogEntry = false;
										IServiceDefinition serviceDef = (IServiceDefinition) serviceIdLookup[service];
										if(serviceDef != null)
											approveChangeLogEntry = serviceDef.ApproveChangeLogEntry;

										if(String.IsNullOrEmpty(document))
										{
											// Falls back to the submitter when the Data column is
											// empty. A document that still comes back empty is
											// left out of the result, and its work order keeps its
											// current status.
											document = _docCacheSubmitter.RetrieveDocument(realDocId);
										}
										if(!String.IsNullOrEmpty(document))
										{
											alDocs.Add(new Document(document, docId, service, docKey, dependencyKeys, null, approveChangeLogEntry) );
										}
									}
								}
							}
							finally
							{
								rdr.Close();
							}
						}
						if(arrayPosition >= ids.Length)
							nextPass = false;
					}
				}
			}
			catch(Exception e)
			{
				LogHelper.Debug( diagnosticLog, "DocumentCacheExtractor", "ExtractDocuments", "Caught exception while trying to extract documents from Work Order table. Error Type: {0}. Error: {1}", e.GetType().Name, e.Message );
				throw e;
			}
			finally
			{
				if(dbConn != null)
				{
					dbConn.Close();
				}
			}
			LogHelper.Exiting( diagnosticLog, Level.Debug, null, sMethodName, methodHandle );
			return (IDocument[])alDocs.ToArray(typeof(IDocument));
		}

		private Hashtable GetDocumentsByWorkOrdersStatus(IDbConnection dbConn, DocumentProcessingState status, int processorId)
		{
			string sMethodName = System.Reflection.MethodInfo.GetCurrentMethod().Name + ( System.Reflection.MethodInfo.GetCurrentMethod().IsStatic ? " (static)" : "" );

			int methodHandle = LogHelper.Entering( diagnosticLog, Level.Debug, null, sMethodName );


			DocDependencyInfo docDependencyInfo = null;
			Hashtable docIdsToDependencies = new Hashtable();
			Hashtable docKeysToDependencies = new Hashtable();

			try
			{
				//Pull out all work order records with the given status along with their dependencies.
				string sql = string.Format("select DISTINCT a.fkDocumentID, b.DependentDocKey, (select t1.Status from ATBPCDocument t0, ATBPCDocWorkOrder t1 where " +
					"t0.DocKey = b.DependentDocKey and t1.fkDocumentID = t0.ID and t1.fkProcessorID = '{3}'), (select t2.DocKey from ATBPCDocument t2 where t2.ID = a.fkDocumentID) " +
					"from ATBPCDocWorkOrder a  LEFT OUTER JOIN ATBPCDocDependency b " +
					"on a.fkDocumentID = b.fkDocumentID  where a.Status = '{0}' and   a.fkProcessingComputerID = '{2}' and   " +
					"fkProcessorID = '{3}' order by a.fkDocumentID",
					(int)status,
					(int)DocumentProcessingState.Completed,
					_docAdmin.ServiceHost.ID,
					processorId
					);

				IDataReader rdr = _adoUtil.CreateReader(sql,
					dbConn);
				try
				{ 
					int docId;
					string docKey;
					string dependentDocKey;
					object status2;


					while ( rdr.Read() )
					{
						docId = _adoUtil.ReadInt32(rdr, 0);
						dependentDocKey = _adoUtil.ReadString(rdr, 1);

						if(processorId == 0)
						{
							//status not relevant for 'publish' processing. So just set it to some value.
							status2 = DocumentProcessingState.Completed;
						}
						else if(!rdr.IsDBNull(2))
						{
							status2 = _adoUtil.ReadByte(rdr, 2);
						}
						else
							status2 = null;

						docKey = _adoUtil.ReadString(rdr, 3);

						//check to see if we have seen any of the dependencies for this doc before
						docDependencyInfo = (DocDependencyInfo)docIdsToDependencies[docId];

						//if not add it to our lookups
						if(docDependencyInfo == null)
						{
							docDependencyInfo = new DocDependencyInfo(docId, docKey);
							docIdsToDependencies.Add(docId, docDependencyInfo);
							// Hashtable.Add throws on a duplicate key, so this expects each
							// pending document in this set to have a distinct DocKey.
							docKeysToDependencies.Add(docKey, docDependencyInfo);
						}

						//if this document has a dependency add that information
						if(!String.IsNullOrEmpty(dependentDocKey))
						{
							docDependencyInfo.AddDependency(dependentDocKey, status2);
						}
					}
				}
				finally
				{
					rdr.Close();
				}

				//loop over all our dependency info looking for all the dependencies that are
				//either ready to process or are lacking thier own dependencies
				bool nextPass = false;
				// Repeats until a whole pass changes nothing. Each pass can only clear
				// ReadyToProcess, never set it, so the loop always ends. Not-ready spreads along
				// chains one link at a time: if A needs B and B needs a missing key C, then B is
				// cleared because C is absent, and A is cleared once B shows as not ready.
				while(!nextPass)
				{
					nextPass = true;
					foreach (DocDependencyInfo info in docIdsToDependencies.Values)
					{
						//if we are waiting on this dependency to be ready to process
						if(info.ReadyToProcess)
						{
							//see if any of its dependencies need to be set to not ready to process
							foreach(string key in info.PendingDependencyKeys)
							{
								docDependencyInfo = (DocDependencyInfo)docKeysToDependencies[key];
								//if we havent seen this dependency yet it must itself be waiting on a dependency
								//so we need to set it to not ready to process and make another pass.
								if(docDependencyInfo != null)
								{
									//if the dependency isnt ready to process set this one to not ready to process
									//and figure out another pass is required.
									if(!docDependencyInfo.ReadyToProcess)
									{
										info.ReadyToProcess = false;
										nextPass = false;
									}
								}
								else
								{
									//if we dont have the document don't process it yet
									info.ReadyToProcess = false;
									nextPass = false;
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				LogHelper.Debug( diagnosticLog, "DocumentCacheExtractor", "GetDocumentsByWorkOrdersStatus", "Caught exception while trying to get the WorkOrder status. Closing database connection. Error: {0}", e.Message );
				throw e;
			}
			LogHelper.Exiting( diagnosticLog, Level.Debug, null, sMethodName, methodHandle );
			return docIdsToDependencies;
		}

		/// <summary>
		/// Initialize document data.
		/// </summary>
		private void Initialize()
		{
			string sMethodName = System.Reflection.MethodInfo.GetCurrentMethod().Name + ( System.Reflection.MethodInfo.GetCurrentMethod().IsStatic ? " (static)" : "" );

			int methodHandle = LogHelper.Entering( diagnosticLog, Level.Debug, null, sMethodName );

			Initialize( _docAdmin.ConfigurationPath, _docAdmin.ConfigurationSource );

			//build the service lookup.  this is so as we get the services back from our tables we can lookup
			//the attributes of that service.
			foreach(IServiceDefinition serviceDef in _docAdmin.Services)
			{
				serviceIdLookup.Add(serviceDef.ID, serviceDef);
			}

			LogHelper.Exiting( diagnosticLog, Level.Debug, null, sMethodName, methodHandle );
		}

		/// <summary>
		/// Initialize document data.
		/// </summary>
		private void Initialize(string configurationPath, string configurationSource)
		{
			string sMethodName = System.Reflection.MethodInfo.GetCurrentMethod().Name + ( System.Reflection.MethodInfo.GetCurrentMethod().IsStatic ? " (static)" : "" );

			int methodHandle = LogHelper.Entering( diagnosticLog, Level.Debug, null, sMethodName );

			if(configurationSource == null || configurationSource.Length == 0)
			{
				throw LogHelper.Throwing( diagnosticLog, Level.Error, null, sMethodName, new System.ApplicationException("The configuration source was not specified.") );
			}

			if(configurationPath == null)
			{
				configurationPath = "";
			}

			string configFullName = null;

			// Configuration that starts with <ado_config> is used inline as is. Any other value is
			// read as a file name under configurationPath.
			if(configurationSource.ToLower().StartsWith("<ado_config>"))
			{
				//Inline configuration data
				configFullName = configurationSource;
			}
			else
			{
				//Form the full path to the utitlity file
				configFullName = Path.GetFullPath(Path.Combine(configurationPath, configurationSource));
			}

			_adoUtil = Belnelia.Enterprise.AdoUtilities.GetAdoUtility(configFullName);
			// The parameter prefix is cached here because the SQL text is built with it and the
			// parameter names must match it.
			_preFix = _adoUtil.ParameterNamePrefix;

			LogHelper.Exiting( diagnosticLog, Level.Debug, null, sMethodName, methodHandle );
		}

		/// <summary>
		/// This function will be called when the host component should shutdown.
		/// </summary>
		public void Shutdown()
		{
			string sMethodName = System.Reflection.MethodInfo.GetCurrentMethod().Name + ( System.Reflection.MethodInfo.GetCurrentMethod().IsStatic ? " (static)" : "" );

			int methodHandle = LogHelper.Entering( diagnosticLog, Level.Debug, null, sMethodName );

			LogHelper.Exiting( diagnosticLog, Level.Debug, null, sMethodName, methodHandle );
		}

		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(DocumentCacheSubmitter));
	}
}
