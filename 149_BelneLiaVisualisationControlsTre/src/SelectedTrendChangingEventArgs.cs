/*
 * Carries the current and proposed primary chart for SelectedTrendChanging, raised only on the
 * cancelable selection path.
 */
using System;
using BelneLia.Visualisation.Controls.Support.Internal;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class SelectedTrendChangingEventArgs : EventArgs
    {
        private readonly ITrendBase _oldSelection;
        private readonly ITrendBase _newSelection;
        private bool _cancel;

        public SelectedTrendChangingEventArgs(ITrendBase oldSelection, ITrendBase newSelection)
        {
            _oldSelection = oldSelection;
            _newSelection = newSelection;
        }

        public ITrendBase OldSelection { get { return _oldSelection; } }
        public ITrendBase NewSelection { get { return _newSelection; } }

        /// <summary>
        /// Starts false; TrendCollection reads it after every handler has run, so the last value
        /// set decides, and true stops the change before any state moves.
        /// </summary>
        public bool Cancel { get { return _cancel; } set { _cancel = value; } }
    }
}
