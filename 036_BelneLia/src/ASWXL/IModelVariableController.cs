/*
 * Contract pairing variables with a DataTable. It adds variables singly, returning an int, or in
 * batches, returning DataRows; it removes rows by id and refreshes rows from their variables.
 */
using System.Data;

namespace BelneLia.ASWXL
{
    public interface IModelVariableController
    {
        DataTable DataTable { get; }

        IVariable GetVariable(int id);

        int AddVariable(IVariable iv);
        DataRow [] AddVariables(IVariable[] variables);

        object[] GetVariables(int [] ids);

        void AddVariablesHandler(object sender, AddVariablesEventArgs e);
        void RemoveRows(int [] ids);

        bool UpdateRowsFromVariables(bool updateSimulations);

        void UpdateProperties();
    }
}
