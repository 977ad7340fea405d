/*
 * Immutable event data holding the workspace name a row had and the one it now has; either may be
 * null, and the selection handlers then skip that side.
 */
using System;

namespace BelneLia.ABE.SafetyPlugin
{
    // Wrapper for when the user has changed the selected object
    class ObjectSelectionChangedEventArgs : EventArgs
    {
        private readonly string _oldSelection;
        public string OldSelection
        {
            get
            {
                return _oldSelection;
            }
        }

        private readonly string _newSelection;
        public string NewSelection
        {
            get
            {
                return _newSelection;
            }
        }

        public ObjectSelectionChangedEventArgs(string oldSelection, string newSelection)
        {
            _oldSelection = oldSelection;
            _newSelection = newSelection;
        }
    }
}
