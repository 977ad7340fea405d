using System;

namespace BelneLia.ASWXL.VariableBrowser
{
    /// <summary>
    /// Carries the variable a browser event refers to; null is stored unchecked.
    /// </summary>
    public class VariableEventArgs : EventArgs
    {
        private IVariable _iv;

        public VariableEventArgs(IVariable iv)
        {
            _iv = iv;
        }

        public IVariable Variable
        {
            get { return _iv; }
        }
    }
}
