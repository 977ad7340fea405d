/*
 * Helpers that the grid's internal code shares. GetAncestor walks up from an element to the
 * nearest ancestor of a given type, and GetCellControl and GetDataGridRow use it with the grid as
 * the upper limit. Other helpers map a DataGridCellInfo to its DataRow, its DataColumn or columns,
 * and its cell data; a PlaceholderColumn expands to its included columns. GetDirectValueAt reads a
 * raw value through the GridControl that owns the row or the column. The two bisection searches
 * run over lists sorted by a key and compare through BisectionCompares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using BelneLia.Engineering.GridControls.Filter;
using Infragistics.Windows.Editors;

namespace BelneLia.Engineering.GridControls.Internal
{
    public static class GridControlHelper
    {
        /// <summary>
        /// Returns the nearest T, starting with descendant itself, or null. Each step uses the
        /// visual parent and falls back to the logical parent only when the element is not a Visual
        /// or has no visual parent. The walk stops before upperLimit, so upperLimit itself is never
        /// returned even if it is a T. A null upperLimit lets the walk run to the root.
        /// </summary>
        public static T GetAncestor<T>(this DependencyObject descendant, DependencyObject upperLimit = null)
            where T : DependencyObject
        {
            if (descendant != null)
            {
                for (var parent = descendant; parent != null && parent != upperLimit;)
                {
                    T result;
                    if ((result = parent as T) != null)
                    {
                        return result;
                    }
                    DependencyObject next = null;
                    if (parent is Visual)
                    {
                        next = VisualTreeHelper.GetParent(parent);
                    }
                    if (next == null)
                    {
                        next = LogicalTreeHelper.GetParent(parent);
                    }
                    parent = next;
                }
            }
            return null;
        }

        public static GridControlCell GetCellControl(this MouseEventArgs e, GridControl gc)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            if (gc == null)
            {
                throw new ArgumentNullException("gc");
            }
            // OriginalSource is the innermost element hit, so a press anywhere inside a cell
            // resolves to its GridControlCell. The result is null when the source is not a
            // DependencyObject or no cell lies below the grid.
            return GetAncestor<GridControlCell>(e.OriginalSource as DependencyObject, gc);
        }

        public static IDataCell GetCellData(this DataGridCellInfo cellInfo)
        {            
            // Gives null unless the item is a DataRow and the column is a GridControlColumn, so
            // placeholder columns give null here, unlike GetDataColumns.
            if (cellInfo.IsValid && cellInfo.Item != null && cellInfo.Column != null)
            {
                DataRow dr = cellInfo.Item as DataRow;
                GridControlColumn grCol = cellInfo.Column as GridControlColumn;
                if (dr != null && grCol != null)
                {
                    return dr[grCol.DataColumn];
                }
            }
            return null;
        }
       
        public static bool IsPlaceHolder(this DataGridCellInfo cellInfo)
        {
            return cellInfo.IsValid && cellInfo.Column is PlaceholderColumn;
        }

        public static bool IsPlaceHolder(this DataGridColumn column)
        {
            return column is PlaceholderColumn;
        }
        
        public static DataCellInfo GetDataCellInfo(this DataGridCellInfo cellInfo)
        {
            // For a placeholder column this is its first included column; with no columns the
            // result is null.
            return cellInfo.GetDataCellInfos().FirstOrDefault();
        }

        /// <summary>
        /// Lazily yields one DataCellInfo per column from GetDataColumns, all on the same row; a
        /// non-DataRow item yields nothing.
        /// </summary>
        public static IEnumerable<DataCellInfo> GetDataCellInfos(this DataGridCellInfo cellInfo)
        {
            DataRow row = null;
            row = cellInfo.Item as DataRow;
            if (row != null)
            {
                foreach (var c in cellInfo.GetDataColumns())
                {
                    yield return new DataCellInfo(row, c);
                }
            }
        }

        /// <summary>
        /// A GridControlColumn yields exactly its own DataColumn, and a PlaceholderColumn yields
        /// each included column in turn. An invalid cell, a non-DataRow item or any other column
        /// type yields an empty sequence.
        /// </summary>
        public static IEnumerable<DataColumn> GetDataColumns(this DataGridCellInfo cellInfo)
        {
            if (cellInfo.IsValid && cellInfo.Item != null && cellInfo.Item is DataRow && cellInfo.Column != null)
            {
                if (cellInfo.Column is GridControlColumn)
                {
                    yield return (cellInfo.Column as GridControlColumn).DataColumn;
                }
                else if (cellInfo.IsPlaceHolder())
                {
                    PlaceholderColumn placeholderColumn = cellInfo.Column as PlaceholderColumn;
                    foreach (var c in placeholderColumn.GetIncludedColumns())
                    {
                        yield return c;
                    }
                }
            }
        }

        public static object GetDirectValueAt(DataRow row, DataColumn column)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }
            // The grid that owns the row's table is preferred; the grid owning the column's target
            // grid column is used only when the row has none. With neither grid, the result is
            // null rather than an exception.
            if (row.DataTable != null && row.DataTable.GridControl != null)
            {
                return row.DataTable.GridControl.InternalCellValueHelper.GetCellValue(row, column);
            }
            else if (column.TargetGridColumn != null && column.TargetGridColumn.GridControlOwner != null)
            {
                return column.TargetGridColumn.GridControlOwner.InternalCellValueHelper.GetCellValue(row, column);
            }
            return null;
        }

        public static DataGridRow GetDataGridRow(this DataGridRowHeader header, DataGrid grid)
        {
            if (header == null)
            {
                throw new ArgumentNullException("header");
            }
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }
            // The header sits inside its row, so the nearest DataGridRow below the grid is the
            // header's own row.
            return GetAncestor<DataGridRow>(header, grid);
        }

        /// <summary>
        /// Search A Key in an sequence list which is sorted on the item key ONLY by bisection method.
        /// </summary>        
        public static T BisectionFind<T, C>(this IEnumerable<T> sequenceList, Func<T, C> searchMethod, C target)
            where T : class
            where C : IComparable<C>
        {
            if (sequenceList == null)
            {
                throw new ArgumentNullException("sequenceList");
            }
            if (searchMethod == null)
            {
                throw new ArgumentNullException("searchMethod");
            }
            // The sequence is copied once so that items can be read by index. It must be sorted
            // ascending by the searchMethod key; with duplicate keys, any one of the matching
            // items may be returned.
            var list = sequenceList.ToList();
            if (list.Count <= 0)
            {
                return null;
            }
            if (list.Count == 1)
            {
                var newTarget = list[0];
                if (BisectionCompares(newTarget, searchMethod, target) == 0)
                {
                    return newTarget;
                }
                else
                {
                    return null;
                }
            }
            // Targets below the first key or above the last return null before the loop runs.
            // Example: keys 2,5,9 and target 7 pass both checks; mid=1 gives 5<7, so low=2; mid=2
            // gives 9>7, so high=1; the loop ends and the result is null.
            var low = 0;
            var high = list.Count - 1;
            var lowItem = list[0];
            var lowCompare = BisectionCompares(lowItem, searchMethod, target);
            if (lowCompare == 0)
            {
                return lowItem;
            }
            if (lowCompare > 0)
            {
                return null;
            }
            var highItem = list[high];
            var highCompare = BisectionCompares(highItem, searchMethod, target);
            if (highCompare == 0)
            {
                return highItem;
            }
            if (highCompare < 0)
            {
                return null;
            }
            while (low <= high)
            {
                var mid = (low + high) / 2;
                var midItem = list[mid];
                var midCompare = BisectionCompares(midItem, searchMethod, target);
                if (midCompare == 0)
                {
                    return midItem;
                }
                if (midCompare > 0)
                {
                    high = mid - 1;
                }
                else
                {
                    low = mid + 1;
                }
            }
            return null;
        }

        /// <summary>        
        /// return the list index position where the inserted should be inserted
        /// Bisection find Key index in a List. 
        /// </summary>        
        public static int BisectionFindPositionInsert<T, C>(this IList<T> sequenceList, Func<T, C> searchMethod, C target)
            where C : IComparable<C>
        {
            if (sequenceList == null)
            {
                throw new ArgumentNullException("sequenceList");
            }
            if (searchMethod == null)
            {
                throw new ArgumentNullException("searchMethod");
            }
            // The list is used in place without copying and must be sorted ascending by key.
            var list = sequenceList;
            if (list.Count <= 0)
            {
                return 0;
            }
            if (list.Count == 1)
            {
                return BisectionCompares(list[0], searchMethod, target) >= 0 ? 0 : 1;
            }
            var low = 0;
            var high = list.Count - 1;
            if (BisectionCompares(list[low], searchMethod, target) >= 0)
            {
                return low;
            }
            // A target at or below the first key gives 0. When the last key is at or below the
            // target, the result is the last index, Count - 1.
            if (BisectionCompares(list[high], searchMethod, target) <= 0)
            {
                return high;
            }
            // An equal key returns its index. Otherwise high ends on the last key below the
            // target. Example: keys 1,4,8,12 and target 6: mid=1 gives 4<6, so low=2; mid=2 gives
            // 8>6, so high=1; the result is 1. The Min and Max calls keep the result between 0 and
            // Count.
            while (low <= high)
            {
                var mid = (low + high) / 2;
                var midItem = list[mid];
                var midCompare = BisectionCompares(midItem, searchMethod, target);
                if (midCompare == 0)
                {
                    return Math.Min(list.Count, Math.Max(0, mid));
                }
                if (midCompare > 0)
                {
                    high = mid - 1;
                }
                else
                {
                    low = mid + 1;
                }
            }
            return Math.Min(list.Count, Math.Max(0, high));
        }

        /// <summary>
        /// A positive result means the item's key comes after the target. A null key equals a null
        /// target and sorts before any other target, so items with null keys have to lead a sorted
        /// list.
        /// </summary>
        private static int BisectionCompares<T, C>(T obj, Func<T, C> searchMethod, C target)
            where C : IComparable<C>
        {
            var key = searchMethod(obj);
            if (key == null)
            {
                return target == null ? 0 : -1;
            }
            return key.CompareTo(target);
        }
        
    }
}
