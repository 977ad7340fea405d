using BelneLia.LanroVex.Happ;
using System;

namespace BelneLia.LanroVex.ExcelVarDefWizard
{
    public partial class VariableDefinitionWindowViewModel
    {
        /// <summary>
        /// Fills the variable type list with the types of the chosen category (OPT_CATEG option)
        /// and records the category against the current variable.
        /// </summary>
        /// <param name="category"></param>
        private void UpdateVarTypeOptions(string category)
        {
            ObjType objType;
            switch (category)
            {
                case "BLOCK": objType = ObjType.Block; break;
                case "STREAM": objType = ObjType.Stream; break;
                case "MODUT": objType = ObjType.Utility; break;
                case "PROP": objType = ObjType.Property; break;
                case "REACT": objType = ObjType.Reactions; break;
                default: objType = ObjType.All; break;
            }
            _varTypes.Clear();
            foreach (int i in VarAccessing.VAGetVarIndex(_allVarTypes, objType))
            {
                _varTypes.Add(_allVarTypes[i]);
            }
            IHNode categNode = MainNode.FindNode(@"Input\OPT_CATEG\" + _currentVar);
            if (categNode != null)
            {
                categNode[Type.Missing] = category;
            }
            OnPropertyChanged("VarTypes");
        }
        /// <summary>
        /// Adds the current variable as a new row of a read (option 0) or write (option 1) var
        /// collection, or removes the rows that hold it.
        /// </summary>
        /// <param name="option"></param>
        /// <param name="col"></param>
        /// <param name="value"></param>
        void SetRWVar(int option, IHNodeCol col, bool value)
        {
            if (!value)
            {
                for (int i = col.Count - 1; i >= 0; i--)
                {
                    if ((col[i] != null) && (col[i][Type.Missing] != null) && (col[i][Type.Missing].Equals(_currentVar)))
                    {
                        col.RemoveRow(0, i);
                    }
                }
            }
            else
            {
                int count = col.Count;
                col.InsertRow(0, count);
                col[count][Type.Missing] = _currentVar;
            }
        }
    }
}
