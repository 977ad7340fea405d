using System;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.DiagramEditor.Transaction
{
    /// <summary>
    /// One undoable change.
    /// </summary>
    public interface IChangeRecord
    {
        void Undo();
        void Redo();
    }

    /// <summary>
    /// Collects change records into transactions and keeps the undo and redo stacks.
    /// </summary>
    public interface ITransactionManager
    {
        int ActiveTransactionFlags { get; }
        bool SuppressHistoryForTransaction { get; }
        bool SuppressEventsForTransaction { get; }
        bool DoingUndo { get; }
        bool DoingRedo { get; }
        void StartTransaction(string description, int transactionFlags);
        void AddChangeRecord(IChangeRecord changeRecord);
        void FinishTransaction();
        void AbortTransaction();
    }

    /// <summary>
    /// The change records of one finished outer transaction, undone in reverse order.
    /// </summary>
    public class HistoryRecord : IChangeRecord
    {
        public HistoryRecord(string description) { Description = description; }
        public string Description { get; private set; }
        public List<IChangeRecord> Records { get; } = new List<IChangeRecord>();

        public void Undo()
        {
            for (int i = Records.Count - 1; i >= 0; i--) Records[i].Undo();
        }

        public void Redo()
        {
            foreach (var record in Records) record.Redo();
        }
    }

    /// <summary>
    /// Default transaction manager of a <see cref="Diagram"/>. Nested transactions join the outermost
    /// one; flag 1 suppresses history and flag 2 suppresses events for the transaction and all it nests.
    /// </summary>
    public class TransactionManager : ITransactionManager
    {
        private readonly Stack<int> _flags = new Stack<int>();
        private readonly Stack<HistoryRecord> _undo = new Stack<HistoryRecord>();
        private readonly Stack<HistoryRecord> _redo = new Stack<HistoryRecord>();
        private HistoryRecord _current;

        public int ActiveTransactionFlags => _flags.Count == 0 ? 0 : _flags.Peek();
        public bool SuppressHistoryForTransaction => (ActiveTransactionFlags & 1) == 1 || DoingUndo || DoingRedo;
        public bool SuppressEventsForTransaction => (ActiveTransactionFlags & 2) == 2;
        public bool DoingUndo { get; private set; }
        public bool DoingRedo { get; private set; }
        public bool CanUndo => _undo.Count > 0 && _flags.Count == 0;
        public bool CanRedo => _redo.Count > 0 && _flags.Count == 0;
        public string UndoDescription => _undo.Count > 0 ? _undo.Peek().Description : null;
        public string RedoDescription => _redo.Count > 0 ? _redo.Peek().Description : null;

        public void StartTransaction(string description, int transactionFlags)
        {
            if (_flags.Count == 0)
                _current = new HistoryRecord(description);
            _flags.Push(transactionFlags | ActiveTransactionFlags);
        }

        public void AddChangeRecord(IChangeRecord changeRecord)
        {
            if (_current == null)
                throw new InvalidOperationException("No transaction started.");
            if (!SuppressHistoryForTransaction)
                _current.Records.Add(changeRecord);
        }

        public void FinishTransaction()
        {
            if (_flags.Count == 0) return;
            _flags.Pop();
            if (_flags.Count > 0) return;
            if (_current.Records.Count > 0 && !DoingUndo && !DoingRedo)
            {
                _undo.Push(_current);
                _redo.Clear();
            }
            _current = null;
        }

        public void AbortTransaction()
        {
            _flags.Clear();
            _current = null;
        }

        public void Undo()
        {
            if (!CanUndo) return;
            var record = _undo.Pop();
            DoingUndo = true;
            try { record.Undo(); }
            finally { DoingUndo = false; }
            _redo.Push(record);
        }

        public void Redo()
        {
            if (!CanRedo) return;
            var record = _redo.Pop();
            DoingRedo = true;
            try { record.Redo(); }
            finally { DoingRedo = false; }
            _undo.Push(record);
        }
    }

    /// <summary>
    /// A change record that undoes and redoes through two delegates.
    /// </summary>
    public class ProxyChangeRecord : IChangeRecord
    {
        private readonly Action _undo;
        private readonly Action _redo;

        public ProxyChangeRecord(Action undoDelegate, Action redoDelegate)
        {
            _undo = undoDelegate;
            _redo = redoDelegate;
        }

        public void Undo() { _undo?.Invoke(); }
        public void Redo() { _redo?.Invoke(); }
    }

    /// <summary>Flag values of a transaction given as a number.</summary>
    public static class TransactionFlags
    {
        /// <summary>Changes of the transaction are kept out of the undo history.</summary>
        public const int NonRecordable = 1;
    }

    /// <summary>Transaction flags: DisallowUndo keeps changes out of history, NonExclusive marks a preview.</summary>
    [Flags]
    public enum TransactionContextMode
    {
        None = 0,
        DisallowUndo = 1,
        SuppressEvents = 2,
        NonExclusive = 256
    }

    /// <summary>
    /// Starts a transaction on creation and finishes it when disposed; nested contexts join the outer one.
    /// </summary>
    public class TransactionContext : IDisposable
    {
        private ITransactionManager _transactionManager;
        private int _activeTransactionFlags;
        private bool _transactionEnded;

        public TransactionContext(ITransactionManager manager) : this(manager, string.Empty) { }

        public TransactionContext(ITransactionManager manager, string description)
            : this(manager, description, manager != null ? manager.ActiveTransactionFlags : 0) { }

        public TransactionContext(ITransactionManager manager, string description, TransactionContextMode mode)
            : this(manager, description, (int)mode) { }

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

        public TransactionContext(Diagram diagram) : this(diagram.TransactionManager, string.Empty) { }

        public bool ShouldCreateChangeRecord => _transactionManager == null ? (_activeTransactionFlags & 1) != 1 : !_transactionManager.SuppressHistoryForTransaction;

        public bool IsUndoOrRedo => _transactionManager != null && (_transactionManager.DoingRedo || _transactionManager.DoingUndo);

        public int ActiveTransactionFlags => _activeTransactionFlags;

        public bool ShouldRaiseEvents => _transactionManager == null ? (_activeTransactionFlags & 2) != 2 : !_transactionManager.SuppressEventsForTransaction;

        public void AddChangeRecord(IChangeRecord changeRecord) { _transactionManager?.AddChangeRecord(changeRecord); }

        public void AddChangeRecord(Action undoDelegate, Action redoDelegate) { AddChangeRecord(new ProxyChangeRecord(undoDelegate, redoDelegate)); }

        public void FinishTransaction() { _transactionManager?.FinishTransaction(); _transactionEnded = true; }

        public void AbortTransaction() { _transactionManager?.AbortTransaction(); _transactionEnded = true; }

        public void Dispose()
        {
            if (!_transactionEnded)
                FinishTransaction();
            _transactionManager = null;
        }
    }
}
