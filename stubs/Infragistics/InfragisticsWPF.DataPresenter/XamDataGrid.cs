// Stand-in for Infragistics.Windows.DataPresenter.XamDataGrid / DataPresenterBase: a grid that turns each item of its
// data source into a DataRecord with one Cell per Field of its FieldLayout. It keeps the records and the active cell;
// it draws nothing of its own. SelectedItemHolder: the selected records, fields and cells.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public partial class DataPresenterBase : Control
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof(IEnumerable), typeof(DataPresenterBase), new FrameworkPropertyMetadata(null, OnDataSourceChanged));

        private readonly FieldLayoutCollection fieldLayouts = new FieldLayoutCollection();
        private readonly RecordCollection records = new RecordCollection();
        private readonly SelectedItemHolder selectedItems = new SelectedItemHolder();
        private Cell activeCell;
        private Record activeRecord;

        public DataPresenterBase()
        {
            FieldLayoutSettings = new FieldLayoutSettings();
            FieldSettings = new FieldSettings();
        }

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public FieldLayoutCollection FieldLayouts { get { return fieldLayouts; } }

        public FieldLayoutSettings FieldLayoutSettings { get; set; }

        public FieldSettings FieldSettings { get; set; }

        public RecordCollection Records { get { return records; } }

        public SelectedItemHolder SelectedItems { get { return selectedItems; } }

        public Cell ActiveCell
        {
            get { return activeCell; }
            set
            {
                if (value != null)
                {
                    CellActivatingEventArgs args = new CellActivatingEventArgs(value);
                    OnCellActivating(args);
                    if (args.Cancel)
                    {
                        return;
                    }
                }

                if (activeCell != null)
                {
                    OnCellDeactivating(new CellDeactivatingEventArgs(activeCell));
                    activeCell.IsActive = false;
                }

                activeCell = value;
                if (activeCell != null)
                {
                    activeCell.IsActive = true;
                    OnCellActivated(new CellActivatedEventArgs(activeCell));
                }
            }
        }

        public Record ActiveRecord
        {
            get { return activeCell != null ? activeCell.Record : activeRecord; }
            set
            {
                activeRecord = value;
                DataRecord record = value as DataRecord;
                ActiveCell = record != null && record.Cells.Count > 0 ? record.Cells[0] : null;
            }
        }

        public GridViewSettings ViewSettings { get; } = new GridViewSettings();

        /// <summary>Raised before the user adds a record.</summary>
        public event EventHandler<RecordAddingEventArgs> RecordAdding;

        /// <summary>Drops the field sizes and positions the user has changed.</summary>
        public void ClearCustomizations(CustomizationType customizations)
        {
            foreach (FieldLayout layout in fieldLayouts)
            {
                foreach (Field field in layout.Fields)
                {
                    field.Width = new FieldLength();
                }
            }
        }

        public bool ExecuteCommand(RoutedCommand command)
        {
            return DataPresenterCommands.Execute(this, command);
        }

        protected virtual void OnCellActivating(CellActivatingEventArgs args)
        {
        }

        protected virtual void OnCellChanged(CellChangedEventArgs args)
        {
        }

        protected virtual void OnCellUpdated(CellUpdatedEventArgs args)
        {
        }

        protected virtual void OnRecordAdding(RecordAddingEventArgs args)
        {
            RecordAdding?.Invoke(this, args);
        }

        protected virtual void OnRecordAdded(RecordAddedEventArgs args)
        {
        }

        protected virtual void OnFieldLayoutInitializing(FieldLayoutInitializingEventArgs args)
        {
        }

        protected virtual void OnSelectedItemsChanged(SelectedItemsChangedEventArgs args)
        {
        }

        internal void RaiseCellChanged(Cell cell)
        {
            OnCellChanged(new CellChangedEventArgs(cell));
            OnCellUpdated(new CellUpdatedEventArgs(cell));
        }

        private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DataPresenterBase)d).LoadRecords(e.NewValue as IEnumerable);
            ((DataPresenterBase)d).OnDataSourceChanged(new RoutedPropertyChangedEventArgs<IEnumerable>(e.OldValue as IEnumerable, e.NewValue as IEnumerable));
        }

        private void LoadRecords(IEnumerable source)
        {
            records.Clear();
            activeCell = null;
            if (source == null)
            {
                return;
            }

            if (fieldLayouts.Count == 0)
            {
                FieldLayout layout = new FieldLayout();
                fieldLayouts.Add(layout);
                OnFieldLayoutInitializing(new FieldLayoutInitializingEventArgs(layout));
                OnFieldLayoutInitialized(new FieldLayoutInitializedEventArgs(layout));
            }

            int index = 0;
            foreach (object item in source)
            {
                DataRecord record = new DataRecord(this, fieldLayouts[0], item, index++);
                records.Add(record);
                OnInitializeRecord(new InitializeRecordEventArgs(record));
            }
        }

        public partial class SelectedItemHolder
        {
            public SelectedItemHolder()
            {
                Records = new Collection<Record>();
                Fields = new ObservableCollection<Field>();
                Cells = new Collection<Cell>();
            }

            public Collection<Record> Records { get; private set; }

            public ObservableCollection<Field> Fields { get; private set; }

            public Collection<Cell> Cells { get; private set; }
        }
    }

    public class GridViewSettings
    {
        public System.Windows.Controls.Orientation Orientation { get; set; }
    }

    public enum CustomizationType
    {
        FieldPosition,
        FieldExtent,
        All,
    }

    public partial class XamDataGrid : DataPresenterBase
    {
    }
}
