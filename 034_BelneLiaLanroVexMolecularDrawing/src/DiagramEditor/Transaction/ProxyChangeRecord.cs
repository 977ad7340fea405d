/*
 * Wraps a pair of callbacks as a change record: undoing runs the first and redoing runs the
 * second. The base class tracks the undone state, so each callback runs only from the matching
 * state.
 */
using System;

namespace BelneLia.LanroVex.MolecularDrawing.DiagramEditor.Transaction
{
    internal class ProxyChangeRecord : ChangeRecordBase
    {
        private Action _undoDelegate;
        private Action _redoDelegate;

        public ProxyChangeRecord(Action undoDelegate, Action redoDelegate)
        {
            if (undoDelegate == null)
            {
                throw new ArgumentNullException("undoDelegate");
            }
            if (redoDelegate == null)
            {
                throw new ArgumentNullException("redoDelegate");
            }
            _undoDelegate = undoDelegate;
            _redoDelegate = redoDelegate;
        }

        protected override bool OnUndo()
        {
            // The constructor rejects null callbacks, so this is true and an undo that runs
            // reports success unless the callback throws.
            if (_undoDelegate != null)
            {
                _undoDelegate();
                return true;
            }
            return false;
        }

        protected override bool OnRedo()
        {
            if (_redoDelegate != null)
            {
                _redoDelegate();
                return true;
            }
            return false;
        }
    }
}
