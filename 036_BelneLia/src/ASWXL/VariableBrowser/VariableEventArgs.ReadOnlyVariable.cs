/*
 * Exposes the event's variable as a read-only property backed by _variable.
 */
using System;

namespace BelneLia.ASWXL.VariableBrowser
{
    public partial class VariableEventArgs : EventArgs
    {
        public IVariable Variable
        {
            get { return _variable; }
        }
    }
}
