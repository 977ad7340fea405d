/*
 * Converts a two-dimensional object array into a DataTable, using row 0 as column headers and the
 * remaining rows as data. Columns with a null header are skipped both when the schema is built and
 * when rows are filled. A separate index keeps row cells aligned with the kept columns.
 */
using System;
using System.Data;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class DataSetExtensions
    {
        public static DataTable ToDataTable(this object[,] objectArray)
        {
            var dataTable = new DataTable();

            if (objectArray != null && objectArray.Rank == 2)
            {
                var rowSize = objectArray.GetLength(0);
                var columnSize = objectArray.GetLength(1);

                for (int j = 0; j < columnSize; j++)
                {
                    if (objectArray[0, j] != null)
                    {
                        // The column type defaults to double and is taken from the first non-null
                        // data cell below the header; a column ["Qty", null, 5] becomes an Int32
                        // column.
                        Type type = typeof(double);

                        for (int i = 1; i < rowSize; i++)
                        {
                            if (objectArray[i, j] != null)
                            {
                                type = objectArray[i, j].GetType();

                                break;
                            }                            
                        }
                        dataTable.Columns.Add(new DataColumn(objectArray[0, j].ToString(), type));
                    }
                }

                for (int i = 1; i < rowSize; i++)
                {
                    var dataRow = dataTable.NewRow();
                    // k advances only for columns with a header, so for headers ["A", null, "C"]
                    // source column 2 fills table column 1.
                    for (int j = 0, k = 0; j < columnSize; j++)
                    {
                        if (objectArray[0, j] == null)
                        {
                            continue;
                        }

                        // Null cells are stored as DBNull.
                        dataRow[k++] = objectArray[i, j] == null
                            ? DBNull.Value
                            : objectArray[i, j];
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }

            return dataTable;
        }
    }
}
