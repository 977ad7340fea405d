/*
 * Flags naming which parts of a grid layout to save or restore: eight single bits from Selection
 * (1) to ConditionalFormatSettings (128), then aliases that reuse or combine those bits. Several
 * names therefore share a value, and any of them can be ORed together.
 */
using System;

namespace BelneLia.Engineering.GridControls.Layouts
{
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
        ConditionalFormatSettings = 128,
        Column = ColumnVisibility | ColumnDisplayIndex,
        Width = ColumnWidth,
        Group = SortedColumns,
        Indent = FilterHeaderVisibility,
        VirtualGroup = Selection,
        MiscSettings = ColumnFilter,
        // Names the EO grid forms use.
        ColumnInfo = ColumnVisibility | ColumnDisplayIndex,
        ColumnWidths = ColumnWidth,
        ColumnRelativeIndex = ColumnDisplayIndex,
        ColumnHidden = ColumnVisibility,
        GroupBy = SortedColumns,
        SortCriteria = SortedColumns,
        /// <summary>
        /// Two bits, 4 | 64 = 68, so HasFlag(Filter) is true only when both bits are set.
        /// </summary>
        Filter = FilterHeaderVisibility | ColumnFilter,
        NavigateOption = Selection,
        CurrentRows = Selection,
        ApplyFilterLayout = SortedColumns | FilterHeaderVisibility | ColumnFilter,
        /// <summary>
        /// 8 | 16 | 32 = 56, the same bits as ColumnInfo plus ColumnWidth.
        /// </summary>
        ApplyStructureLayout = ColumnVisibility | ColumnDisplayIndex | ColumnWidth,
        // The grid keeps no row layout, and run mode restores no more than the user settings.
        RowHeight = None,
        RowHidden = None,
        RowDetailHeight = None,
        RowDetailHidden = None,
        Run = None,
        /// <summary>
        /// Sums to 127, the seven bits up to ColumnFilter, so ConditionalFormatSettings (128) is
        /// not included.
        /// </summary>
        All = Selection | SortedColumns | FilterHeaderVisibility | ColumnVisibility | ColumnDisplayIndex | ColumnWidth | ColumnFilter,
        UserSettings = All,
        LayoutSettings = All,
        WidthSettings = ColumnWidth,
        SortingSettings = SortedColumns
    }
}
