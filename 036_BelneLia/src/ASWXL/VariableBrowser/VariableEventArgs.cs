/*
 * Event data carrying one IVariable, set by the constructor and readable or replaceable afterwards
 * through the variable property.
 */
using System;

namespace BelneLia.ASWXL.VariableBrowser
{
    public partial class VariableEventArgs : EventArgs
    {
        public VariableEventArgs(IVariable variable)
        {
            _variable = variable;
        }

        private IVariable _variable = null;

        public IVariable variable
        {
            get { return _variable; }
            set { _variable = value; }
        }
    }
}
