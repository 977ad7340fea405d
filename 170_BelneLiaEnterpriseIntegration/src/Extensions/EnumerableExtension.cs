/*
 * Converts a sequence into a DataTable with one column per public property of the first item's
 * runtime type. Nullable<T> properties become columns of type T, and null property values are
 * stored as DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class EnumerableExtension
    {
        public static DataTable ToDataTable<T>(this IEnumerable<T> itemList)
        {
            var dataTable = new DataTable();

            // Count() enumerates the source once before the fill loop enumerates it again; an
            // empty sequence yields a table with no columns.
            if (itemList.Count() > 0)
            {
                PropertyInfo[] propertyInfos;
                var firstItem = itemList.FirstOrDefault();
                // Every later item must be of this type or derived from it, because GetValue is
                // called on each item with these PropertyInfo objects.
                propertyInfos = firstItem.GetType().GetProperties();

                foreach (var pi in propertyInfos)
                {
                    var columnType = pi.PropertyType;
                    if (columnType.IsGenericType && columnType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        columnType = columnType.GetGenericArguments()[0];
                    }
                    dataTable.Columns.Add(new DataColumn(pi.Name, columnType));
                }

                foreach (var item in itemList)
                {
                    var dataRow = dataTable.NewRow();

                    foreach (var pi in propertyInfos)
                    {
                        dataRow[pi.Name] = pi.GetValue(item, null) == null
                            ? DBNull.Value
                            : pi.GetValue(item, null);
                    }

                    dataTable.Rows.Add(dataRow);
                }
            }

            return dataTable;
        }
    }
}
