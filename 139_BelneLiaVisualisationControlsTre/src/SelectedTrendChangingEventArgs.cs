/*
 * Lets handlers see a pending selection change from OldSelection to NewSelection and veto it by
 * setting Cancel to true; both selections are fixed at construction.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class SelectedTrendChangingEventArgs : EventArgs
    {
        private readonly ITrendBase _oldSelection;
        private readonly ITrendBase _newSelection;
        /// <summary>
        /// Starts false and is the only writable member, so handlers can flag a cancellation.
        /// </summary>
        private bool _cancel;

        public SelectedTrendChangingEventArgs(ITrendBase oldSelection, ITrendBase newSelection)
        {
            _oldSelection = oldSelection;
            _newSelection = newSelection;
        }

        public ITrendBase OldSelection
        {
            get { return _oldSelection; }
        }

        public ITrendBase NewSelection
        {
            get { return _newSelection; }
        }

        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
    }
}
