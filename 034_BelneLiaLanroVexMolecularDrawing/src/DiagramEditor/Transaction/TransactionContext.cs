using System;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction
{
    /// <summary>
    /// Flags of a transaction beside the two low bits (1 keeps no history, 2 raises no events).
    /// </summary>
    public static class TransactionFlags
    {
        public const int SuppressHistory = 1;
        public const int SuppressEvents = 2;
        public const int GroupUndo = 4;
        public const int AllowContinuousCommand = 8;
    }

    /// <summary>
    /// What a transaction changes.
    /// </summary>
    public enum ModificationType
    {
        General,
        Position,
        Size,
        Rotation,
        Flip
    }

    /// <summary>
    /// A transaction opened by the constructor and finished by Dispose, unless it was aborted.
    /// </summary>
    public class TransactionContext : IDisposable
    {
        private readonly ITransactionManager _transactionManager;
        private readonly int _activeTransactionFlags;
        private bool _closed;

        public TransactionContext(ITransactionManager manager)
            : this(manager, string.Empty)
        {
        }

        public TransactionContext(ITransactionManager manager, string description)
            : this(manager, description, manager != null ? manager.ActiveTransactionFlags : 0)
        {
        }

        public TransactionContext(ITransactionManager manager, string description, ModificationType modificationType)
            : this(manager, description)
        {
        }

        /// <summary>
        /// A GUI transaction only shows a preview: its changes keep no history.
        /// </summary>
        public TransactionContext(ITransactionManager manager, string description, ApplicationServices.RecordCategoryEnum category)
            : this(manager, description, (manager != null ? manager.ActiveTransactionFlags : 0)
                | (category == ApplicationServices.RecordCategoryEnum.GUI ? TransactionFlags.SuppressHistory : 0))
        {
        }

        public TransactionContext(ITransactionManager manager, string description, int transactionFlags)
        {
            _transactionManager = manager;
            _activeTransactionFlags = transactionFlags;
            if (_transactionManager != null)
            {
                _transactionManager.StartTransaction(description, transactionFlags);
                _activeTransactionFlags = _transactionManager.ActiveTransactionFlags;
            }
        }

        public TransactionContext(Diagram diagram)
            : this(diagram.TransactionManager, string.Empty)
        {
        }

        public bool ShouldCreateChangeRecord
        {
            get
            {
                return _transactionManager == null
                    ? (_activeTransactionFlags & TransactionFlags.SuppressHistory) == 0
                    : !_transactionManager.SuppressHistoryForTransaction;
            }
        }

        public bool ShouldRaiseEvents
        {
            get
            {
                return _transactionManager == null
                    ? (_activeTransactionFlags & TransactionFlags.SuppressEvents) == 0
                    : !_transactionManager.SuppressEventsForTransaction;
            }
        }

        public bool IsUndoOrRedo
        {
            get { return _transactionManager != null && (_transactionManager.DoingUndo || _transactionManager.DoingRedo); }
        }

        public void AddChangeRecord(IChangeRecord changeRecord)
        {
            if (_transactionManager != null)
            {
                _transactionManager.AddChangeRecord(changeRecord);
            }
        }

        public void AddChangeRecord(Action undoDelegate, Action redoDelegate)
        {
            AddChangeRecord(new ProxyChangeRecord(undoDelegate, redoDelegate));
        }

        /// <summary>
        /// Undoes the changes made since the transaction started and closes it.
        /// </summary>
        public void AbortTransaction()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            if (_transactionManager != null)
            {
                _transactionManager.AbortTransaction();
            }
        }

        public void Dispose()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            if (_transactionManager != null)
            {
                _transactionManager.FinishTransaction();
            }
        }
    }
}
