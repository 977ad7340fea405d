using System;

namespace BelneLia.Engineering.GridControls.Layouts
{
    /// <summary>
    /// Values are single bits, so any mix of parts can be restored at once; None restores nothing.
    /// </summary>
    [Flags]
    public enum LayoutOption
    {
        None = 0,
        Selection = 1,
        SortedColumns = 2,
        FilterHeaderVisibility = 4,
        ColumnVisibility = 8,
        ColumnDisplayIndex = 16,
        ColumnWidth = 32,
        ColumnFilter = 64,
        /// <summary>
        /// All must be extended whenever a new option is added, or restoring with All will skip it.
        /// </summary>
        Column = ColumnVisibility | ColumnDisplayIndex,
        Width = ColumnWidth,
        Group = SortedColumns,
        Indent = FilterHeaderVisibility,
        VirtualGroup = Selection,
        MiscSettings = ColumnFilter,
        All = Selection | SortedColumns | FilterHeaderVisibility | ColumnVisibility | ColumnDisplayIndex | ColumnWidth | ColumnFilter
    }
}
