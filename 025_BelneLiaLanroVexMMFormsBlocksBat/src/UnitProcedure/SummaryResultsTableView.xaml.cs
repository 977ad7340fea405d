/*
 * Shows unit procedures and their operation steps in a read-only, zoomable grid. The constructor
 * sets up nine fixed columns and an empty procedure collection. InitializeProcedures swaps in
 * another collection and subscribes to changes in its items and their steps. Each change only
 * queues a rebuild on the dispatcher, which replaces all rows with one procedure row followed by
 * that procedure's step rows. Rows hold no cell values: the grid asks for each cell through
 * CellValueQueried and gets a one-way binding to the matching data property. Time cells also bind
 * to TimeUnit, so they follow the chosen unit.
 */
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure.Gantt;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    public partial class SummaryResultsTableView : UserControl
    {
        #region Fields

        /// <summary>
        /// Drives two things: the unit shown in the three time column headers and the conversion of
        /// every time cell. While it is null, those headers are null.
        /// </summary>
        public static readonly DependencyProperty TimeUnitProperty = DependencyProperty.Register(
            "TimeUnit",
            typeof(TimeUnitInfo),
            typeof(SummaryResultsTableView));

        /// <summary>
        /// Defaults to 1. It is pushed one-way into the grid's ZoomFactor, so setting the grid's
        /// zoom directly does not flow back here.
        /// </summary>
        public static readonly DependencyProperty ZoomScaleProperty = DependencyProperty.Register(
            "ZoomScale",
            typeof(double),
            typeof(SummaryResultsTableView),
            new FrameworkPropertyMetadata(1d));

        /// <summary>
        /// Non-null only while a rebuild is queued. InvalidateRows uses it to merge bursts of
        /// changes into a single RebuildRows.
        /// </summary>
        DispatcherOperation _updateRowsOperation;

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the time unit
        /// </summary>
        public TimeUnitInfo TimeUnit
        {
            get { return (TimeUnitInfo)GetValue(TimeUnitProperty); }
            set { SetValue(TimeUnitProperty, value); }
        }

        /// <summary>
        /// Gets or sets the grid's zoom scale
        /// </summary>
        public double ZoomScale
        {
            get { return (double)GetValue(ZoomScaleProperty); }
            set { SetValue(ZoomScaleProperty, value); }
        }

        /// <summary>
        /// Gets the unit procedures to be displayed
        /// </summary>
        public ObservableCollection<ProcedureData> Procedures { get; private set; }
        #endregion
        #region Constructors

        /// <summary>
        /// The grid has to exist from InitializeComponent before columns are attached.
        /// InitializeProcedures comes last, so the first queued rebuild finds the data table
        /// already set.
        /// </summary>
        public SummaryResultsTableView()
        {
            InitializeComponent();
            InitializeGridControl();
            InitializeProcedures(new ObservableCollection<ProcedureData>());
        }
        #endregion
        #region Event Handling/Logic

        private void InitializeGridControl()
        {
            // Columns are fixed here once. Later updates replace only rows, never columns.
            theGridControl.DataSource = new DataTable(CreateColumns());
            theGridControl.CellValueQueried += theGridControl_CellValueQueried;
            theGridControl.DefaultContextMenuOpening += theGridControl_DefaultContextMenuOpening;
            theGridControl.SetBinding(GridControl.ZoomFactorProperty, new Binding(ZoomScaleProperty.Name) { Source = this, Mode = BindingMode.OneWay });
        }

        /// <summary>
        /// Column order sets the display order: name columns, then the three time columns, then the
        /// four stop criterion columns. The widths are fixed starting values.
        /// </summary>
        private IEnumerable<DataColumn> CreateColumns()
        {
            return new List<DataColumn>
            {
                new SrtvColumn(SrtvColumnType.UnitProcedure, BatchProcessResources.UnitProcedure_SummaryResults_TableView_UnitProcedure, 120),
                new SrtvColumn(SrtvColumnType.OperationStep, BatchProcessResources.UnitProcedure_SummaryResults_TableView_Operation, 120),
                CreateTimeColumn(SrtvColumnType.Duration, BatchProcessResources.UnitProcedure_SummaryResults_TableView_Duration, 100),
                CreateTimeColumn(SrtvColumnType.StartTime, BatchProcessResources.UnitProcedure_SummaryResults_TableView_StartTime, 100),
                CreateTimeColumn(SrtvColumnType.EndTime, BatchProcessResources.UnitProcedure_SummaryResults_TableView_EndTime, 100),
                new SrtvColumn(SrtvColumnType.StopCriterionVariable, BatchProcessResources.UnitProcedure_SummaryResults_TableView_Variable, 200),
                new SrtvColumn(SrtvColumnType.StopCriterionTriggerValue, BatchProcessResources.UnitProcedure_SummaryResults_TableView_TriggerValue, 80),
                new SrtvColumn(SrtvColumnType.StopCriterionUnit, BatchProcessResources.UnitProcedure_SummaryResults_TableView_TriggerValueUnit, 60),
                new SrtvColumn(SrtvColumnType.StopCriterionApproachFrom, BatchProcessResources.UnitProcedure_SummaryResults_TableView_ApproachFrom, 100),
            };
        }

        /// <summary>
        /// Time columns get no fixed header. Their header is bound to TimeUnit, with headerPrefix
        /// as the converter parameter, so changing the unit renames the column.
        /// </summary>
        private SrtvColumn CreateTimeColumn(SrtvColumnType columnType, string headerPrefix, double width)
        {
            SrtvColumn timeColumn = new SrtvColumn(columnType, width);
            BindingOperations.SetBinding(
                timeColumn,
                DataColumn.HeaderProperty,
                new Binding(TimeUnitProperty.Name)
                {
                    Source = this,
                    Converter = new TimeColumnHeaderConverter(),
                    ConverterParameter = headerPrefix,
                    Mode = BindingMode.OneWay,
                });

            return timeColumn;
        }

        /// <summary>
        /// Replaces the displayed collection and moves the change and step subscriptions to it,
        /// then rebuilds the rows.
        /// </summary>
        public void InitializeProcedures(ObservableCollection<ProcedureData> procedures)
        {
            // A null collection is refused, so Procedures is never null once the constructor has
            // run.
            if (procedures == null)
            {
                throw new ArgumentNullException("procedures");
            }

            // On the first call from the constructor Procedures is still null. On later calls the
            // old collection and each of its items are unhooked, so edits to the discarded data no
            // longer trigger rebuilds.
            if (Procedures != null)
            {
                Procedures.CollectionChanged -= Procedures_CollectionChanged;
                foreach (ProcedureData oldProcedure in Procedures)
                {
                    oldProcedure.StepsChanged -= ProcedureData_StepsChanged;
                }
            }

            Procedures = procedures;
            // The view does not copy the collection. It keeps the caller's instance, so the
            // caller's later adds and removes reach the grid through this handler.
            Procedures.CollectionChanged += Procedures_CollectionChanged;
            foreach (ProcedureData procedure in Procedures)
            {
                procedure.StepsChanged += ProcedureData_StepsChanged;
            }

            // Rows for the new collection come from a queued rebuild, not immediately. The grid
            // shows the old rows until the dispatcher runs it.
            InvalidateRows();
        }

        /// <summary>
        /// Keeps step subscriptions matched to the collection's current items. Every item is
        /// expected to be a ProcedureData; any other type fails when it is dereferenced.
        /// </summary>
        private void Procedures_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Unhooking removed items first means a Replace, which supplies both lists, leaves
            // exactly one handler on the replacement.
            if (e.OldItems != null)
            {
                foreach (var oldItem in e.OldItems)
                {
                    var oldProcedure = oldItem as ProcedureData;
                    oldProcedure.StepsChanged -= ProcedureData_StepsChanged;
                }
            }

            if (e.NewItems != null)
            {
                foreach (var newItem in e.NewItems)
                {
                    var newUnitProcedure = newItem as ProcedureData;
                    newUnitProcedure.StepsChanged += ProcedureData_StepsChanged;
                }
            }

            // Any add, remove, move or replace queues a full rebuild. No row is patched in place.
            InvalidateRows();
        }

        /// <summary>
        /// A step change inside one procedure also rebuilds the whole table, because each procedure
        /// row's GroupingRowsCount and its step rows have to stay in step.
        /// </summary>
        private void ProcedureData_StepsChanged(object sender, EventArgs e)
        {
            InvalidateRows();
        }

        /// <summary>
        /// Coalesces work onto the dispatcher. For example, adding three procedures in a loop
        /// raises three CollectionChanged events, but only the first queues an operation. The
        /// single RebuildRows then runs once and sees all three.
        /// </summary>
        private void InvalidateRows()
        {
            if (_updateRowsOperation == null)
            {
                _updateRowsOperation = Dispatcher.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        RebuildRows();
                    }
                    finally
                    {
                        // Cleared in finally, so an exception in RebuildRows does not block later
                        // rebuilds forever.
                        _updateRowsOperation = null;
                    }
                }));
            }
        }

        private void RebuildRows()
        {
            DataTable table = theGridControl.DataSource;
            // With no data table there is nothing to fill, and the rebuild does nothing.
            if (table == null)
            {
                return;
            }

            // The list is flattened in display order. A procedure with two steps adds three
            // entries: its own row, then one row per step in Steps order. An empty collection
            // yields an empty list, which clears the grid.
            List<DataRow> rows = new List<DataRow>();
            foreach (ProcedureData procedure in Procedures)
            {
                SrtvRow procedureRow = SrtvRow.CreateProcedureRow(table, procedure);
                // Set to the number of step rows that directly follow this row in the list. It
                // must equal how many rows the inner loop adds.
                procedureRow.GroupingRowsCount = procedure.Steps.Count;
                rows.Add(procedureRow);

                foreach (OperationStepData operationStep in procedure.Steps)
                {
                    SrtvRow operationStepRow = SrtvRow.CreateOperationStepRow(table, procedure, operationStep);
                    rows.Add(operationStepRow);
                }
            }

            // All rows are handed over in one call instead of one at a time.
            table.UpdateRows(rows);
        }

        /// <summary>
        /// Builds each cell when the grid asks for it, from the row's kind and the column's type.
        /// If nothing matches, e.Data is left unset and the cell stays empty.
        /// </summary>
        private void theGridControl_CellValueQueried(object sender, CellValueQueriedEventArgs e)
        {
            SrtvRow row = e.Row as SrtvRow;
            SrtvColumn column = e.Column as SrtvColumn;
            // Rows and columns that are not this view's own types are ignored.
            if (row == null || column == null)
            {
                return;
            }

            // Procedure rows fill only the name column and the three time columns. The step and
            // stop criterion columns stay blank for them.
            if (row.RowType == SrtvRowType.UnitProcedure &&
                row.Procedure != null)
            {
                switch (column.ColumnType)
                {
                    case SrtvColumnType.UnitProcedure:
                        e.Data = Create<DataCellText>(row.Procedure, ProcedureData.NameProperty.Name);
                        break;

                    case SrtvColumnType.Duration:
                        e.Data = CreateTimeSpanCell(row.Procedure, ProcedureData.DurationProperty.Name);
                        break;

                    case SrtvColumnType.StartTime:
                        e.Data = CreateTimeSpanCell(row.Procedure, ProcedureData.StartTimeProperty.Name);
                        break;

                    case SrtvColumnType.EndTime:
                        e.Data = CreateTimeSpanCell(row.Procedure, ProcedureData.EndTimeProperty.Name);
                        break;

                    default:
                        break;
                }
            }
            else if (
                row.RowType == SrtvRowType.OperationStep &&
                row.OperationStep != null)
            {
                // Step rows fill every column except the unit procedure name column.
                OperationStepData operationStep = row.OperationStep;
                switch (column.ColumnType)
                {
                    case SrtvColumnType.OperationStep:
                        e.Data = Create<DataCellText>(operationStep, OperationStepData.NameProperty.Name);
                        break;

                    case SrtvColumnType.Duration:
                        e.Data = CreateTimeSpanCell(operationStep, OperationStepData.DurationProperty.Name);
                        break;

                    case SrtvColumnType.StartTime:
                        e.Data = CreateTimeSpanCell(operationStep, OperationStepData.StartTimeProperty.Name);
                        break;

                    case SrtvColumnType.EndTime:
                        e.Data = CreateTimeSpanCell(operationStep, OperationStepData.EndTimeProperty.Name);
                        break;

                    case SrtvColumnType.StopCriterionVariable:
                        // The four stop criterion columns bind to properties of
                        // operationStep.StopCriterion. The object is used as the binding source
                        // and is not checked for null here.
                        e.Data = Create<DataCellText>(operationStep.StopCriterion, StopCriterionData.DescriptionProperty.Name);
                        break;

                    case SrtvColumnType.StopCriterionTriggerValue:
                        e.Data = Create<DataCellDouble>(operationStep.StopCriterion, StopCriterionData.TriggerValueProperty.Name);
                        break;

                    case SrtvColumnType.StopCriterionUnit:
                        e.Data = Create<DataCellText>(operationStep.StopCriterion, StopCriterionData.TriggerValueUnitProperty.Name);
                        break;

                    case SrtvColumnType.StopCriterionApproachFrom:
                        e.Data = Create<DataCellText>(operationStep.StopCriterion, StopCriterionData.ApproachFromProperty.Name);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Makes a cell of type T with a one-way binding from bindingPath on bindingSource. Later
        /// changes to the source property update the cell without a row rebuild.
        /// </summary>
        private IDataCell Create<T>(object bindingSource, string bindingPath) where T : IDataCell, new()
        {
            T cell = new T();
            // The cell's value property is targeted by its name. The binding is set up on the new
            // cell before it is returned.
            cell.SetBinding(DataCell<string>.ValueProperty.Name, new Binding(bindingPath) { Source = bindingSource, Mode = BindingMode.OneWay });
            return cell;
        }

        /// <summary>
        /// Time cells use a multi-binding of the data's time value and this view's TimeUnit.
        /// TimeSpanToDoubleConverter gets both values, so changing either one re-converts the shown
        /// number.
        /// </summary>
        private DataCellDouble CreateTimeSpanCell(object bindingSource, string timeSpanPropertyName)
        {
            DataCellDouble timeCell = new DataCellDouble();
            timeCell.SetBinding(
                DataCell<double?>.ValueProperty.Name,
                new MultiBinding
                {
                    Bindings =
                    {
                        new Binding(timeSpanPropertyName)
                        {
                            Source = bindingSource,
                        },
                        new Binding(TimeUnitProperty.Name)
                        {
                            Source = this,
                        },
                    },

                    Converter = new TimeSpanToDoubleConverter(),
                    Mode = BindingMode.OneWay,
                });

            return timeCell;
        }

        /// <summary>
        /// Adds Copy as the first item of the grid's default context menu, always targeted at the
        /// grid.
        /// </summary>
        private void theGridControl_DefaultContextMenuOpening(object sender, DefaultContextMenuEventArgs e)
        {
            // add edit functions
            e.DefaultContextMenu.Items.Insert(
                0,
                new MenuItem
                {
                    Icon = new Image
                    {
                        Source = ImageSourceHelper.Copy16,
                    },
                    
                    Command = ApplicationCommands.Copy,
                    CommandTarget = theGridControl,
                });

            // add separator
            bool addSeparator = e.IsOpenFromBlankArea || e.IsOpenFromHeaderPrefixArea || e.IsOpenFromRowHeader;
            // A right-click on a grid cell also counts when that cell's column is shown first
            // (DisplayIndex 0). Cells in other columns get only Copy and the default items.
            if (!addSeparator &&
                e.IsOpenFromGridCell &&
                e.SourceCell.Column != null &&
                e.SourceCell.Column.DisplayIndex == 0)
            {
                addSeparator = true;
            }

            // Expand all and collapse all go after a separator at the end of the menu. Both act on
            // the grid.
            if (addSeparator)
            {
                e.DefaultContextMenu.Items.Add(new Separator());
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = GridControl.ExpandAllCommand,
                    CommandTarget = theGridControl,
                });
                e.DefaultContextMenu.Items.Add(new MenuItem
                {
                    Command = GridControl.CollapseAllCommand,
                    CommandTarget = theGridControl,
                });
            }
        }
        #endregion
        #region Other

        /// <summary>
        /// Types of the columns for this view
        /// </summary>
        private enum SrtvColumnType
        {
            /// <summary>
            /// Selects which data property a column shows in theGridControl_CellValueQueried.
            /// </summary>
            UnitProcedure,
            OperationStep,
            Duration,
            StartTime,
            EndTime,
            StopCriterionVariable,
            StopCriterionTriggerValue,
            StopCriterionUnit,
            StopCriterionApproachFrom,
        }

        /// <summary>
        /// Types of the rows for this view
        /// </summary>
        private enum SrtvRowType
        {
            /// <summary>
            /// A procedure row carries only a procedure. A step row carries its step and the owning
            /// procedure.
            /// </summary>
            UnitProcedure,
            OperationStep,
        }

        /// <summary>
        /// Defines a column for gantt chart's table
        /// </summary>
        private class SrtvColumn : DataColumn
        {
            public SrtvColumnType ColumnType { get; private set; }

            /// <summary>
            /// Used for time columns, whose header comes from a binding instead of a fixed string.
            /// Every column built here is read-only.
            /// </summary>
            public SrtvColumn(SrtvColumnType columnType, double width)
            {
                ColumnType = columnType;
                Width = width;
                IsReadOnly = true;
            }

            /// <summary>
            /// Used for columns whose header is a fixed localized string.
            /// </summary>
            public SrtvColumn(SrtvColumnType columnType, string header, double width)
            {
                ColumnType = columnType;
                Header = header;
                Width = width;
                IsReadOnly = true;
            }
        }

        /// <summary>
        /// Defines a gantt table's row
        /// </summary>
        private class SrtvRow : DataRow
        {
            public SrtvRowType RowType { get; private set; }

            public ProcedureData Procedure { get; private set; }

            public OperationStepData OperationStep { get; private set; }

            /// <summary>
            /// Private, so rows come only from the two factories below. Their null checks guarantee
            /// that Procedure, or Procedure and OperationStep, are set for the row's type.
            /// </summary>
            private SrtvRow(DataTable parentTable) : base(parentTable) { }

            public static SrtvRow CreateProcedureRow(DataTable parentTable, ProcedureData procedure)
            {
                if (parentTable == null)
                {
                    throw new ArgumentNullException("parentTable");
                }

                if (procedure == null)
                {
                    throw new ArgumentNullException("procedure");
                }

                return new SrtvRow(parentTable) { RowType = SrtvRowType.UnitProcedure, Procedure = procedure };
            }

            public static SrtvRow CreateOperationStepRow(DataTable parentTable, ProcedureData procedure, OperationStepData operationStep)
            {
                if (parentTable == null)
                {
                    throw new ArgumentNullException("parentTable");
                }

                if (procedure == null)
                {
                    throw new ArgumentNullException("procedure");
                }

                if (operationStep == null)
                {
                    throw new ArgumentNullException("operationStep");
                }

                // A step row also keeps its procedure, though cell lookup for step rows reads only
                // OperationStep.
                return new SrtvRow(parentTable) { RowType = SrtvRowType.OperationStep, Procedure = procedure, OperationStep = operationStep };
            }
        }

        /// <summary>
        /// Converts <see cref="TimeUnitInfo"/> to header for time column
        /// </summary>
        private class TimeColumnHeaderConverter : IValueConverter
        {
            #region IValueConverter Members

            /// <summary>
            /// Forms the time column header from the prefix and the unit. For example, prefix
            /// "Duration" with DisplayedUnit "h" gives "Duration (h)".
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (value is TimeUnitInfo && parameter is string)
                {
                    return string.Format("{0} ({1})", (string)parameter, ((TimeUnitInfo)value).DisplayedUnit);
                }

                // If the value is not a TimeUnitInfo (for example, while TimeUnit is still null)
                // or the parameter is not a string, the header is null.
                return null;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // The header binding is one-way, so converting back is never supported.
                throw new NotSupportedException();
            }
            #endregion
        }
        #endregion
    }
}
