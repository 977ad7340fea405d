namespace Belnelia.Enterprise.Repository
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Diagnostics;
	using System.Transactions;
	using log4net;
	using log4net.Core;

	using Belnelia.Enterprise.Repository;

	/// <summary>
	/// This class controls adapter's transaction. This class is part of the 
	/// classes that controls the database update. It separates RepositoryxxxxAdapter class(the ones make use of this class) with
	/// transaction class.
	/// </summary>
	public class AdapterTransactionController 
	{
		private static readonly ILog logger = LogManager.GetLogger(typeof(AdapterTransactionController));
		private static ILog DiagnosticLog
		{
			get { return logger; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public AdapterTransactionController() 
		{
		}

		/// <summary>
		/// this method executes the SQL statement only after all required processing
		//  by transaction connection is completed
		/// </summary>
		private object TransactedUpdated(IDbConnection dbConnection,object[] args) 
		{
			// The argument order must match the array built in Update below: adapter,
			// repositories, update version.
			RepositoryAdapterRDBMS rdbmsAdptr = (RepositoryAdapterRDBMS)args[0];
			IRepository[] repository = (IRepository[])args[1];
			IVersionDefinition updateVersion = (IVersionDefinition)args[2];
			try 
			{
				rdbmsAdptr.internalUpdate(dbConnection,repository,updateVersion);
				DiagnosticLog.Debug("Transaction Complete");
			} 
			catch (Exception ex) 
			{
				// Every failure is wrapped as a TransactionAbortedException so the surrounding
				// transacted connection rolls back.
				throw LogHelper.Throwing(logger, Level.Error, "AdpaterTransactionController", "TransactedUpdate", 
					new TransactionAbortedException("An error occurred while doing a transacted update.", ex));
			}
			return null;

		}

		/// <summary>
		/// keeps the update method of the sql adapter separate from the transaction
		/// </summary>
		/// <param name="Adapter">adapter</param>
		/// <param name="repository">repo that holds changes</param>
		/// <param name="updateVersion">version in which update will take place</param>
		public void Update(RepositoryAdapterRDBMS Adapter, IRepository[] repository, IVersionDefinition updateVersion)
		{
			object[] miscArgs = new object[3];
			miscArgs[0] = Adapter;
			miscArgs[1] = repository;
			miscArgs[2] = updateVersion;
			ProcessDbOperationsWithResults dbops = new ProcessDbOperationsWithResults(this.TransactedUpdated);
			TransactedConnection transCon = new TransactedConnection();
			// TransactedConnection supplies the connection and transaction scope; all loader
			// updates for all repositories share that one transaction.
			transCon.TransactedOperationWithResults(Adapter.Ado, dbops, miscArgs);
		}
	}
	
	/// <summary>
	/// This class controls RDBMS-based repository adapter. It provides common functions on
	/// IRepositoryAdapter Interfaces.
	/// </summary>
	public abstract class RepositoryAdapterRDBMS
		: RepositoryAdapterBase 
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(RepositoryAdapterRDBMS));

		/// <summary>
		/// Utility class to handle ADO.Net operation
		/// </summary>
		protected AdoUtilities adoUtil;
		/// <summary>
		/// RDBMS table schemas of repository collections
		/// </summary>
		protected CollectionSchema[] collectionSchemas;


		/// <summary>
		/// Provides the collection schema definition to build a repository. This combines
		/// the item type with table definitions.
		/// </summary>
		/// <returns>CollectionSchema[]</returns>
		public abstract CollectionSchema[] GetCollectionSchemas();

		/// <summary>
		/// This function returns all the loaders that are involved to /derive all
		/// the objects declared in this collecton, e.g.  Units include Stream Modules, Column Modules
		/// Pumps..etc, e.g, Streams Concentrations and Streams Stripper
		/// </summary>
		/// <param name="updateVersion">to specify the version for the collection</param>
		/// <param name="collectionSchemas">RDBMS table schemas of repository collections</param>
		/// <returns>An array of 'CollectionLoader'</returns>
		public abstract CollectionLoader[] GetCollectionLoaders(IVersionDefinition updateVersion, CollectionSchema[] collectionSchemas);

		/// <summary>
		/// db check hashtable
		/// </summary>
		protected Hashtable dbCheckInfo = new Hashtable();

		/// <summary>
		/// RepositoryAdapter constructor which initializes the db connection and collectionSchemas global variable.
		/// </summary>
		/// <param name="componentSvcs">various components</param>
		/// <param name="componentSpec">component's specification.</param>
		public RepositoryAdapterRDBMS(IComponentServices componentSvcs, IComponentSpecification componentSpec)
			: base(componentSvcs, componentSpec)
		{
			// The configuration source is either a full connection string or a path resolved
			// against the component's configuration folder.
			if (this.componentSpec.ConfigurationSourceType == ConfigurationSourceTypeEnum.ConnectionString)
			{
				this.dbConnectionString = this.componentSpec.ConfigurationSource;
			}
			else
			{
				this.dbConnectionString = System.IO.Path.GetFullPath(System.IO.Path.Combine(this.componentSpec.FullConfigurationPath, this.componentSpec.ConfigurationSource));
			}

			this.adoUtil	= AdoUtilities.GetAdoUtility(this.dbConnectionString);

			// A virtual call from the constructor: overrides run before the derived class's own
			// constructor body has run.
			collectionSchemas = GetCollectionSchemas();
		}

		/// <summary>
		/// Ado property
		/// </summary>
		public AdoUtilities Ado
		{
			get 
			{
				return adoUtil;
			}
		}

		/// <summary>
		/// Returns the version definition of the active system version
		/// </summary>
		/// <returns>IVersionDefinition</returns>
		public virtual IVersionDefinition GetCurrentVersionDefinition() 
		{
			if ( componentSvcs != null )
				return this.componentSvcs.CurrentVersion;
			return null;
		}

		/// <summary>
		/// Returns the update version definition
		/// </summary>
		/// <returns>IVersionDefinition</returns>
		public virtual IVersionDefinition GetUpdateVersionDefinition() 
		{
			return GetCurrentVersionDefinition();
		}

		/// <summary>
		/// IsReadOnly property
		/// </summary>
		public override bool IsReadOnly
		{
			get { return false; }
		}

		/// <summary>
		/// HasDataChanged property
		/// </summary>
		public override bool HasDataChanged
		{
			get
			{
				bool result = false;

				// The marker is captured before taking the lock; if another thread has moved it in
				// the meantime, that thread already found a change and the database is not queried
				// again.
				int currentMarker = staleDataMarkerVar;
				lock (this.dbCheckInfo)
				{
					if (staleDataMarkerVar == currentMarker)
					{
						// An empty cache means this is the first check, so every table is read to
						// record a baseline and the result is true.
						bool first = (this.dbCheckInfo.Count == 0);
						string tableName;
						RdbmsTableDefinitions rtd;
						IDbConnection dbConn = null;
						CollectionSchema[] cs = GetCollectionSchemas();
						try
						{
							dbConn = this.adoUtil.OpenDbConnection();

							IDbCommand dbCommand = dbConn.CreateCommand();

							for (int i=0; i<cs.Length; i++)
							{
								rtd = cs[i].TableDefinitions;
								if (rtd != null &&
									rtd.TimespanTable	 != null)
								{
									tableName = rtd.TimespanTable.Name;
									if (!string.IsNullOrEmpty(tableName))
									{
										// The table name comes from the schema definitions and is
										// put straight into the SQL text; it is not passed as a
										// parameter.
										dbCommand.CommandText = string.Format("select max(LastChangedDateTime) LastChangedDateTime, count(*) Records from {0}",tableName );

										IDataReader dataReader = dbCommand.ExecuteReader();

										if (dataReader.Read())
										{
											DateTime msdt = DateTime.MinValue;
											int msRecords = adoUtil.ReadInt32(dataReader, 1);
											// For an empty table max() gives NULL, so the date
											// stays MinValue and only the row count is stored.
											if (msRecords > 0)
											{
												msdt = adoUtil.ReadDateTime(dataReader, 0);
											}

											if (!dbCheckInfo.Contains(tableName))
											{
												dbCheckInfo.Add(tableName, new object[]{msdt, msRecords});
												result = true;
											}
											else
											{
												object[] mrInfo= (object[])dbCheckInfo[tableName];
												// A change in either the latest timestamp or the row
												// count counts as changed, so deletes that leave the
												// maximum date alone are still noticed.
												if ((DateTime)mrInfo[0] != msdt ||
													(int)mrInfo[1] != msRecords)
												{
													result = true;
													mrInfo[0] = msdt;
													mrInfo[1] = msRecords;
												}
											}

											dataReader.Close();
											dataReader.Dispose();
										}
									}
								}
								else
								{
									// A schema with no timespan table cannot be checked, so it is
									// always reported as changed.
									result = true;	// need to check eveything in this case!
								}

								// On first load every table is read to record its initial state
								if (!first && result)
									break;
							}
						}
						finally 
						{
							if  (dbConn != null)
							{
								dbConn.Close();
								dbConn.Dispose();
							}
						}

						if (result)
						{
							// Moving the marker tells repositories filled earlier that their data
							// is stale.
							System.Threading.Interlocked.Increment(ref staleDataMarkerVar);
						}

					}
					else
					{
						result = true;
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Fills a specified repository with repository items underlying the data source.
		/// The data source is determined based on the specified repository, selection criteria, and adapter type.
		/// Fill is the same as Refresh if parameter query = null.
		/// </summary>
		/// <param name="query">Query to determine which items to fill</param>
		/// <param name="repositorySource">source repository to fill from, can be null</param>
		/// <param name="repositoryTarget">target repository to fill into</param>
		public override void Fill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			// Locking on this instance serializes Fill, Update and VerifyAccess on the same
			// adapter.
			lock (this)
			{
				CollectionLoader[] collLoader = GetCollectionLoaders(GetCurrentVersionDefinition(), collectionSchemas);

				if (PreFill(query, repositorySource, repositoryTarget))
				{
					((RepositoryBase)repositoryTarget).StaleDataMarker = this.staleDataMarkerVar;

					foreach (CollectionLoader loader in collLoader) 
					{
						if (loader.PreFill(query, repositorySource, repositoryTarget))
							loader.FillCollection(query, repositorySource, repositoryTarget);
					}
				}
				// PostFill runs even when PreFill skipped the fill.
				PostFill(query, repositorySource, repositoryTarget);
			}
		}

		/// <summary>
		/// Verifies that the current security context can perform the specified operations on this repository.
		/// </summary>
		/// <param name="repositoryController">Controller that holds the updates being made in the repository to verify</param>
		/// <param name="repository">Repository to verify</param>
		/// <param name="auditFlag">Flag to determine if audit is needed</param>
		/// <returns>void</returns>
		public override void VerifyAccess(IRepositoryController repositoryController, IRepository[] repository, bool auditFlag)
		{
			lock (this)
			{
				bool Add = false;
				bool Modify = false;
				bool Delete = false;

				Exception ex = null;
				// The controller must implement IAccessControl, otherwise this cast throws.
				IAccessControl accessControl = (IAccessControl)repositoryController;

				//Multiple repositories
				for (int k = 0; k < repository.Length; k++)
				{
			
					//Reinitialize the accesscheck permissions
					Add = false;
					// Permission flags are reset for each repository, so each one is checked again
					// at most once per kind of change.
					Modify = false;
					Delete = false;

					//Go into pending changes list of every repository
					IRepositoryChange[] changes = repository[k].PendingChanges;

					//Get all pending changes
					foreach (IRepositoryChange change in changes)
					{
						//Not multiple calls to accesscheck
						if (!Add && change is IAddItem)
						{
							try
							{
								Add = accessControl.AccessCheck(repositoryController, StandardPermissionEnum.Add, auditFlag);
							}
							catch (Exception e)
							{
								// An exception from the check counts as a denial and is kept as
								// the inner exception.
								ex = e;
							}
							if (!Add || ex != null)
							{
								throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "VerifyAccess", new AccessDeniedException(repositoryController.GetType().Name,
									StandardPermissionEnum.Add.ToString(),
									System.Security.Principal.WindowsIdentity.GetCurrent().Name, "", ex));
							}
						}
						else if (!Modify && change is IModifyItemAt)
						{
							try
							{
								Modify = accessControl.AccessCheck(repositoryController, StandardPermissionEnum.Write, auditFlag);
							}
							catch (Exception e)
							{
								ex = e;
							}
							if (!Modify || ex != null)
							{
								throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "VerifyAccess", new AccessDeniedException(repositoryController.GetType().Name,
									StandardPermissionEnum.Write.ToString(),
									System.Security.Principal.WindowsIdentity.GetCurrent().Name, "", ex));
							}
						}
						else if (!Delete && change is IDeleteItemAt)
						{
							try
							{
								Delete = accessControl.AccessCheck(repositoryController, StandardPermissionEnum.Delete, auditFlag);
							}
							catch (Exception e)
							{
								ex = e;
							}
							if (!Delete || ex != null)
							{
								throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, null, "VerifyAccess", new AccessDeniedException(repositoryController.GetType().Name,
									StandardPermissionEnum.Delete.ToString(),
									System.Security.Principal.WindowsIdentity.GetCurrent().Name, "", ex));
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Touches the numeric columns (version number, last changed date).  Needed when
		/// some child record is modified.
		/// </summary>
		public override void MarkModified(IRepository repo, List<int[]> idenList, List<object[]> auditElems)
		{
			IDbConnection dbConnection = null;
			try
			{
				// The connection is closed in the finally block; the change log is updated only when
				// change logging is enabled.
				dbConnection = this.adoUtil.OpenDbConnection();

				RdbmsUpdateController rdbmsController = new RdbmsUpdateController(this.adoUtil, dbConnection, new RdbmsTableDefinitions());
				ItemChangeLogEnable changeLogMode = repo.ChangeLogEnableMode;
				if (changeLogMode != ItemChangeLogEnable.Disabled)
				{
					IUniqueIDGenerator uniqueIDGenForRepItems = ((RepositoryBase)repo).GetUniqueIDGenerator(typeof(IItemChangeLogEntry));
					rdbmsController.UpdateChangeLog(uniqueIDGenForRepItems, idenList, auditElems);
				}
			}
			catch (Exception exp)
			{
				// Any failure, including a failed connection, is raised as a
				// TransactionAbortedException.
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "RepositoryAdapterRDBMS" , "MarkModified",
					new TransactionAbortedException(
					string.Format("Caught an exception while doing mark-modified operation. Err: {0}", exp.Message), exp));
			}
			finally
			{
				if (dbConnection != null)
				{
					dbConnection.Close();
					dbConnection.Dispose();
				}
			}
		}

		/// <summary>
		/// Updates the underlying data sources based on the repository items in the specified repository
		/// and according to the behavior implemented by that specific adapter.
		/// </summary>
		/// <param name="repository">Repositories to update in the adapter</param>
		/// <returns>True if successful</returns>
		public override bool Update(IRepository[] repository)
		{
			// The version is read before taking the lock, so concurrent updates may use versions
			// read at different times.
			IVersionDefinition updateVersion = this.GetUpdateVersionDefinition();
			lock (this)
			{
				AdapterTransactionController transAdapter = new AdapterTransactionController();
				// A newly constructed object is never null, so this method always returns true or
				// throws.
				if (transAdapter != null)
				{
					transAdapter.Update(this, repository, updateVersion);
					return true;
				}
				else 
				{
					return false;
				}
			}
		}


		/// <summary>
		/// This method is same as the Update() except that it is called by AdapterTransactionController.
		/// The reason for this is to handle the Transaction on the adapter side
		/// </summary>
		/// <param name="dbConnection">db connection</param>
		/// <param name="repository">ire pository</param>
		/// <param name="updateVersion">update version</param>
		public virtual void internalUpdate(IDbConnection dbConnection, IRepository[] repository, IVersionDefinition updateVersion)
		{
			if (dbConnection != null) 
			{
				foreach (IRepository rep in repository) 
				{
					// Loaders are created again for each repository, and every loader sees every
					// repository.
					CollectionLoader[] cl = GetCollectionLoaders(
						updateVersion, collectionSchemas);
					foreach (CollectionLoader c in cl)
					{
						c.Update(dbConnection, rep);
					}
				}
			} 
			else 
			{
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "internalUpdate", new InvalidOperationException(
					"RepositoryAdapterRDBMS.Update: ADO.NET Connection Open Failed."));
			}
		}


		/// <summary>
		/// Returns an array of items that have changed since the query was run using the query
		/// </summary>
		/// <param name="query">query to determine what changed</param>
		/// <returns>An array of 'IChangedItem'</returns>
		public IChangedItem[] FindChangedItems(IChangedItemQuery query)
		{
			if (query == null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, "RepositoryAdapterRDBMS", "FindChangedItems", new ArgumentException("The 'IChangedItemQuery' argument is required.", "query"));

			Hashtable loaderSelection = new Hashtable();
			ArrayList items = new ArrayList();

			CollectionLoader[] allLoaders = GetCollectionLoaders(GetCurrentVersionDefinition(), collectionSchemas);

			// If query is limiting its scope in some way, only target particular loaders
			if (query.ItemTypes.Length > 0 || query.Categories.Length > 0 || query.ItemQueries.Length > 0)
			{
				// Check for loaders corresponding to the specified item types
				if (query.ItemTypes.Length > 0)
				{
					// Check each type
					foreach (Type type in query.ItemTypes)
					{
						// Loop over available loaders
						foreach (CollectionLoader loader in allLoaders)
						{
							// Loaders are unique by runtime type, so two loaders of the same class
							// count as one.
							if (!loaderSelection.Contains(loader.GetType()) && loader.CanLoadObjectType(type))
								loaderSelection.Add(loader.GetType(), loader);
						}
					}
				}

				// Only bother looking at categories if we still have other loaders to check for
				if (loaderSelection.Count < allLoaders.Length)
				{
					// Check for loaders corresponding to the specified categories
					foreach (ICategory category in query.Categories)
					{
						// Loop over availables loaders
						foreach (CollectionLoader loader in allLoaders)
						{
							if (!loaderSelection.Contains(loader.GetType()) && loader.CanLoadObjectType(category.CategorizedType))
								loaderSelection.Add(loader.GetType(), loader);
						}
					}
				}

				// Only bother looking at item queries if we still have other loaders to check for
				if (loaderSelection.Count < allLoaders.Length)
				{
					// Check for loaders corresponding to the specified item queries
					foreach (ITypeQualifiedQuery itemQuery in query.ItemQueries)
					{
						// Loop over availables loaders
						foreach (CollectionLoader loader in allLoaders)
						{
							if (!loaderSelection.Contains(loader.GetType()) && loader.CanLoadObjectType(itemQuery.ItemType))
								loaderSelection.Add(loader.GetType(), loader);
						}
					}
				}
			}
			else
			{
				// None of the three were specified, so add all loaders
				foreach (CollectionLoader loader in allLoaders)
				{
					loaderSelection.Add(loader.GetType(), loader);
				}
			}

			// Only ask the loaders if we've got some loaders
			if (loaderSelection.Count > 0)
			{
				foreach (CollectionLoader loader in loaderSelection.Values)
				{
					loader.FindChangedItems(query, items);
				}
			}

			// Results come in Hashtable enumeration order, not in loader order.
			return (IChangedItem[])items.ToArray(typeof(IChangedItem));
		}


		/// <summary>
		/// CanReturnLatestModifyDate read-only property
		/// </summary>
		public override bool CanReturnLatestModifyDate
		{
			get { return true; }
		}

		/// <summary>
		/// Get latest Modify time stamp, using the merged timespan table
		/// </summary>
		/// <param name="dbConn">database connection object</param>
		/// <param name="tableName">merged timespan table name</param>
		/// <returns>latest modified time</returns>
		private DateTime GetLatestModifyTime(IDbConnection dbConn, string tableName)
		{
			DateTime result = DateTime.MinValue;
			IDbCommand dbComm = dbConn.CreateCommand();
			dbComm.CommandText = string.Format("select max(LastChangedDateTime) from {0}", tableName);
			object retValue = dbComm.ExecuteScalar();
			// max() on an empty table returns DBNull, which leaves the result at MinValue.
			if (retValue is DateTime)
				result = (DateTime)retValue;
			return result;
		}

		/// <summary>
		/// Modify time based on item type
		/// </summary>
		/// <param name="itemType">Item type</param>
		/// <returns>latest modified time</returns>
		public override DateTime LatestModifyDate(Type itemType)
		{
			System.Data.IDbConnection dbConn = null;
			DateTime result = DateTime.MinValue;
			try
			{
				dbConn = this.adoUtil.OpenDbConnection();
				foreach(CollectionLoader loader in GetCollectionLoaders(GetUpdateVersionDefinition(), collectionSchemas))
				{
					CollectionSchema schema = loader.CollectionSchema;
					if (schema != null)
					{
						// A null itemType means the latest date across all loaders.
						if (itemType == null || loader.ItemType == itemType)
						{
							ObjectTableDefinition timespanTabelDef = schema.TableDefinitions.TimespanTable;
							if (timespanTabelDef != null && !string.IsNullOrEmpty(timespanTabelDef.Name))
							{
								DateTime itemModifyTime = GetLatestModifyTime(dbConn, timespanTabelDef.Name);
								if (itemModifyTime > result)
									result = itemModifyTime;
							}
						}
					}
				}
			}
			finally
			{
				// Only closed, not disposed, unlike the connection in HasDataChanged.
				if (dbConn != null)
					dbConn.Close();
			}
			return result;
		}
	}
}
