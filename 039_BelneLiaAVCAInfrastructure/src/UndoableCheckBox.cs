using System.Windows.Controls;

namespace BelneLia.AVCA.Infrastructure
{
    /// <summary>
    /// A checkbox which can be undone/redone
    /// </summary>
    public class UndoableCheckBox : CheckBox, IUndoable
    {
        /// <summary>
        /// Undoes the last checkbox toggle.
        /// </summary>
        /// <param name="args">The original checked value of the checkbox, as a method to be invoked to simulate a toggle.</param>
        public void Undo(object[] args)
        {
            // Undo and Redo share one path: each receives an action in args[0] that performs the
            // toggle.
            this.Redo(args);
        }

        /// <summary>
        /// Redoes a checkbox toggle.
        /// </summary>
        /// <param name="args">An action to be invoked to simulate a toggle.</param>
        public void Redo(object[] args)
        {
            // This is done as an action since it can take a long time to toggle lots of checkboxes, and we must
            // stall all undo/redo while the action is activated.
            var act = args[0] as System.Action;
            // Anything other than an Action in args[0] is ignored.
            if (act != null)
            {
                act();
            }
        }

        /// <summary>
        /// Toggles while keeping the undo manager's state unchanged.
        /// </summary>
        protected override void OnToggle()
        {
            // The undo manager state is saved and restored around the toggle, so any state change
            // made while the checkbox toggles does not persist afterwards.
            UndoManagerState state = UndoManager.State;
            base.OnToggle();
            UndoManager.State = state;
        }
    }
}
