using System.Windows.Controls.Primitives;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// A toggle button which can be undone/redone
    /// </summary>
    public class UndoableToggleButton : ToggleButton, IUndoable
    {
        /// <summary>
        /// Undoes the last toggle.
        /// </summary>
        /// <param name="args">The original checked value of the button, as a one element array.</param>
        public void Undo(object[] args)
        {
            // args[0] must be a bool? value or null; null sets the indeterminate state.
            this.IsChecked = (bool?)args[0];
        }

        /// <summary>
        /// Redoes a toggle.
        /// </summary>
        /// <param name="args">The original checked value of the button, as a one element array.</param>
        public void Redo(object[] args)
        {
            // Undo and Redo both just apply the stored value, so the caller places the right value
            // in each argument array.
            this.Undo(args);
        }
    }
}
