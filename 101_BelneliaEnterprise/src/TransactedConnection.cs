using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Transactions;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise
{
    /// <summary>
    /// This class creates a transactionally non blocking wrapper around the database.
    /// It preserves the <see cref="TransactedConnection.TransactedOperation(VoidOperation)">TransactedOperation</see> interface
    /// to the transacted database connections.
    /// </summary>
    /// <remarks>
    /// The intent of the class is to allow code in BELRELIO to work the same both when being called under
    /// explicit transactions (created by ExecuteAction and ExeecuteActionAndCommit).
    /// but also when being called in a TransactionScope (under the control of Workflow).
    /// The operational mode is controlled by the app.config setting with the tag "Belnelia.Enterprise.TransactionMode".
    /// The two valid value for this element are "TransactionScope" and  "ExplicitTransactions".
    /// If no setting is found in app.config, this class will default to "ExplicitTransactions".
    /// If the app.config setting is set to "ExplicitTransactions" then any ADO or database operation that takes place is encapsulated in an explicit transaction.
    /// When the "TransactionScope" setting is in place, the database operations are encapsulated in TransactionScope objects.
    /// This dual behavior mechanism gives us the semantics of using TransactedConnection class either within or outside of Workflow.
    /// </remarks>
    public class TransactedConnection
    {
        // Default diagnostic log instance.
        static ILog diagnosticLog = LogManager.GetLogger(typeof(TransactedConnection));

        // Flag raised to have GetDbConnection create an outer transaction.
        static private bool outerTransactionRequired = false;

        // All access to these structures should always be through the dbLock synchronization point.
        public static BelrelioDbConnection OuterTransaction = null;
        /// <summary>
        /// Used only as the lock object for the static fields; nothing is ever queued. The lock,
        /// the flag and the outer transaction are static, so every instance and every thread in the
        /// process shares them.
        /// </summary>
        static private Queue dbLock = new Queue();

        /// <summary>
        /// Held as object so that null can mean "not yet resolved". Once assigned it is never
        /// reset, so the mode holds for the life of the process.
        /// </summary>
        static private object selectedTransactionMode = null;

        /// <summary>
        /// Fixes the mode once per process. This also throws when an earlier read of
        /// TransactionMode has already resolved the mode from app.config or the default, so it has
        /// to run before any operation reads the mode.
        /// </summary>
        public static void SetTransactionMode(BelrelioTransactionMode transactionMode)
        {
            lock (dbLock)
            {
                if (selectedTransactionMode == null)
                {
                    selectedTransactionMode = transactionMode;
                    LogHelper.Debug(diagnosticLog, nameof(TransactedConnection), nameof(SetTransactionMode), $"Transaction Mode is being set to '{transactionMode}'.");
                }
                else
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(SetTransactionMode),
                        new InvalidOperationException(String.Format("The Transaction Mode can not be changed once it set. The current mode is '{0}'.", selectedTransactionMode)));
                }                
            }
        }

        /// <summary>
        /// Resolves the mode on the first read and caches it in the static field. Later reads
        /// return the cached value, so a change to app.config after that has no effect.
        /// </summary>
        public BelrelioTransactionMode TransactionMode
        {
            get
            {
                lock (dbLock)
                {
                    if (selectedTransactionMode == null)
                    {
                        string message;
                        // A missing key and an empty value both fall through to
                        // ExplicitTransactions.
                        string transMode = ConfigurationManager.AppSettings.Get("Belnelia.Enterprise.TransactionMode");
                        if (!String.IsNullOrEmpty(transMode))
                        {
                            try
                            {
                                // Enum.Parse is called without ignoreCase, so the value must match
                                // the member name's case exactly; "transactionscope" fails. On
                                // failure nothing is cached, so every later read retries and
                                // throws again.
                                selectedTransactionMode = (BelrelioTransactionMode)Enum.Parse(typeof(BelrelioTransactionMode), transMode);
                                message = $"Transaction Mode set to '{selectedTransactionMode}' based on the configuration setting found in the 'app.config' file. ";
                            }
                            catch (Exception ex)
                            {
                                throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(SetTransactionMode),
                                    new InvalidCastException(String.Format("Invalid TransactionMode setting found in 'app.config' file. Expected '{0}' or '{1}'. Found '{2}'.",
                                        BelrelioTransactionMode.ExplicitTransactions, BelrelioTransactionMode.TransactionScope, transMode), ex));
                            }
                        }
                        else
                        {
                            message = $"Transaction Mode set to '{BelrelioTransactionMode.ExplicitTransactions}' which is the default setting used if not explicitly set or defined in the 'app.config' file.";
                            selectedTransactionMode = BelrelioTransactionMode.ExplicitTransactions;
                        }
                        LogHelper.Info(diagnosticLog, nameof(TransactedConnection), nameof(SetTransactionMode), message);
                    }
                    return (BelrelioTransactionMode)selectedTransactionMode;
                }
            }
        }

        /// <summary>
        /// Instances hold no state of their own; all of them read and write the same static fields.
        /// </summary>
        public TransactedConnection()
        {
        }

        /// <summary>
        /// This method is used to perform an operation that needs to be transacted, no exception.
        /// It is used like this:
        /// TransactedConnection.TransactedOperation(delegate() {UpdateDatabase(dataObject);});
        /// The delegate call can be a complex block of statements, or a simple method call.
        /// </summary>
        /// <param name="operation"></param>
        /// <exception cref="System.Transactions.TransactionAbortedException">Thrown when an exception
        /// is encountered while processing an operation.</exception>
        static public void TransactedOperation(VoidOperation operation)
        {
            // A throwaway instance is enough, since all transaction state is static.
            TransactedConnection tc = new TransactedConnection();
            tc.TransactedVoidOperation(operation);
        }

        /// <summary>
        /// Starts the shared outer transaction with the given isolation level. It acts only when
        /// the mode is ExplicitTransactions. The mode is read through TransactionMode, so it is
        /// resolved here if nothing has resolved it yet. In TransactionScope mode it
        /// does nothing. The transaction is begun while the lock is held.
        /// </summary>
        public void BeginOuterTransaction(IDbConnection dbConnection, System.Data.IsolationLevel il)
        {
            lock (dbLock)
            {           
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                    {
                        // Only one outer transaction may exist at a time; the current one must be
                        // ended with Commit or Rollback first.
                        if (OuterTransaction != null)
                    {
                        throw new InvalidOperationException("Transaction has already been started. Do a Commit or Rollback before starting a new Transaction");
                    }
                    OuterTransaction = new BelrelioDbConnection(dbConnection);
                    OuterTransaction.BeginTransaction(il);
                    if (diagnosticLog.IsInfoEnabled)
                    {
                        LogHelper.Info(diagnosticLog, nameof(TransactedConnection), nameof(BeginOuterTransaction),
                            "Outer Transaction has been started.");
                    }
                }
            }
            }
        }

        /// <summary>
        /// Same rules as the overload above, with no isolation level passed to BeginTransaction.
        /// </summary>
        public void BeginOuterTransaction(IDbConnection dbConnection)
        {
            lock (dbLock)
            {
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                    {
                        if (OuterTransaction != null)
                    {
                        throw new InvalidOperationException("Transaction has already been started. Do a Commit or Rollback before starting a new Transaction");
                    }
                    OuterTransaction = new BelrelioDbConnection(dbConnection);
                    OuterTransaction.BeginTransaction();
                    if (diagnosticLog.IsInfoEnabled)
                    {
                        LogHelper.Info(diagnosticLog, nameof(TransactedConnection), nameof(BeginOuterTransaction),
                            "Outer Transaction has been started.");
                    }
                }
            }
            }
        }

        /// <summary>
        /// Ends the shared outer transaction, whichever thread or instance began it. With none
        /// pending this does nothing.
        /// </summary>
        public void Commit()
        {
            lock (dbLock)
            {
                // Setting this to NULL has to be done before we commit.
                BelrelioDbConnection TempOuterTransaction = OuterTransaction;
                // Because the field is cleared first, a Commit that throws still leaves no outer
                // transaction behind. A new one can then be begun, and a following Rollback finds
                // nothing to undo.
                OuterTransaction = null;
                if (TempOuterTransaction != null)
                {
                TempOuterTransaction.Commit();
            }
        }
        }


        public void Rollback()
        {
            lock (dbLock)
            {
                BelrelioDbConnection TempOuterTransaction = OuterTransaction;
                // Cleared before rolling back for the same reason as in Commit: a failing Rollback
                // must not leave a stale outer transaction in place.
                OuterTransaction = null;
                if (TempOuterTransaction != null)
                {
                    TempOuterTransaction.Rollback();
                }
            }
        }

        /// <summary>
        /// Checks to see if an OuterTransaction already exists. It then populates an BelrelioDbConnection
        /// and returns its to the caller.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>The Belrelio<see cref="BelrelioDbConnection"/></returns>
        public BelrelioDbConnection GetDbConnection(string connectionString)
        {
            AdoUtilities adoUtil = AdoUtilities.GetAdoUtility(connectionString);
            IDbConnection dbConnection = adoUtil.OpenDbConnection();
            return GetOpenedDbConnection(dbConnection);
        }

        public BelrelioDbConnection GetDbConnection(AdoUtilities adoUtil)
        {
            IDbConnection dbConnection = adoUtil.OpenDbConnection();
            return GetOpenedDbConnection(dbConnection);
        }

        private BelrelioDbConnection GetOpenedDbConnection(IDbConnection dbConnection)
        {
            BelrelioDbConnection result = null;
            try
            {
                result = GetDbConnection(dbConnection);
            }
            finally
            {
                // A connection opened here but not used by the result is released.
                if (result == null || !ReferenceEquals(result.DbConnection, dbConnection))
                {
                    dbConnection.Close();
                    dbConnection.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Picks the connection and transaction for one operation. With an outer transaction
        /// pending, its connection and transaction are returned and the given connection is only
        /// checked against it. With none pending but outerTransactionRequired set, the given
        /// connection becomes the new outer transaction. Otherwise the given connection is wrapped
        /// with no transaction.
        /// </summary>
        public BelrelioDbConnection GetDbConnection(IDbConnection dbConnection)
        {
            string msg = null;

            IDbConnection refCon = dbConnection;

            lock (dbLock)
            {
                bool localScopeOnly = true;
                IDbTransaction trans = null;

                // Determine if there is a current outer transaction.
                // If so the OuterTransaction is used. 
                if (OuterTransaction != null)
                {
                    trans = OuterTransaction.DbTransaction;
                    refCon = OuterTransaction.DbConnection;
                    localScopeOnly = false;
                    if (diagnosticLog.IsInfoEnabled)
                    {
                        msg = String.Format("Outer Transaction Database Connection is being used.");
                    }
                }
                // If an outer transaction is required, create a transaction based
                // on the provide database connection.
                else if (outerTransactionRequired == true)
                {
                    // The outer transaction is started lazily, on the first connection request
                    // inside the outermost TransactedVoidOperation. If the operation never asks
                    // for a connection, no outer transaction is begun and the later Commit does
                    // nothing.
                    OuterTransaction = new BelrelioDbConnection(refCon);

                    trans = OuterTransaction.BeginTransaction();
                    localScopeOnly = false;
                    if (diagnosticLog.IsInfoEnabled)
                    {
                        msg = String.Format("Outer Transaction is being started using provided Database Connection.");
                    }
                }
                else
                {
                    if (diagnosticLog.IsInfoEnabled)
                    {
                        msg = String.Format("Provided Database Connection is being used. Local scope transaction will be used.");
                    }
                }

                // Only the existing-outer-transaction case can fail here, because in the other two
                // cases refCon is dbConnection itself. The comparison is exact and case-sensitive,
                // so two strings that name the same database but are spelled differently are
                // refused.
                if (!dbConnection.ConnectionString.Equals(refCon.ConnectionString))
                {
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(GetDbConnection),
                        new InvalidOperationException(String.Format("Database connection '{0}' does not match the current Outer Transaction database connection '{1}'.",
                            dbConnection.ConnectionString, refCon.ConnectionString)));
                }

                LogHelper.Debug(diagnosticLog, nameof(TransactedConnection), nameof(GetDbConnection), msg);
                // localScopeOnly is false whenever trans belongs to the outer transaction, and
                // true only when no transaction was taken.
                return new BelrelioDbConnection(trans, refCon, localScopeOnly);
            }
        }

        /// <summary>
        /// Routine for forcing updates to be executed within a transaction.
        /// </summary>
        /// <param name="operation">This must be a delgate to a method making calles to the RDB and not calling commit explicitly</param>
        /// <param name="timeout">The timeout used for the transaction scope.</param>
        static public void TransactedOperation(VoidOperation operation, TimeSpan timeout)
        {
            TransactedConnection tc = new TransactedConnection();
            tc.TransactedVoidOperation(operation, timeout);
        }

        /// <summary>
        /// Only opens the connection. No transaction is begun and the outer transaction is not
        /// consulted.
        /// </summary>
        public IDbConnection OpenTransactedConnection(string connectionString)
        {
            AdoUtilities ado = AdoUtilities.GetAdoUtility(connectionString);
            return ado.OpenDbConnection();
        }

        /// <summary>
        /// This method is used to execute a SQL statement in a transacted way on an open database connection.
        /// </summary>
        /// <remarks>
        /// When TransactionMode is ExplicitTransactions, an existing outer transaction is used if there is one,
        /// otherwise a local scope transaction on the provided database connection.
        /// </remarks>
        /// <param name="dbConnection"></param>
        /// <param name="sqlStatement"></param>
        /// <returns></returns>
        public object ExecuteScalar(IDbConnection dbConnection, string sqlStatement)
        {
            object returnValue;

            // Determine if caller has an existing explicit outer transaction.
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                BelrelioDbConnection dbConnect = null;

                // This will use an existing outer transaction, if one exists for this conext.
                dbConnect = GetDbConnection(dbConnection);

                try
                {
                    dbConnect.BeginTransaction();

                    IDbCommand command = dbConnect.DbConnection.CreateCommand();
                    command.Transaction = dbConnect.DbTransaction;
                    command.CommandText = sqlStatement;

                    returnValue = command.ExecuteScalar();

                    // Might be redundant if an outer transaction was used.
                    dbConnect.Commit();
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Might be redundant if an outer transaction was used.
                        if (dbConnect != null)
                        {
                            dbConnect.Rollback();
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }

                    // Errors here are wrapped in InvalidOperationException with the SQL text in
                    // the message, not in TransactionAbortedException as in the other operations.
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(ExecuteScalar), new InvalidOperationException(
                        String.Format("Caught exception executing '{0}'. Error: {1}.", sqlStatement, ex.Message),
                        ex));
                }
                finally
                {
                    // Might be redundant if an outer transaction was used.
                    if (dbConnect != null)
                    {
                        dbConnect.Close();
                        dbConnect.Dispose();
                    }
                }
            }
            else
            {
                // Required joins an ambient transaction if one exists, and otherwise starts one.
                // Leaving the using block without Complete rolls it back.
                using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required))
                {
                    try
                    {
                        IDbCommand command = dbConnection.CreateCommand();
                        command.CommandText = sqlStatement;

                        returnValue = command.ExecuteScalar();
                        transactionScope.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(ExecuteScalar), new InvalidOperationException(
                            String.Format("Caught exception executing '{0}'. Error: {1}.", sqlStatement, ex.Message),
                            ex));
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The outermost call in the process owns the outer transaction: it raises
        /// outerTransactionRequired and commits at the end. Any call made while the flag is up, on
        /// this thread or another, runs inside that same transaction and leaves committing to the
        /// owner.
        /// </summary>
        public void TransactedVoidOperation(VoidOperation operation)
        {
            // Flag initially set to false in case an outer transaction is
            // already pending or ExplicitTransactions mode is not configured.
            bool commitRequired = false;

            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions) // Explicit transactions mode.
            {
                lock (dbLock)
                {
                    // If an outer transaction is not already pending,
                    // flag to request the creation of an outer
                    // transaction when getting a database connection.
                    if (outerTransactionRequired == false) 
                    {
                        outerTransactionRequired = true;

                        // Flag commit to commit outer transaction if one was created.
                        commitRequired = true;
                    }
                }

                try
                {
                    operation.Invoke();

                    // If an outer transaction was created, commit it.
                    // Otherwise, wait for the caller to call commit as part of how transacted
                    // connection is used.
                    if (commitRequired) 
                    {
                        lock (dbLock)
                        {
                            // Cleared before Commit so that no GetDbConnection call after this
                            // point starts a new outer transaction. If Commit throws,
                            // OuterTransaction is already null, so the Rollback in the catch has
                            // nothing to undo.
                            outerTransactionRequired = false;
                        }
                        Commit();
                    }
                }
                catch (Exception ex)
                {
                    lock (dbLock)
                    {
                        // Any failure lowers the flag and rolls back the whole outer transaction,
                        // even in a nested call that did not raise the flag. Work the enclosing
                        // operation did before the failure is therefore undone as well.
                        outerTransactionRequired = false;
                    }
                    try
                    {
                        // This might be redundant, as the callee could catch
                        // the exception and rollback the outer transaction, or
                        // these exception might take place after the call to
                        // commit succeeds.
                        Rollback();
                    }
                    catch
                    {
                        // Do Nothing.
                    }

                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(TransactedVoidOperation),
                        new InvalidOperationException(String.Format("Caught exception during call to \"{0}\". Any database transaction involved has been rolled back.",
                            operation.Method.Name), ex));
                }
            }
            else // Default or TransactionScope mode.
            {
                // Required joins an enclosing scope if there is one. Disposing without Complete
                // rolls back; when this scope is nested, that aborts the shared transaction, and
                // the enclosing scope then fails when it is disposed.
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required))
                {
                    try
                    {
                        operation.Invoke();
                        tsc.Complete();
                    }
                    catch (Exception ex)
                    {
                        // Throwing an exception to cause the transaction to the aborted
                        throw new TransactionAbortedException(String.Format("{0}", ex.Message), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the overload above. The timeout is used only by the TransactionScope branch and
        /// is ignored in ExplicitTransactions mode.
        /// </summary>
        public void TransactedVoidOperation(VoidOperation operation, TimeSpan timeout)
        {
            // Flag initially set to false in case an outer transaction is
            // already pending or ExplicitTransactions mode disabled.
            bool commitRequired = false;
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions) //mixed mode transactions to allow for commit/rollback
            {
                lock (dbLock)
                {
                    // If an outer transaction is not already pending,
                    // flag to request the creation of an outer
                    // transaction when getting a database connection.
                    if (outerTransactionRequired == false) 
                    {
                        outerTransactionRequired = true;

                        // Flag commit to commit outer transaction if one was created.
                        commitRequired = true;
                    }
                }

                try
                {
                    operation.Invoke();

                    // If an outer transaction was created, commit it.
                    // Otherwise, wait for the caller to call commit as part of how transacted
                    // connection is used.
                    if (commitRequired) 
                    {
                        lock (dbLock)
                        {
                            outerTransactionRequired = false;
                        }
                        Commit();
                    }
                }
                catch (Exception ex)
                {
                    lock (dbLock)
                    {
                        outerTransactionRequired = false;
                    }
                    try
                    {
                        // This might be redundant, as the callee could catch
                        // the exception and rollback the outer transaction, or
                        // these exception might take place after the call to
                        // commit succeeds.
                        Rollback();
                    }
                    catch
                    {
                        // Do Nothing.
                    }

                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "TransactedVoidOperation (timeout)", new InvalidOperationException(
                        String.Format("Caught exception during call to \"{0}\". Any database transaction involved has been rolled back.",
                            operation.Method.Name), ex));
                }
            }
            else
            {
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required, timeout))
                {
                    try
                    {
                        operation.Invoke();
                        tsc.Complete();
                    }
                    catch (Exception ex)
                    {
                        // Throwing an exception to cause the transaction to the aborted
                        throw new TransactionAbortedException(String.Format("{0}", ex.Message), ex);
                    }
                }
            }
        }
        #region Transacted Operations

        public void TransactedOperation(string connectionString, ProcessDbOperations operation)
        {
            AdoUtilities ado = AdoUtilities.GetAdoUtility(connectionString);
            TransactedOperation(ado, operation);
        }

        /// <summary>
        /// Runs operation inside one transaction. In ExplicitTransactions mode the connection comes
        /// from GetDbConnection, so a pending outer transaction is joined. In TransactionScope mode
        /// a new connection is opened inside a Required scope. In both modes a failure is rethrown
        /// as TransactionAbortedException.
        /// </summary>
        public void TransactedOperation(AdoUtilities ado, ProcessDbOperations operation)
        {
            // Determine if caller has an existing explicit outer transaction.
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                BelrelioDbConnection dbConnect = null;

                // This will use an existing outer transaction, if one exists for this conext.
                dbConnect = GetDbConnection(ado);

                try
                {
                    dbConnect.BeginTransaction();

                    operation.Invoke(dbConnect);
                    dbConnect.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback any transaction opened by this method.
                    try
                    {
                        // Might be redundant if an outer transaction was used.
                        if (dbConnect != null)
                        {
                            dbConnect.Rollback();
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }

                    // The numeric suffixes in the logged method names tell the explicit branch and
                    // the scope branch apart in the log.
                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "TransactedOperation1", new TransactionAbortedException(
                        String.Format("{0}", ex.Message),
                        ex));
                }
                finally
                {
                    if (dbConnect != null)
                    {
                        dbConnect.Close();
                        dbConnect.Dispose();
                    }
                }
            }
            else // Transaction scope mode.
            {
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required))
                {
                    // Opened after the scope is created, so that a provider that enlists
                    // automatically joins the ambient transaction.
                    IDbConnection refCon = ado.OpenDbConnection();
                    try
                    {
                        operation.Invoke(refCon);
                        tsc.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "TransactedOperation2", new TransactionAbortedException(
                            String.Format("{0}", ex.Message),
                            ex));
                    }
                    finally
                    {
                        // Closed in finally, before the scope is disposed, on both success and
                        // failure.
                        refCon.Close();
                        refCon.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// Like TransactedOperation but returns the delegate's result; argList is handed to the
        /// delegate unchanged. In ExplicitTransactions mode the result is returned only after
        /// Commit has returned.
        /// </summary>
        public object TransactedOperationWithResults(string connectionString, ProcessDbOperationsWithResults operation, params object[] argList)
        {
            object retVal = null;

            AdoUtilities adoUtil = AdoUtilities.GetAdoUtility(connectionString);

            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                BelrelioDbConnection dbConnect = null;

                dbConnect = GetDbConnection(adoUtil);
                try
                {
                    dbConnect.BeginTransaction();
                    retVal = operation.Invoke(dbConnect, argList);

                    dbConnect.Commit();
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Might be redundant if an outer transaction was used.
                        if (dbConnect != null)
                        {
                            dbConnect.Rollback();
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }

                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "TransactedOperationWithResults1", new TransactionAbortedException(
                        String.Format("{0}", ex.Message),
                        ex));
                }
                finally
                {
                    if (dbConnect != null)
                    {
                        dbConnect.Close();
                        dbConnect.Dispose();
                    }
                }
            }
            else
            {
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required))
                {
                    IDbConnection refCon = adoUtil.OpenDbConnection();
                    try
                    {
                        retVal = operation.Invoke(refCon, argList);
                        tsc.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "TransactedOperationWithResults2", new TransactionAbortedException(
                            String.Format("{0}", ex.Message),
                            ex));
                    }
                    finally
                    {
                        refCon.Close();
                        refCon.Dispose();
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// This function takes an open ADOUtilities and performs the database operation in transacted manner
        /// according to the BELRELIO transaction mode.  It automatically rolls back the transaction that it manages
        /// in case of an error.  If an exception occurs within the operation delegate, it is rethrown by this
        /// function indicating that the transaction was not successfully completed.
        /// </summary>
        /// <param name="ado">Open ADOUtilities object.</param>
        /// <param name="operation">Delegate to perform database operation.</param>
        /// <param name="argList">The parameters for these operations can be passed in as the final arguments.</param>
        /// <returns>Object representing the database results.</returns>
        public object TransactedOperationWithResults(AdoUtilities ado, ProcessDbOperationsWithResults operation, params object[] argList)
        {
            // ReadCommitted takes effect only in ExplicitTransactions mode.
            return TransactedOperationWithResults(ado, operation, System.Data.IsolationLevel.ReadCommitted, argList);
        }
        /// <summary>
        /// isolationLevel affects only the explicit branch. The scope branch creates its
        /// TransactionScope without it, so TransactionScope's default isolation applies.
        /// </summary>
        public object TransactedOperationWithResults(AdoUtilities ado, ProcessDbOperationsWithResults operation, System.Data.IsolationLevel isolationLevel, params object[] argList)
        {
            object retVal = null;

            // Determine if caller has an existing explicit outer transaction.
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                BelrelioDbConnection dbConnect = null;

                // This will use an existing outer transaction, if one exists for this conext.
                dbConnect = GetDbConnection(ado);

                try
                {
                    dbConnect.BeginTransaction(isolationLevel);

                    retVal = operation.Invoke(dbConnect, argList);

                    // Might be redundant if an outer transaction was used.
                    dbConnect.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback any transaction opened by this method.
                    try
                    {
                        // Might be redundant if an outer transaction was used.
                        if (dbConnect != null)
                        {
                            dbConnect.Rollback();
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }

                    // Unlike the other overloads, the explicit branch rethrows the original
                    // exception without wrapping it in TransactionAbortedException and without
                    // logging it.
                    throw ex;
                }
                finally
                {
                    // Might be redundant if an outer transaction was used.
                    if (dbConnect != null)
                    {
                        dbConnect.Close();
                        dbConnect.Dispose();
                    }
                }
            }
            else
            {
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required))
                {
                    IDbConnection refCon = ado.OpenDbConnection();
                    try
                    {
                        retVal = operation.Invoke(refCon, argList);
                        tsc.Complete();
                    }
                    catch (Exception ex)
                    {
                        // This branch logs at Warn, where the other operations log at Error.
                        throw LogHelper.Throwing(diagnosticLog, Level.Warn, nameof(TransactedConnection), "TransactedOperationWithResults4", new TransactionAbortedException(
                            String.Format("{0}", ex.Message),
                            ex));
                    }
                    finally
                    {
                        refCon.Close();
                        refCon.Dispose();
                    }
                }
            }

            return retVal;
        }



        /// <summary>
        /// The delegate can request a rollback by setting abortTransaction to true. That rolls back
        /// without raising an exception and still returns the delegate's result, so the abort is
        /// not reported to the caller in any other way.
        /// </summary>
        public object AbortableTransactedOperationWithResults(string connectionString, AbortableProcessDbOperationsWithResults operation, params object[] argList)
        {
            object retVal = null;
            bool abortTransaction = false;

            AdoUtilities adoUtil = AdoUtilities.GetAdoUtility(connectionString);

            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                BelrelioDbConnection dbConnect = null;

                dbConnect = GetDbConnection(adoUtil);
                try
                {
                    dbConnect.BeginTransaction();

                    retVal = operation.Invoke(dbConnect, ref abortTransaction, argList);

                    // Might be redundant if an outer transaction was used.
                    if (!abortTransaction)
                    {
                        dbConnect.Commit();
                    }
                    else
                    {
                        // If this Rollback throws, the catch below calls Rollback again, ignores
                        // any second failure and wraps the first one.
                        dbConnect.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // Rollback any transaction opened by this method.
                    try
                    {
                        // Might be redundant if an outer transaction was used.
                        if (dbConnect != null)
                        {
                            dbConnect.Rollback();
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }

                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "AbortableTransactedOperationWithResults1", new TransactionAbortedException(
                        String.Format("{0}", ex.Message),
                        ex));
                }
                finally
                {
                    // Might be redundant if an outer transaction was used.
                    if (dbConnect != null)
                    {
                        dbConnect.Close();
                        dbConnect.Dispose();
                    }
                }
            }
            else
            {
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required))
                {
                    IDbConnection refCon = adoUtil.OpenDbConnection();
                    try
                    {
                        retVal = operation.Invoke(refCon, ref abortTransaction, argList);
                        // Without Complete the scope rolls back on dispose. If this scope joined
                        // an enclosing one, the enclosing transaction is aborted too and fails
                        // when it is disposed.
                        if (!abortTransaction)
                        {
                            tsc.Complete();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "AbortableTransactedOperationWithResults2", new TransactionAbortedException(
                            String.Format("{0}", ex.Message),
                            ex));
                    }
                    finally
                    {
                        refCon.Close();
                        refCon.Dispose();
                    }
                }
            }

            return retVal;
        }

        public object AbortableTransactedOperationWithResults(AdoUtilities ado, AbortableProcessDbOperationsWithResults operation, params object[] argList)
        {
            object retVal = null;
            bool abortTransaction = false;

            // Determine if caller has an existing explicit outer transaction.
            if (TransactionMode == BelrelioTransactionMode.ExplicitTransactions)
            {
                BelrelioDbConnection dbConnect = null;

                dbConnect = GetDbConnection(ado);
                try
                {
                    dbConnect.BeginTransaction();

                    retVal = operation.Invoke(dbConnect, ref abortTransaction, argList);

                    // Might be redundant if an outer transaction was used.
                    if (!abortTransaction)
                    {
                        dbConnect.Commit();
                    }
                    else
                    {
                        dbConnect.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    // Rollback any transaction opened by this method.
                    try
                    {
                        // Might be redundant if an outer transaction was used.
                        if (dbConnect != null)
                        {
                            dbConnect.Rollback();
                        }
                    }
                    catch
                    {
                        // Do nothing.
                    }

                    throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), nameof(AbortableTransactedOperationWithResults) + "3", new TransactionAbortedException(
                        String.Format("{0}", ex.Message),
                        ex));
                }
                finally
                {
                    // Might be redundant if an outer transaction was used.
                    if (dbConnect != null)
                    {
                        dbConnect.Close();
                        dbConnect.Dispose();
                    }
                }
            }
            else
            {
                using (TransactionScope tsc = new TransactionScope(TransactionScopeOption.Required))
                {
                    IDbConnection refCon = ado.OpenDbConnection();
                    try
                    {
                        retVal = operation.Invoke(refCon, ref abortTransaction, argList);
                        if (!abortTransaction)
                        {
                            tsc.Complete();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw LogHelper.Throwing(diagnosticLog, Level.Error, nameof(TransactedConnection), "AbortableTransactedOperationWithResults4", new TransactionAbortedException(
                            String.Format("{0}", ex.Message),
                            ex));
                    }
                    finally
                    {
                        refCon.Close();
                        refCon.Dispose();
                    }
                }
            }

            return retVal;
        }
        #endregion
    }
}
