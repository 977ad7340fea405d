/*
 * Keeps a per-table column map in each Excel table's Tag and realigns it when columns are inserted
 * or deleted. The map holds one entry per table column: a bound model column name, or the empty
 * string for an unbound column. OnChange compares the map length with the table's current column
 * count to decide between insert and delete. Either handler builds a new map and, only when the
 * table is bound to a DataSet, stores it and rebinds the table with it so that columns keep their
 * bindings after shifting.
 */
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Excel;

namespace BelneLia.PME.ExcelAddin.IP21Config.View
{
    public static class ListObjectExtensions
    {
        /// <summary>
        /// Creates and attaches an empty tag on first use. The tag is assigned to Tag directly, so
        /// its Parent and Name stay unset, and its ColumnMap is null until SetColumnMap is called.
        /// </summary>
        private static ListObjectTag GetTag(this ListObject listObject)
        {
            var tag = listObject.Tag as ListObjectTag;
            if (tag == null)
            {
                listObject.Tag = tag = new ListObjectTag();
            }
            return tag;
        }

        public static string[] GetColumnMap(this ListObject listObject)
        {
            return listObject.GetTag().ColumnMap;
        }

        public static void SetColumnMap(this ListObject listObject, string[] columnMap)
        {
            listObject.GetTag().ColumnMap = columnMap;
        }

        /// <summary>
        /// Wrap MessageBox.Show()
        /// </summary>
        private static void DisplayError(string errorMessage)
        {
            Utils.DisplayErrorMessage(errorMessage);
        }

        /// <summary>
        /// Handle a change event for a bound column. 
        /// </summary>
        private static void OnChange(this ListObject listObject, Excel.Range target, ListRanges changedRanges)
        {
            // The map still has the pre-edit width while the Range already has the new one. Their
            // difference tells how many columns changed, and the target's offset from the table's
            // first column gives the position of the change.
            var oldColumnCount = listObject.GetColumnMap().Length;
            var newColumnCount = listObject.Range.Columns.Count;

            if (oldColumnCount < newColumnCount)
                listObject.OnColumnInsert(target.Column - listObject.Range.Column, oldColumnCount, newColumnCount);
            else if (oldColumnCount > newColumnCount)
                listObject.OnColumnDelete(target.Column - listObject.Range.Column, oldColumnCount, newColumnCount);
        }

        /// <summary>
        /// Handle the insertion of a column into the list object
        /// </summary>
        private static void OnColumnInsert(this ListObject listObject, int changedColumn, int oldColumnCount, int newColumnCount)
        {
            var oldColumnIndex = 0;
            var newColumnIndex = 0;
            var oldColumnMap = listObject.GetColumnMap();
            var newColumnMap = new string[newColumnCount];

            // Example: map {A,B,C}, changedColumn 1, 3 to 5 columns. This loop copies A, the next
            // loop adds two empty entries, and the last loop copies B and C, giving {A,"","",B,C}.
            while (oldColumnIndex < changedColumn)
                newColumnMap[newColumnIndex++] = oldColumnMap[oldColumnIndex++];

            for (var i = 0; i < newColumnCount - oldColumnCount; ++i)
                newColumnMap[newColumnIndex++] = string.Empty;

            while (newColumnIndex < newColumnCount)
                newColumnMap[newColumnIndex++] = oldColumnMap[oldColumnIndex++];

            // If the table is not bound to a DataSet, the stored map is left unchanged and no
            // longer matches the column count.
            var dataSet = listObject.DataSource as DataSet;
            var dataTable = dataSet != null ? dataSet.Tables[0] : null;
            if (dataTable != null)
            {
                listObject.SetColumnMap(newColumnMap);
                listObject.SetDataBinding(dataSet, dataTable.TableName, newColumnMap);
            }
        }

        /// <summary>
        /// Handle the deletion of a column from the list object
        /// </summary>
        public static void OnColumnDelete(this ListObject listObject, int changedColumn, int oldColumnCount, int newColumnCount)
        {
            var oldColumnIndex = 0;
            var newColumnIndex = 0;
            var oldColumnMap = listObject.GetColumnMap();
            var newColumnMap = new string[newColumnCount];

            // Deleting a bound column is refused and the map is left as it was. Only an entry
            // equal to the empty string counts as unbound here.
            if (oldColumnMap[changedColumn] != string.Empty)
            {
                DisplayError(AddinResources.GetLocalizedString(AddinResources.IDS_TXT_CANNOTDELETEDATABOUNDCOLUMN));
                return;
            }

            while (oldColumnIndex < changedColumn)
                newColumnMap[newColumnIndex++] = oldColumnMap[oldColumnIndex++];

            // Skips the deleted entries. Example: map {A,"",B}, changedColumn 1, 3 to 2 columns. A
            // is copied, the old index moves from 1 to 2, and B is copied, giving {A,B}.
            oldColumnIndex += oldColumnCount - newColumnCount;

            while (newColumnIndex < newColumnCount)
                newColumnMap[newColumnIndex++] = oldColumnMap[oldColumnIndex++];

            var dataSet = listObject.DataSource as DataSet;
            var dataTable = dataSet != null ? dataSet.Tables[0] : null;
            if (dataTable != null)
            {
                listObject.SetColumnMap(newColumnMap);
                listObject.SetDataBinding(dataSet, dataTable.TableName, newColumnMap);
            }
        }
    }
}
