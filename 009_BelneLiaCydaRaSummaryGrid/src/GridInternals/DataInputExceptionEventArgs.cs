/*
 * Event arguments that wrap an exception supplied at construction, exposed read-only, together
 * with a settable Handled flag that starts as false.
 */
using System;

namespace BelneLia.CydaRa.SummaryGrid.GridInternals
{
    internal class DataInputExceptionEventArgs : EventArgs
    {
        private Exception _Exception;

        internal DataInputExceptionEventArgs(Exception e)
        {
            _Exception = e;
        }

        internal Exception Exception
        {
            get
            {
                return _Exception;
            }
        }

        internal Boolean Handled
        {
            get;
            set;
        }
    }
}
