/*
 * Static handlers for routed commands whose parameter is an MMScrollAreaHorizontal. Each Can
 * handler leaves CanExecute unset, and so false, unless the parameter, data source and selection
 * qualify. The insert path maps the selected grid column to a data-source index. That index
 * depends on whether the units column is showing.
 */
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    #region MMScrollAreaHorizontal commands

    /// <summary>
    /// General MMScrollAreaHorizontal occurence command actor methods
    /// </summary>
    static class MMScrollAreaHorizontalCommand
    {
        internal static void OnDeleteFieldCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaHorizontal sah = arg.Parameter as MMScrollAreaHorizontal;
            if (sah == null)
                return;
            sah.DeleteSelectedField();
        }

        /// <summary>
        /// If the parameter is not an MMScrollAreaHorizontal, returning early leaves CanExecute at
        /// its default of false.
        /// </summary>
        internal static void CanDeleteFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            MMScrollAreaHorizontal sah = arg.Parameter as MMScrollAreaHorizontal;
            if (sah == null)
                return;
            arg.CanExecute = sah.CanDeleteSelectedField();
        }

        internal static void OnInsertFieldCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            DoInsertField(arg.Parameter as MMScrollAreaHorizontal);
        }

        internal static void DoInsertField(MMScrollAreaHorizontal sah)
        {
            if (sah == null)
                return;
            // A negative target means no field and not exactly one cell is selected, so nothing is
            // inserted.
            int position = GetInsertTargetFieldId(sah);
            if (position < 0)
                return;
            // Converts the grid column to a data-source index, e.g. column 3 with units visible
            // becomes index 1, and column 1 without units becomes index 0.
            position--;
            if (sah.IsUnitsVisible) position--;
            var ds = sah.DataSource;
            if (ds != null && position >= 0)
                ds.Insert(position, null);
        }

        /// <summary>
        /// A selected field takes priority; otherwise exactly one selected cell supplies its
        /// field's column, and any other selection gives -1.
        /// </summary>
        private static int GetInsertTargetFieldId(MMScrollAreaHorizontal sah)
        {
            int target = -1;
            if (sah.DataGrid.SelectedItems.Fields.Count > 0)
                target = sah.DataGrid.SelectedItems.Fields[0].ActualPosition.Column;
            else if (sah.DataGrid.SelectedItems.Cells.Count == 1)
                target = sah.DataGrid.SelectedItems.Cells[0].Field.ActualPosition.Column;
            return target;
        }

        internal static void CanInsertFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            MMScrollAreaHorizontal sah = arg.Parameter as MMScrollAreaHorizontal;
            if (sah == null)
                return;
            var ds = sah.DataSource;
            if (ds == null)
                return;
            // Matches the decrements in DoInsertField, so an enabled command never produces a
            // negative insert index.
            int minColumn = sah.IsUnitsVisible ? 2 : 1;
            int target = GetInsertTargetFieldId(sah);
            if (target < 0 || target < minColumn)
                return;
            // Any selected record disables insertion even when a field is also selected.
            arg.CanExecute = sah.AllowUserInsertField && ds.AllowNew && sah.DataGrid.SelectedItems.Records.Count == 0;
        }

        internal static void OnReorderFieldCommand(object sender, ExecutedRoutedEventArgs arg)
        {
            MMScrollAreaHorizontal sah = arg.Parameter as MMScrollAreaHorizontal;
            if (sah == null)
                return;
            MMScrollAreaReorder sar = new MMScrollAreaReorder()
            {
                AllowUseValueInReorder = sah.AllowUseValueInReorder
            };
            MMViewModel vm = sah.DataContext as MMViewModel;
            if (vm == null)
                return;
            sar.ViewModel = vm;
            sar.DataProperty = sah.DataProperty;
            sar.ShowDialog();
        }

        internal static void CanReorderFieldCommand(object sender, CanExecuteRoutedEventArgs arg)
        {
            MMScrollAreaHorizontal sah = arg.Parameter as MMScrollAreaHorizontal;
            if (sah == null)
                return;
            // A null AllowReorder is not treated as a veto; the decision then falls to the data
            // source.
            if (sah.AllowReorder != null && !(bool)sah.AllowReorder)
                return;
            if (sah.DataSource == null)
                return;
            arg.CanExecute = sah.DataSource.AllowReorder && sah.DataGrid.SelectedItems.Records.Count == 0;
        }
    }
    #endregion MMScrollAreaHorizontal commands
}
