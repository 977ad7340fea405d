using System;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction
{
    /// <summary>
    /// One change that can be undone and redone.
    /// </summary>
    public interface IChangeRecord
    {
        bool Undo();

        bool Redo();
    }

    /// <summary>
    /// Groups changes into transactions and keeps them for undo and redo.
    /// </summary>
    public interface ITransactionManager
    {
        event EventHandler IsDirtyChanged;

        bool IsDirty { get; }

        bool CanUndo { get; }

        bool CanRedo { get; }

        bool DoingUndo { get; }

        bool DoingRedo { get; }

        int ActiveTransactionFlags { get; }

        bool SuppressEventsForTransaction { get; }

        bool SuppressHistoryForTransaction { get; }

        void StartTransaction(string description);

        void StartTransaction(string description, int transactionFlags);

        void FinishTransaction();

        void AbortTransaction();

        void AddChangeRecord(IChangeRecord changeRecord);

        int Undo(int undoCount);

        int Redo(int redoCount);

        void ClearHistory();

        void ResetIsDirty();
    }
}
