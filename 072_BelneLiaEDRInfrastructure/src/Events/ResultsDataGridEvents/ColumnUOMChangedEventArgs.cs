/*
 * Carries one integer, exposed as PropertyNumber, that is set in the constructor and read-only
 * outside the class.
 */
using System;

namespace BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents
{
    public class ColumnUOMChangedEventArgs : EventArgs
    {
        public ColumnUOMChangedEventArgs(int i)
        {
            this.PropertyNumber = i;
        }

        public int PropertyNumber { get; private set; }
    }
}
