/*
 * Reports the newly selected trend to event handlers; the ITrendBase reference is set once by the
 * constructor and is read-only afterwards.
 */
using System;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class SelectedTrendChangedEventArgs : EventArgs
    {
        private readonly ITrendBase _newSelection;
        public SelectedTrendChangedEventArgs(ITrendBase newSelection)
        {
            _newSelection = newSelection;
        }

        public ITrendBase NewSelection
        {
            get { return _newSelection; }
        }
    }
}
