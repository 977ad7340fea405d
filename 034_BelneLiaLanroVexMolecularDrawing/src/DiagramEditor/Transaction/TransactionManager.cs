using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction
{
    /// <summary>
    /// Keeps parallel undo and redo stacks of HistoryRecord plus matching description lists; every
    /// push and pop must touch both lists so the read-only description views stay aligned with the
    /// records.
    /// </summary>
    public class TransactionManager : ITransactionManager
    {
        private class TransactionInfo
        {
            public int TransactionFlags { get; set; }
            public string Description { get; set; }
        }

        private ReadOnlyCollection<string> _undoStackDescriptionsRO;
        private ReadOnlyCollection<string> _redoStackDescriptionsRO;
        /// <summary>
        /// Holds the undo-stack top at the last save; null means saved with an empty undo stack.
        /// </summary>
        private HistoryRecord _savePointReference;
        private readonly Stack<HistoryRecord> _pendingHistoryStack = new Stack<HistoryRecord>();
        private readonly List<HistoryRecord> _undoStack = new List<HistoryRecord>();
        private readonly List<string> _undoStackDescriptions = new List<string>();
        private readonly List<HistoryRecord> _redoStack = new List<HistoryRecord>();
        private readonly List<string> _redoStackDescriptions = new List<string>();
        private readonly Stack<TransactionInfo> _activeTransactionStack = new Stack<TransactionInfo>();

        public TransactionManager()
        {
            InitializeFields();
        }

        public event EventHandler IsDirtyChanged;
        public event EventHandler HistoryRecordAdded;
        public event EventHandler Undone;
        public event EventHandler Redone;

        public int TransactionNesting
        {
            get { return _activeTransactionStack.Count; }
        }

        public bool TransactionActive
        {
            get { return _activeTransactionStack.Count > 0; }
        }

        public ReadOnlyCollection<string> UndoStackDescriptions
        {
            get { return _undoStackDescriptionsRO; }
        }

        public ReadOnlyCollection<string> RedoStackDescriptions
        {
            get { return _redoStackDescriptionsRO; }
        }

        public virtual void ClearRedoStack()
        {
            _redoStack.Clear();
            _redoStackDescriptions.Clear();
        }

        public virtual void ClearHistory()
        {
            _undoStack.Clear();
            _undoStackDescriptions.Clear();
            ClearRedoStack();
        }

        public bool UndoAndRedoRaiseEvents { get; set; }

        /// <summary>
        /// Gets a value indicating whether or not the implementing class is in a "dirty" state.
        /// </summary>
        public bool IsDirty
        {
            // Compares by reference: after undoing back to the saved record, the manager is clean
            // again even though changes were made in between.
            get { return (_savePointReference != PeekUndoRecord()); }
        }

        /// <summary>
        /// An integer value to use as the transaction flags for any new transactions
        /// 
        /// This is overridden by any other active transaction to ensure that the flags all
        ///  agree
        /// </summary>
        public int DefaultTransactionFlags { get; set; }

        /// <summary>
        /// Resets the IsDirty property to false.
        /// </summary>
        public void ResetIsDirty()
        {
            if (IsDirty == false)
            {
                return;
            }
            // The current top of the undo stack becomes the save point, so IsDirty turns false
            // until the top changes.
            _savePointReference = PeekUndoRecord();
            OnIsDirtyChanged();
        }

        /// <summary>
        /// Starts a transaction (that may be used to group together a series of changes into a single undo/redo
        /// unit and/or suppress intermediate event generation).
        /// </summary>
        /// <param name="description">
        /// Text to provide a description of what the transaction is doing
        /// </param>
        public virtual void StartTransaction(string description)
        {
            // Inherits the enclosing transaction's flags, so a nested transaction cannot turn
            // history or events back on.
            StartTransaction(description, ActiveTransactionFlags);
        }

        /// <summary>
        /// Starts a transaction (that may be used to group together a series of changes into a single undo/redo
        /// unit and/or suppress intermediate event generation).
        /// </summary>
        /// <param name="description">
        /// Text to provide a description of what the transaction is doing
        /// </param>
        /// <param name="transactionFlags">
        /// A mask of transaction flags (1 suppresses history, 2 suppresses events)
        /// </param>
        public virtual void StartTransaction(string description, int transactionFlags)
        {
            _activeTransactionStack.Push(new TransactionInfo()
            {
                TransactionFlags = transactionFlags,
                Description = description
            });

            // With flag 1 set no pending record is pushed, so FinishTransaction and
            // AbortTransaction leave the pending stack alone for this level.
            if (SuppressHistoryForTransaction == false)
            {
                _pendingHistoryStack.Push(new HistoryRecord()
                {
                    Description = description
                });
            }
        }

        /// <summary>
        /// Wraps up and seals a transaction.  Adds an undo unit if not nested.
        ///   Merges into "parent" pending change queue if a nested transaction.
        /// </summary>
        /// <remarks>
        /// Must always be called at the end of every transaction.
        /// </remarks>
        public virtual void FinishTransaction()
        {
            if (_activeTransactionStack.Count == 0)
            {
                return;  // should never happen
            }
            // Flags are read from the innermost transaction before it is popped, matching the
            // check made when it started.
            if (SuppressHistoryForTransaction == false && _pendingHistoryStack.Count > 0)
            {
                HistoryRecord pendingRecord = _pendingHistoryStack.Pop();
                // Only the outermost finish moves the record to the undo stack; an empty record
                // adds nothing and keeps the redo stack.
                if (_pendingHistoryStack.Count == 0)
                {
                    // a complete transaction sequence - not nested
                    if (pendingRecord.IsEmpty == false)
                    {
                        bool wasDirty = IsDirty;
                        PushUndoRecord(pendingRecord);
                        // A new change invalidates redo history, so the redo stack is cleared
                        // after the push.
                        ClearRedoStack();
                        if (wasDirty != IsDirty)
                        {
                            OnIsDirtyChanged();
                        }
                    }
                }
                else
                {
                    // is nested - merge into parent transaction
                    _pendingHistoryStack.Peek().MergeHistory(pendingRecord);
                }
            }

            _activeTransactionStack.Pop();
        }

        /// <summary>
        /// Wraps up and seals a transaction and performs an undo on the changes since the start of this transaction (thus canceling the changes).
        /// </summary>
        public virtual void AbortTransaction()
        {
            // flush the change records up undoing the changes as we go
            if (_activeTransactionStack.Count == 0)
            {
                return;  // should never happen
            }
            if (SuppressHistoryForTransaction == false && _pendingHistoryStack.Count > 0)
            {
                HistoryRecord pendingRecord = _pendingHistoryStack.Pop();

                // undo all the changes we have collected
                int changeCount = pendingRecord.ChangeCount;
                if (changeCount > 0)
                {
                    try
                    {
                        DoingUndo = true;
                        // Changes are undone newest first, so each undo sees the state its record
                        // was made against.
                        for (int index = changeCount - 1; index >= 0; index--)
                        {
                            pendingRecord.UndoChange(index);
                        }
                    }
                    finally
                    {
                        DoingUndo = false;
                    }
                }
            }
            _activeTransactionStack.Pop();
        }

        /// <summary>
        /// Adds a record detailing a change to the object since the start of the current transaction.  This record will
        ///   be used when the transaction is complete to provide "undo" and "redo" information.
        /// </summary>
        /// <param name="changeRecord">
        /// IChangeRecord containing information needed to implement an undo/redo action.
        /// 
        /// Objects used for an IChangeRecord really need to be "proxies" for the objects they record the changes to and
        ///   not the real objects.  This is necessary if the object is removed and then undoes happen that re-add the
        ///   object.  Likewise if objects are redone that add/remove objects these can't be real objects.
        /// 
        /// Using the real objects will probably work for simple things, but get more complicated if the manager is simply
        ///   used for undo and no redo.
        /// </param>
        public virtual void AddChangeRecord(IChangeRecord changeRecord)
        {
            if (changeRecord == null)
            {
                return;
            }

            // With history suppressed, for example during undo and redo themselves, changes are
            // not recorded at all.
            if (SuppressHistoryForTransaction)
            {
                return;
            }

            if (_pendingHistoryStack.Count > 0)
            {
                _pendingHistoryStack.Peek().AddRecord(changeRecord);
            }
            else
            {
                // Outside any transaction each change becomes its own undo unit immediately.
                bool wasDirty = IsDirty;

                HistoryRecord record = new HistoryRecord();
                record.AddRecord(changeRecord);
                PushUndoRecord(record);

                ClearRedoStack();

                if (wasDirty != IsDirty)
                {
                    OnIsDirtyChanged();
                }
            }
        }

        public virtual int Undo(int undoCount)
        {
            if (undoCount <= 0)
            {
                return 0;  // ignore bad input
            }

            int actualUndoCount = 0;
            // Stops at the first record that fails; the return value is the number done, for
            // example 2 when asked for 5 and the third fails.
            for (; actualUndoCount < undoCount; actualUndoCount++)
            {
                if (UndoOneRecord() == false)
                {
                    break;
                }
            }
            return actualUndoCount;
        }

        public virtual bool CanUndo
        {
            get
            {
                return _undoStack.Count > 0 && _activeTransactionStack.Count == 0;  // can't undo while a transaction is active
            }
        }

        public virtual int Redo(int redoCount)
        {
            if (redoCount <= 0)
            {
                return 0;  // ignore bad input
            }
            int actualRedoCount = 0;
            for (; actualRedoCount < redoCount; actualRedoCount++)
            {
                if (RedoOneRecord() == false)
                {
                    break;
                }
            }
            return actualRedoCount;
        }

        public virtual bool CanRedo
        {
            get
            {
                return _redoStack.Count > 0 && _activeTransactionStack.Count == 0;  // can't redo while a transaction is active
            }
        }

        public bool DoingUndo { get; protected set; }
        public bool DoingRedo { get; protected set; }

        public int ActiveTransactionFlags
        {
            get
            {
                // With no active transaction the defaults apply; otherwise the innermost
                // transaction's flags win.
                if (_activeTransactionStack.Count() <= 0)
                {
                    return DefaultTransactionFlags;
                }
                return _activeTransactionStack.Peek().TransactionFlags;
            }
        }

        public bool SuppressEventsForTransaction
        {
            // Flag bit 2 suppresses events.
            get { return (ActiveTransactionFlags & 2) == 2; }
        }

        public bool SuppressHistoryForTransaction
        {
            // Flag bit 1 suppresses history.
            get { return (ActiveTransactionFlags & 1) == 1; }
        }

        protected virtual bool UndoOneRecord()
        {
            bool retVal = false;

            // An empty undo stack counts as success, so Undo keeps counting up to undoCount even
            // when nothing was undone.
            if (_undoStack.Count == 0)
            {
                return true;
            }
            if (_activeTransactionStack.Count > 0)
            {
                return false;
            }
            bool wasDirty = IsDirty;

            // prepare to start undoing operations
            try
            {
                DoingUndo = true;
                // The temporary transaction always suppresses history so the undo's own changes
                // are not recorded; events are suppressed too unless UndoAndRedoRaiseEvents is
                // set.
                int transactionFlags = 1;
                if (UndoAndRedoRaiseEvents == false)
                {
                    transactionFlags |= 2;
                }
                StartTransaction("Undo", transactionFlags);

                HistoryRecord record = PopUndoRecord();
                int count = record.ChangeCount;
                // An empty record returns from inside the try, so the "Undo" transaction stays
                // active; the record is not pushed back and CanUndo then stays false.
                if (count <= 0)
                {
                    return true;
                }
                int index;
                for (index = count - 1; index >= 0; index--)
                {
                    if (record.UndoChange(index) == false)
                    {
                        break;
                    }
                }
                if (index < 0)
                {
                    retVal = true;

                    FinishTransaction();
                }
                else
                {
                    DoingUndo = false;
                    DoingRedo = true;

                    // Aborts every open transaction except the temporary "Undo" one.
                    while (TransactionNesting > 1)
                    {
                        AbortTransaction();
                    }

                    // if we are here, we have a partial record that needs to be redone
                    index++;
                    for (; index < count; index++)
                    {
                        record.RedoChange(index);
                    }

                    // abort the temp transaction
                    AbortTransaction();
                }
                // On success the record moves to the redo stack; on failure it goes back onto the
                // undo stack so the history is unchanged.
                if (retVal == true)
                {
                    PushRedoRecord(record);
                    OnUndone();
                }
                else
                {
                    PushUndoRecord(record);
                }
            }
            finally
            {
                DoingUndo = false;
                DoingRedo = false;
            }

            // Checked after the flags are reset, so handlers see a finished undo.
            if (wasDirty != IsDirty)
            {
                OnIsDirtyChanged();
            }

            return retVal;
        }

        protected virtual bool RedoOneRecord()
        {
            bool retVal = false;
            // An empty redo stack counts as success, so Redo keeps counting up to redoCount.
            if (_redoStack.Count == 0)
            {
                return true;
            }
            if (_activeTransactionStack.Count > 0)
            {
                return false;
            }
            bool wasDirty = IsDirty;

            DoingRedo = true;
            try
            {
                int transactionFlags = 1;
                if (UndoAndRedoRaiseEvents == false)
                {
                    transactionFlags |= 2;
                }
                StartTransaction("Redo", transactionFlags);
                HistoryRecord record = PopRedoRecord();
                int count = record.ChangeCount;
                // As in undo, an empty record leaves the "Redo" transaction active and the record
                // is dropped.
                if (count <= 0)
                {
                    return true;
                }
                int index;
                for (index = 0; index < count; index++)
                {
                    if (record.RedoChange(index) == false)
                    {
                        break;
                    }
                }
                if (index == count)
                {
                    retVal = true;

                    FinishTransaction();
                }
                else
                {
                    // revert back to the undo processing
                    while (TransactionNesting > 1)
                    {
                        AbortTransaction();
                    }
                    DoingRedo = false;
                    DoingUndo = true;

                    // roll back the partial redo
                    index--;
                    for (; index >= 0; index--)
                    {
                        record.UndoChange(index);
                    }

                    AbortTransaction();
                }
                // On success the record returns to the undo stack; the save point may match again
                // and clear IsDirty.
                if (retVal == true)
                {
                    PushUndoRecord(record);
                    OnRedone();
                }
                else
                {
                    PushRedoRecord(record);
                }
            }
            finally
            {
                DoingRedo = false;
                DoingUndo = false;
            }

            if (wasDirty != IsDirty)
            {
                OnIsDirtyChanged();
            }

            return retVal;
        }

        protected virtual void OnIsDirtyChanged()
        {
            if (IsDirtyChanged != null)
            {
                IsDirtyChanged(this, EventArgs.Empty);
            }
        }

        protected virtual void OnUndone()
        {
            if (Undone != null)
            {
                Undone(this, EventArgs.Empty);
            }
        }

        protected virtual void OnRedone()
        {
            if (Redone != null)
            {
                Redone(this, EventArgs.Empty);
            }
        }

        protected virtual void OnHistoryRecordAdded()
        {
            if (HistoryRecordAdded != null)
            {
                HistoryRecordAdded(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns null on an empty stack; callers check Count before popping.
        /// </summary>
        protected HistoryRecord PopUndoRecord()
        {
            if (_undoStack.Count == 0)
            {
                return null;
            }
            HistoryRecord result = _undoStack[_undoStack.Count - 1];
            _undoStack.RemoveAt(_undoStack.Count - 1);
            _undoStackDescriptions.RemoveAt(_undoStackDescriptions.Count - 1);
            return result;
        }

        protected void PushUndoRecord(HistoryRecord record)
        {
            _undoStack.Add(record);
            _undoStackDescriptions.Add(record.Description);
        }

        protected HistoryRecord PeekUndoRecord()
        {
            if (_undoStack.Count > 0)
            {
                return _undoStack[_undoStack.Count - 1];
            }
            return null;
        }

        protected HistoryRecord PopRedoRecord()
        {
            if (_redoStack.Count == 0)
            {
                return null;
            }
            HistoryRecord result = _redoStack[_redoStack.Count - 1];
            _redoStack.RemoveAt(_redoStack.Count - 1);
            _redoStackDescriptions.RemoveAt(_redoStackDescriptions.Count - 1);
            return result;
        }

        protected void PushRedoRecord(HistoryRecord record)
        {
            _redoStack.Add(record);
            _redoStackDescriptions.Add(record.Description);
        }

        protected HistoryRecord PeekRedoRecord()
        {
            if (_redoStack.Count > 0)
            {
                return _redoStack[_redoStack.Count - 1];
            }
            return null;
        }

        /// <summary>
        /// The read-only wrappers are live views over the description lists, so they are created
        /// once and reflect later pushes and pops.
        /// </summary>
        private void InitializeFields()
        {
            UndoAndRedoRaiseEvents = true;
            _undoStackDescriptionsRO = new ReadOnlyCollection<string>(_undoStackDescriptions);
            _redoStackDescriptionsRO = new ReadOnlyCollection<string>(_redoStackDescriptions);
        }
    }
}
