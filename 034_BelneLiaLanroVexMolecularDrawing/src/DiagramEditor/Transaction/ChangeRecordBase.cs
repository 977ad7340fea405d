/*
 * Tracks whether a change is undone, so Undo and Redo call their hooks only from the opposite
 * state.
 */
namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction
{
    public abstract class ChangeRecordBase : IChangeRecord
    {
        protected abstract bool OnUndo();
        protected abstract bool OnRedo();

        public bool UndoDone { get; private set; }

        protected ChangeRecordBase()
        {

        }

        public bool Undo()
        {
            if (UndoDone == false)
            {
                UndoDone = OnUndo();
            }
            return UndoDone;
        }

        public bool Redo()
        {
            if (UndoDone)
            {
                // A failed OnRedo keeps UndoDone true, so Redo returns false.
                UndoDone = !OnRedo();
            }
            return !UndoDone;
        }
    }
}
