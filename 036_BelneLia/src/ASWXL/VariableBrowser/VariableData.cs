using System;
using System.Data;
using BelneLia.ASWXL.Data;

namespace BelneLia.ASWXL.VariableBrowser
{
    /// <summary>
    /// The variable browser's search results: one ModelVariable row per variable found, keyed by
    /// an ID made when the row is added; the other columns are filled from the variable's
    /// properties of the same name.
    /// </summary>
    [Serializable]
    public class VariableData : DataSet
    {
        public VariableData()
        {
            DataSetName = "VariableData";
            Tables.Add(new ModelVariableDataTable());
        }

        public class ModelVariableDataTable : ASWXLData.ASWDataTable<ModelVariableRow>
        {
            public ModelVariableDataTable() : base("ModelVariable")
            {
                AddKey();
                Columns.Add("VariableName", typeof(string));
                Columns.Add("Name", typeof(string));
                Columns.Add("Path", typeof(string));
                Columns.Add("Value", typeof(object));
                Columns.Add("Units", typeof(string));
                Columns.Add("Description", typeof(string));
            }
        }

        public class ModelVariableRow : ASWXLData.ASWDataRow
        {
            internal ModelVariableRow(DataRowBuilder rb) : base(rb) { }

            public int ID { get { return (int)this["ID"]; } }
        }
    }
}
