/*
 * Lets an ICommand be attached to an EDRDataGridCtrl and run when the grid raises one of its
 * events. Each attached property has a change callback that subscribes a shared static handler to
 * the matching grid event when the value goes from null to a command, and unsubscribes it when the
 * value returns to null. When the event fires, the handler reads the command back from the grid
 * with GetValue and executes it with event data. Replacing one command with another therefore
 * needs no resubscription, and the newest one runs.
 */
using System.Windows;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace BelneLia.EDR.Infrastructure.Commands
{
    public static class GridCommandHelper
    {
        #region Implementation
        /// <summary>
        /// Set through SetColHeaderComboSelectChangeCommand; its callback wires the grid's
        /// ColumnHeaderSelectItemChanged event.
        /// </summary>
        public static DependencyProperty ColHeaderComboSelectChangeCommandProperty = DependencyProperty.RegisterAttached("ColHeaderComboSelectChangeCommand", typeof(ICommand), typeof(GridCommandHelper), new FrameworkPropertyMetadata(null, HeaderComboSelChanged));

        private static void HeaderComboSelChanged(DependencyObject target, DependencyPropertyChangedEventArgs args)
        {
            EDRDataGridCtrl grid = target as EDRDataGridCtrl ;
            if (grid != null)
            {
                // Only the null-to-command and command-to-null transitions change the
                // subscription, so this path subscribes each grid at most once. On targets that
                // are not EDRDataGridCtrl the value is stored but no event is wired.
                if (args.NewValue != null && args.OldValue == null)
                {
                    grid.ColumnHeaderSelectItemChanged += grid_ColumnHeaderSelectItemChanged;
                }
                else if (args.NewValue == null && args.OldValue != null)
                {
                    grid.ColumnHeaderSelectItemChanged -= grid_ColumnHeaderSelectItemChanged;
                }
            }
        }
      

        /// <summary>
        /// Runs its command from the grid's CellContentUpdated event, passing the grid's
        /// GridCellValueUpdatedArgs on unchanged.
        /// </summary>
        public static DependencyProperty CellValueUpdatedCommandProperty = DependencyProperty.RegisterAttached("CellValueUpdatedCommand", typeof(ICommand), typeof(GridCommandHelper), new FrameworkPropertyMetadata(null, CellValueUpdated));

        private static void CellValueUpdated(DependencyObject target, DependencyPropertyChangedEventArgs args)
        {
            EDRDataGridCtrl grid = target as EDRDataGridCtrl;
            if (grid != null)
            {
                if (args.NewValue != null && args.OldValue == null)
                {
                    grid.CellContentUpdated += grid_CellContentUpdated;
                }
                else if (args.NewValue == null && args.OldValue != null)
                {
                    grid.CellContentUpdated -= grid_CellContentUpdated;
                }
            }
        }

        /// <summary>
        /// Its command runs from the grid's RecordAdding event and receives the new record's index.
        /// </summary>
        public static DependencyProperty NewRecordAddedCommandProperty = DependencyProperty.RegisterAttached("NewRecordAddedCommand", typeof(ICommand), typeof(GridCommandHelper), new FrameworkPropertyMetadata(null, NewRecordAdding));

        private static void NewRecordAdding(DependencyObject target, DependencyPropertyChangedEventArgs args)
        {
            EDRDataGridCtrl grid = target as EDRDataGridCtrl;
            if (grid != null)
            {
                if (args.NewValue != null && args.OldValue == null)
                {
                    grid.RecordAdding += grid_RecordAdding;
                }
                else if (args.NewValue == null && args.OldValue != null)
                {
                    grid.RecordAdding -= grid_RecordAdding;
                }
            }
        }
        /// <summary>
        /// Setting a value goes through the dependency property system, so it triggers the
        /// property's change callback and with it the event wiring.
        /// </summary>
        public static void SetColHeaderComboSelectChangeCommand(DependencyObject target, ICommand value)
        {
            target.SetValue(ColHeaderComboSelectChangeCommandProperty, value);
        }
        public static void SetCellValueUpdatedCommand(DependencyObject target, ICommand value)
        {
            target.SetValue(CellValueUpdatedCommandProperty, value);
        }
        public static void SetNewRecordAddedCommand(DependencyObject target, ICommand value)
        {
            target.SetValue(NewRecordAddedCommandProperty, value);
        }

        /// <summary>
        /// Runs only while a command is attached, because clearing the property removes the
        /// subscription. The grid's own args are passed straight to the command.
        /// </summary>
        private static void grid_ColumnHeaderSelectItemChanged(EDRDataGridCtrl sender, ColumnHeaderComboSelectChangeArgs args)
        {
            var command = (ICommand)sender.GetValue(ColHeaderComboSelectChangeCommandProperty);
            command.Execute(args);
        }

        private static void grid_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            var grid = (EDRDataGridCtrl)sender;
            var command = (ICommand)grid.GetValue(CellValueUpdatedCommandProperty);

            GridCellValueUpdatedArgs args = new GridCellValueUpdatedArgs();
            args.Coord = new GridCoord(e.Record.Index,e.Cell.Field.Index);

            if (e.Cell.EditorType == typeof(XamTextEditor))
            {
                args.Control = GridControlInfo.TextBoxCtrl;
            }
            else if (e.Cell.EditorType == typeof(XamComboEditor))
            {
                args.Control = GridControlInfo.ComboBoxCtrl;
            }

            args.NewValue = e.Cell.Value.ToString();

            command.Execute(args);
        }

        private static void grid_CellContentUpdated(EDRDataGridCtrl sneder, GridCellValueUpdatedArgs args)
        {
            var command = (ICommand)sneder.GetValue(CellValueUpdatedCommandProperty);
            command.Execute(args);
        }

        /// <summary>
        /// The cast to EDRDataGridCtrl holds because this private handler is only subscribed on
        /// that type. The command gets a GridNewRecordAddArgs built from e.Record.Index.
        /// </summary>
        private static void grid_RecordAdding(object sender, RecordAddingEventArgs e)
        {
            var grid = (EDRDataGridCtrl)sender;
            var command = (ICommand)grid.GetValue(NewRecordAddedCommandProperty);
            GridNewRecordAddArgs args = new GridNewRecordAddArgs(e.Record.Index);
            command.Execute(args);
        }
        #endregion

    }
}
