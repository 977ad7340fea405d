/*
 * Removes the active simulation case from the active workbook, together with every model variable
 * linked to it. The variable table is scanned for rows whose variable belongs to the active
 * simulation. If any are found, the user must confirm with a message worded for one variable or
 * for several. The variable rows are removed first, and then the simulation itself.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.Commands
{
    public class RemoveCaseCommand : CommandBase
    {
        public override void Execute()
        {
            if (!CanExecute())
                return;

            base.Execute();

            // When no simulation is active, the command does nothing and shows no message.
            if (Global.Application.ActiveWorkbook.ActiveSimulation != null)
            {
                var simulation = Global.Application.ActiveWorkbook.ActiveSimulation;
                if (simulation != null)
                {
                    if (Global.Application.ActiveWorkbook == null)
                        return;

                    var varList = new List<int>();
                    var varController = Global.Application.ActiveWorkbook.DataSetController.ModelVariableController;
                    var rows = varController.DataTable.Rows;
                    // Every row of the model variable table is checked, and the variable for its
                    // ID is compared with the active simulation by reference.
                    foreach (DataRow row in rows)
                    {
                        var varRow = row as ASWXLData.ModelVariableRow;
                        if (row != null)
                        {
                            var id = (int)row["ID"];
                            var var = varController.GetVariable(id);
                            if (var.Simulation == simulation)
                                varList.Add(id);
                        }
                    }

                    // No confirmation is asked when no variables are linked; the case is then
                    // removed at once.
                    if (varList.Count > 0)
                    {
                        var sb = new StringBuilder();
                        // With more than one variable, the message also states how many linked
                        // variables will be removed.
                        if (varList.Count > 1)
                        {
                            sb.Append(Global.GetString("DelCaseAndMultiVars1", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndMultiVarsNumLinkedVars", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append(" ");
                            sb.Append(varList.Count.ToString());
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndMultiVarsChangeLink", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndMultiVarsConfirm", Global.TgtResStr.messageBox, "SimulationPageControl"));
                        }
                        else
                        {
                            sb.Append(Global.GetString("DelCaseAndOneVar1", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndOneVarChangeLink", Global.TgtResStr.messageBox, "SimulationPageControl"));
                            sb.Append("\r\n\r\n");
                            sb.Append(Global.GetString("DelCaseAndOneVarConfirm", Global.TgtResStr.messageBox, "SimulationPageControl"));
                        }

                        var caption = Global.GetString("DelCaseAndVarsTitle", Global.TgtResStr.messageBoxTitle, "SimulationPageControl");
                        // Only Yes goes ahead. No and Cancel both leave the case and its variables
                        // unchanged.
                        if (MessageBox.Show(sb.ToString(), caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;
                    }

                    // The variable rows are removed before the simulation, so no remaining row
                    // points to a simulation that has been removed.
                    if (varList.Count > 0)
                        varController.RemoveRows(varList.ToArray());
                    Global.Application.ActiveWorkbook.Simulations.Remove(Global.Application.ActiveWorkbook.ActiveSimulation);
                }
            }
        }

        /// <summary>
        /// Only an application with an open workbook is required; whether a simulation is active is
        /// checked inside Execute.
        /// </summary>
        public override bool CanExecute()
        {
            return Global.Application != null && Global.Application.ActiveWorkbook != null;
        }
    }
}
