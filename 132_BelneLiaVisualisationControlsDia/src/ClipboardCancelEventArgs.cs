/*
 * Pairs the clipboard operation type, fixed at construction, with the inherited Cancel flag, so a
 * handler can inspect the operation and stop it.
 */
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls.DiagramEditor
{
    public class ClipboardCancelEventArgs : CancelEventArgs
    {
        public ClipboardCancelEventArgs(ClipboardOperationType operationType)
        {
            this.OperationType = operationType;
        }

        public ClipboardOperationType OperationType { get; private set; }
    }
}
