using System;
using System.Data;

using log4net;

using IsolationLevel = System.Data.IsolationLevel;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Wrapper class for IDbConnection.
	/// </summary>
	public class BelrelioDbConnection : IDbConnection
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(BelrelioDbConnection));

		/// <summary>
		/// parentTransaction belongs to the caller and is never committed here. dbTransaction is
		/// the local transaction this wrapper starts itself.
		/// </summary>
		private IDbTransaction parentTransaction;
		private IDbTransaction dbTransaction;
		private readonly IDbConnection dbConnection;
		/// <summary>
		/// The three-argument constructor overrides this; the single-argument one leaves it true.
		/// </summary>
		private readonly bool allowClose = true;
		/// <summary>
		/// BelrelioDbConnection constructor.
		/// </summary>
		/// <param name="parentTransaction">A parent transaction method that this connection participates in, or null
		/// if no parent transaction exists.</param>
		/// <param name="dbConnection">IDbConnection instance being wrapped.</param>
		/// <param name="allowClose">Whether Close and Dispose act on the wrapped connection.</param>
		public BelrelioDbConnection(IDbTransaction parentTransaction, IDbConnection dbConnection, bool allowClose)
		{
			if(dbConnection==null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "BelrelioDbConnection", "Constructor", new ArgumentException("dbConnection argument can not be null", "dbConnection"));
			this.parentTransaction=parentTransaction;
			this.dbConnection=dbConnection;
			// When allowClose is false, Close and Dispose leave the wrapped connection and the
			// local transaction untouched.
			this.allowClose = allowClose;
		}

		/// <summary>
		/// BelrelioDbConnection constructor without a parent transaction.
		/// </summary>
		/// <param name="dbConnection">IDbConnection instance being wrapped.</param>
		public BelrelioDbConnection(IDbConnection dbConnection)
		{
			if(dbConnection==null)
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "BelrelioDbConnection", "Constructor", new ArgumentException("dbConnection argument can not be null", "dbConnection"));
			this.dbConnection=dbConnection;
		}

		/// <summary>
		/// Wrapped IDbConnection accessor.
		/// </summary>
		public IDbConnection DbConnection { get { return this.dbConnection; } }

		/// <summary>
		/// Wrapper <c>IDbTransaction</c> accessor.
		/// </summary>
		public IDbTransaction DbTransaction { get { return (parentTransaction != null) ? parentTransaction : dbTransaction; } }

		/// <summary>
		/// Implementation to commit this Connection.
		/// </summary>
		public void Commit()
		{
			// Only the local transaction is committed. With a parent transaction this does
			// nothing, because the parent's owner commits it.
			if(this.dbTransaction != null)
			{
				this.dbTransaction.Commit();
			}
			this.dbTransaction=null;
		}

		/// <summary>
		/// Implementation to rollback this Connection.
		/// </summary>
		public void Rollback()
		{
			try
			{
				// Unlike Commit, this also rolls back the parent transaction and then forgets it.
				// Later commands from this wrapper run without a transaction.
				if(parentTransaction!=null)
				{
					LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "Rollback", "Rolling back Parent Transaction.", null);
					parentTransaction.Rollback();
					parentTransaction=null;
				}
				else if(dbTransaction!=null)
				{
					LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "Rollback", "Rolling back Local Transaction.", null);
					dbTransaction.Rollback();
					dbTransaction=null;
				}
			}
			catch(Exception e)
			{
				// Rollback failures are logged at Info and swallowed; callers never see them. If
				// the parent rollback throws, the parent reference is kept.
				LogHelper.Info(diagnosticLog, "BelrelioDbConnection", "Rollback", "Caught Exception while Rolling back Transaction. Err: {0}", new object[] { e.Message });
			}
			this.dbTransaction=null;
		}

		/// <summary>
		/// Implementation to begin a new transaction.
		/// </summary>
		/// <param name="il">IsolationLevel for the new Transaction.</param>
		/// <returns>Created IDbTransaction.</returns>
		public IDbTransaction BeginTransaction(IsolationLevel il)
		{
			if(parentTransaction==null)
			{
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "BeginTransaction", "Local scope Transaction being started with Isolation Level of '{0}'.", new object[] { il });
				// A second call replaces the stored local transaction. Only the latest one is used
				// by Commit, Rollback and CreateCommand.
				dbTransaction=dbConnection.BeginTransaction(il);
				return dbTransaction;
			}
			else if(parentTransaction.IsolationLevel==il)
			{
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "BeginTransaction", "Parent Transaction is being used.", null);
				return parentTransaction;
			}
			else
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Error, "BelrelioDbConnection", "BeginTransaction", new InvalidOperationException(string.Format("Parent Transaction Isolation Level of '{0}' does not match the requested Isolation Level of '{1}'.", parentTransaction.IsolationLevel, il)));
		}

		/// <summary>
		/// Implementation to execute a new transaction with the default IsoloationLevel.
		/// </summary>
		/// <returns>Created IDbTransaction.</returns>
		public IDbTransaction BeginTransaction()
		{
			if(parentTransaction==null)
			{
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "BeginTransaction", "Local scope Transaction being started with the default Isolation Level.", null);
				// With a parent transaction, this overload joins it whatever the parent's
				// isolation level is.
				dbTransaction=dbConnection.BeginTransaction(IsolationLevel.ReadCommitted);
				return dbTransaction;
			}
			else
			{	
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "BeginTransaction", "Parent Transaction is being used.", null);
				return parentTransaction;
			}
		}

		/// <summary>
		/// Implementation to change the current database.
		/// </summary>
		/// <param name="databaseName">Name of the new database to connect to.</param>
		public void ChangeDatabase(string databaseName)
		{
			// The local transaction reference is dropped without a commit or rollback. Open does
			// the same.
			this.dbTransaction=null;
			dbConnection.ChangeDatabase(databaseName);
		}

		/// <summary>
		/// Implementation to close the IDbConnection being wrapped.
		/// </summary>
		public void Close()
		{
			if (allowClose)
			{
				LogHelper.Debug(diagnosticLog, "BelrelioDbConnection", "Close", "Database Connection has been closed.", null);
				this.dbTransaction = null;
				dbConnection.Close();
			}
		}

		/// <summary>
		/// Implementation to get/set the connection string for the IDbConnection being wrapped.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return dbConnection.ConnectionString;
			}
			set
			{
				dbConnection.ConnectionString=value;
			}
		}

		/// <summary>
		/// Implementation of the connection timeout accessor.
		/// </summary>
		public int ConnectionTimeout
		{
			get
			{
				return dbConnection.ConnectionTimeout;
			}
		}

		/// <summary>
		/// Implementation to create a database command and associate it with this connection.
		/// </summary>
		/// <returns>Returns the newly created IDbCommand.</returns>
		public IDbCommand CreateCommand()
		{
			IDbCommand cmd = dbConnection.CreateCommand();
			// A command joins the parent transaction first, then the local one; with neither, it
			// runs without a transaction.
			if (parentTransaction!=null)
			{
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "CreateCommand", "DbCommand created and associated with parent Transaction.", null);
				cmd.Transaction=parentTransaction;
			}
			else if (dbTransaction!=null)
			{
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "CreateCommand", "DbCommand created and associated with local Transaction.", null);
				cmd.Transaction=dbTransaction;
			}
			else
			{
				LogHelper.Debug(diagnosticLog , "BelrelioDbConnection", "CreateCommand", "DbCommand created. No Transaction has been started.", null);
			}
			return cmd;
		}

		/// <summary>
		/// Implementation of the Database accessor.
		/// </summary>
		public string Database
		{
			get
			{
				return dbConnection.Database;
			}
		}

		/// <summary>
		/// Implementation to open the database connection.
		/// </summary>
		public void Open()
		{
			this.dbTransaction=null;
			dbConnection.Open();
		}

		/// <summary>
		/// Implementaiton to get the State for this database connection.
		/// </summary>
		public ConnectionState State
		{
			get
			{
				return dbConnection.State;
			}
		}

		/// <summary>
		/// Implementation to Dispose this connection.
		/// </summary>
		public void Dispose()
		{
			if(allowClose)
			{
				this.dbTransaction=null;
				dbConnection.Dispose();
			}
		}
	}
}
