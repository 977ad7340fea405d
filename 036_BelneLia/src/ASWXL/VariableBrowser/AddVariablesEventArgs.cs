/*
 * Event data carrying the VariableCollection passed to the constructor, which is then readable but
 * not replaceable through the VariableColection property.
 */
using System;
namespace BelneLia.ASWXL.VariableBrowser
{
    public class AddVariablesEventArgs : EventArgs
    {
        public AddVariablesEventArgs(VariableCollection variableCol)
        {
            m_variableCol = variableCol;
        }
        private VariableCollection m_variableCol = null;

        public VariableCollection VariableColection
        {
            get
            {
                return m_variableCol;
            }
        }
    }
}
