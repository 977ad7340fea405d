/*
 * Carries one selected index as an integer, fixed at construction and settable only inside the
 * class afterwards.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents {
    public class SelectedIndexChangedEventArgs : EventArgs {
        public SelectedIndexChangedEventArgs(int selectedIndex) {
            SelectedIndex = selectedIndex;
        }

        public int SelectedIndex { get; private set; }
    }
}
