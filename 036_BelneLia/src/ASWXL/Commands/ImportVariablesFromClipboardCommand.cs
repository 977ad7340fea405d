/*
 * Adds the variables referenced on the clipboard to the model variable table and reports the
 * outcome in a message box. CanExecute requires a ModelVariableController because AddVariables is
 * called on it. Execute first asks the clipboard handler whether a paste is possible, then fetches
 * the reference whose Items are added.
 */
using System.Data;
using BelneLia.ASWXL.Data;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Commands
{
    /// <summary>
	/// This command will paste cached variables onto the variable table.
	/// </summary>
    public class ImportVariablesFromClipboardCommand : CommandBase
    {
        #region Override Functions

        /// <summary>
        /// Checks if command can execute.
        /// </summary>
        /// <returns>Returns true if command can execute.</returns>
        public override bool CanExecute()
        {
            // Only the objects used by Execute are required; no feature access check is made here.
            return Global.Application != null && Global.Application.ActiveWorkbook != null
                && Global.Application.ActiveWorkbook.DataSetController != null
                && Global.Application.ActiveWorkbook.DataSetController.ModelVariableController != null;
        }

        /// <summary>
        /// The command will add the variables found on the clipboard to the variable table.
        /// </summary>
        public override void Execute()
        {
            // Returns silently when the controller chain is missing.
            if (!this.CanExecute())
                return;

            base.Execute();
            // A false result leads to the NoSim error below.
            if (SimulationClipboardHandler.CanPasteFromClipboard())
            {
                // A null reference ends the command without any message.
                SimulationClipboardReference reference = SimulationClipboardHandler.GetReferenceFromClipboard(null);
                if (reference != null)
                {
                    //Check for the case where nothing is found in clipboard
                    if (reference.Items.Length == 0)
                    {
                        // An empty clipboard reference gets a hint instead of a call to
                        // AddVariables.
                        string strHelpMsg = Global.GetString("NoVarFromClipboardTryBrowser", Global.TgtResStr.messageBox, "VOModelVariableControl");
                        string strHelpMsgTitle = Global.GetString("SelectVariablesTitle", Global.TgtResStr.messageBoxTitle, "VOModelVariableControl");
                        MessageBox.Show(strHelpMsg, strHelpMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The returned rows are the ones actually added; null or empty means none were
                    // imported.
                    DataRow[] rlist = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController.AddVariables(reference.Items);
                    // The count is appended to the localized text, for example three added rows
                    // append "3".
                    if (rlist != null && rlist.Length > 0)
                        MessageBox.Show(Global.GetString("NumberOfVariablesSuccessfullyImported", Global.TgtResStr.messageBox, "ImportVariablesFromClipboardCommand") + rlist.Length, Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        MessageBox.Show(Global.GetString("NoVariablesWereImported", Global.TgtResStr.messageBox, "ImportVariablesFromClipboardCommand"), Global.AppDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Shown whenever the clipboard cannot be pasted from.
                string strMsg = Global.GetString("NoSim", Global.TgtResStr.messageBox, this);
                string strMsgTitle = Global.GetString("Error", Global.TgtResStr.messageBoxTitle, this);
                MessageBox.Show(strMsg, strMsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }

}
