/*
 * Carries one IOnPropertyChanged item from the data grid namespace, set through the constructor
 * and read-only from outside afterwards.
 */
using System;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents
{
    public class RowUOMChangedEventArgs : EventArgs
    {
        public RowUOMChangedEventArgs(IOnPropertyChanged item)
        {
            Item = item;
        }

        public IOnPropertyChanged Item { get; private set; }
    }
}
