using System;
using System.Windows.Controls;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    /// <summary>
    /// NameChangedEventArgs.
    /// </summary>
    public class NameChangedEventArgs : EventArgs
    {
        /// <summary>
        /// NameChangedEventArgs
        /// </summary>
        /// <param name="_newName"></param>
        public NameChangedEventArgs(string _newName)
        {
            // Carries the name the cell was renamed to, for handlers of the rename.
            NewName = _newName;
        }
        /// <summary>
        /// NewName
        /// </summary>
        public string NewName { get; set; }
    }
}
