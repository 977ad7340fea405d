using System;
using BelneLia.WpfControls.DiagramEditor.Utility;

namespace BelneLia.WpfControls.DiagramEditor.Transaction
{
    public partial class TransactionContext : IDisposable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:TransactionContext"/> class.
        /// </summary>
        /// <param name="manager">The transaction manager used for the transaction.</param>
        public TransactionContext(ITransactionManager manager) :
            this(manager, string.Empty)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:TransactionContext"/> class.
        /// </summary>
        /// <param name="manager">The transaction manager used for the transaction.</param>
        /// <param name="description">The description of the transaction. This can be displayed in undo and redo menu items.</param>
        public TransactionContext(ITransactionManager manager, string description) :
            this(manager, description, (manager != null) ? manager.ActiveTransactionFlags : 0)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionContext"/> class.
        /// </summary>
        /// <param name="manager">The transaction manager used for the transaction.</param>
        /// <param name="description">The description of the transaction. This can be displayed in undo and redo menu items.</param>
        /// <param name="transactionFlags">The transaction flags. Setting the flag 2 disables raising change events. Setting the flag 1 disables storing records of the changes for undo and redo.</param>
        public TransactionContext(ITransactionManager manager, string description, int transactionFlags)
        {
            _transactionManager = manager;
            // These flags only matter when there is no manager. The properties below then test
            // their bits directly.
            _activeTransactionFlags = transactionFlags;

            if (_transactionManager != null)
            {
                _transactionManager.StartTransaction(description, transactionFlags);
                // The stored flags are re-read after starting, so they hold what the manager
                // reports as active, which need not equal the value passed in.
                _activeTransactionFlags = _transactionManager.ActiveTransactionFlags;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:TransactionContext"/> class.
        /// </summary>
        /// <param name="diagram">The diagram to use for the transaction. This overload obtains the transaction manager from the diagram and uses an empty description string.</param>
        public TransactionContext(Diagram diagram) :
            this(diagram.TransactionManager, string.Empty)
        { }

        /// <summary>
        /// Determines whether a change record should be created.
        /// </summary>
        /// <value><c>true</c> if the context will create change records; otherwise, <c>false</c>.</value>
        public bool ShouldCreateChangeRecord
        {
            get
            {
                // With a manager, only its suppress setting decides and the stored flags are
                // ignored. Without one, bit 1 decides: flags 3 give false, flags 2 give true.
                if (_transactionManager == null)
                    return (_activeTransactionFlags & 1) != 1;
                else
                    return !_transactionManager.SuppressHistoryForTransaction;
            }
        }

        /// <summary>
        /// Determines whether the context is wrapping an undo or redo operation.
        /// </summary>
        /// <value><c>true</c> if an undo or redo operation is in progress; otherwise, <c>false</c>.</value>
        public bool IsUndoOrRedo
        {
            get
            {
                // With no manager there is nothing to undo or redo, so this is always false.
                if (_transactionManager == null)
                    return false;
                else
                    return _transactionManager.DoingRedo || _transactionManager.DoingUndo;
            }
        }

        /// <summary>
        /// Gets the active transaction flags.
        /// </summary>
        public int ActiveTransactionFlags
        {
            get
            {
                return _activeTransactionFlags;
            }
        }

        /// <summary>
        /// Determines whether the context will raise events for any changes made within the context.
        /// </summary>
        /// <value><c>true</c> if events will be raised; otherwise, <c>false</c>.</value>
        public bool ShouldRaiseEvents
        {
            get
            {
                // Bit 2 plays the same role for events: flags 2 or 3 without a manager give false.
                if (_transactionManager == null)
                    return (_activeTransactionFlags & 2) != 2;
                else
                    return !_transactionManager.SuppressEventsForTransaction;
            }
        }

        /// <summary>
        /// Adds a change record to the undo stack.
        /// </summary>
        /// <param name="changeRecord">The change record to add.</param>
        public void AddChangeRecord(IChangeRecord changeRecord)
        {
            // Without a manager the record is dropped silently, so undo never sees it.
            if (_transactionManager != null)
                _transactionManager.AddChangeRecord(changeRecord);
        }

        /// <summary>
        /// Adds a change record to the undo stack.
        /// </summary>
        /// <param name="undoDelegate">The delegate to perform an undo action.</param>
        /// <param name="redoDelegate">The delegate to perform a redo action.</param>
        public void AddChangeRecord(Action undoDelegate, Action redoDelegate)
        {
            AddChangeRecord(new ProxyChangeRecord(undoDelegate, redoDelegate));
        }

        /// <summary>
        /// Manually finishes the transaction.
        /// </summary>
        /// <remarks>
        /// If this is not called the transaction will automatically be finished when the
        /// context is disposed.
        /// </remarks>
        public void FinishTransaction()
        {
            if (_transactionManager != null)
                _transactionManager.FinishTransaction();
            _transactionEnded = true;
        }

        /// <summary>
        /// Aborts the transaction.
        /// </summary>
        /// <remarks>
        /// Abandons all changes stored in the transaction context and discards the undo and
        /// redo stacks. This action can not be undone.
        /// </remarks>
        public void AbortTransaction()
        {
            if (_transactionManager != null)
                _transactionManager.AbortTransaction();
            _transactionEnded = true;
        }

        #region IDisposable Members

        ~TransactionContext()
        {
            Dispose(false);
        }

        /// <summary>
        /// Completes the transaction if <see cref="TransactionContext.FinishTransaction"/> was not called manually.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The transaction is already finished here, so the finalizer would have nothing left
            // to do.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The finalizer passes false, so an undisposed context never finishes its transaction
            // from the finalizer thread. Only the explicit Dispose finishes it.
            if (disposing && !_transactionEnded)
            {
                FinishTransaction();
            }

            // Once the manager is cleared, later Finish, Abort and AddChangeRecord calls do
            // nothing, and a second Dispose finishes nothing again.
            _transactionManager = null;
        }

        #endregion

        private ITransactionManager _transactionManager;
        private int _activeTransactionFlags;
        private bool _transactionEnded;
    }
}
