/*
 * Shows and edits binary interaction records held by a wrapper over the view model's main node.
 * InitializeWithParentViewModel must run first: it creates the wrapper, reads the parameter
 * method, binds the selection properties two-way and queues InvalidateData. That queued
 * TryRefreshData builds the columns and one row per wrapper record. Cells are produced on demand
 * in gc_CellValueQueried, and editable ones carry TdCellMetadata, which fetches dropdown lists
 * from the wrapper and reports picks to CommitChange. CommitChange is the single path that writes
 * back and publishes an update-display event. Dispatcher operations coalesce refreshes and
 * reselection while grid selection and SelectedRowIndexes stay in step both ways.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Composite.UnityExtensions;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using BelneLia.LanroVex.Happ;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.Localization;
using System.Linq;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;
using GridEvents=BelneLia.Engineering.GridControls.EventArgs;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Logging;
using BelneLia.Engineering.GridControls.Internal;
using RelayActionCommand=BelneLia.Visualisation.Controls.Support.Commands.RelayActionCommand;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
	public partial class TDepenedentBinaryInteractionGrid : UserControl
	{
		/// <summary>
		/// Column kinds; every cell lookup, tooltip, style and commit switches on this value.
		/// </summary>
		private enum TdpcColumnType
		{
			ComponentI,
			ComponentJ,
			Source,
			TemperatureUnits,
			PropertyUnits,
			Value
		}

		/// <summary>
		/// A grid column tagged with its kind. ValueIndex is set only for Value columns and selects
		/// the numeric field in wrapper calls.
		/// </summary>
		private class TdGridColumn : DataColumn
		{
			public TdpcColumnType ColumnType { get; private set; }

			public int? ValueIndex { get; private set; }

			public TdGridColumn(TdpcColumnType columnType, string header, Type defaultDataType = null, double? width = null)
			{
				this.ColumnType = columnType;
				this.Header = header;
				this.DefaultDataType = defaultDataType;
				this.Width = width;
			}

			/// <summary>
			/// Record name used in copy monikers; Value columns map ValueIndex n to VAL{n+1}, so
			/// index 2 gives VAL3.
			/// </summary>
			public string GetRecordName()
			{
				switch (ColumnType)
				{
					case TdpcColumnType.ComponentI:
						return "VAL1";
					case TdpcColumnType.ComponentJ:
						return "VAL1";
					case TdpcColumnType.Source:
						return "BDBANK2";
					case TdpcColumnType.TemperatureUnits:
						return "TUNITLABEL2";
					case TdpcColumnType.PropertyUnits:
						return "UNITLABEL2";
					default:
						return string.Format("VAL{0}", ValueIndex.GetValueOrDefault() + 1);
				}
			}

			/// <summary>
			/// Value columns hold doubles and are 80 wide.
			/// </summary>
			public static TdGridColumn CreateValueColumn(int valueIndex, string header)
			{
				return new TdGridColumn(TdpcColumnType.Value, header, DataRow.DoubleType) { ValueIndex = valueIndex, Width = 80.0 };
			}
		}

		/// <summary>
		/// RowIndex is set once at construction and is the index passed to every wrapper call for
		/// the row.
		/// </summary>
		private class TdGridRow : DataRow
		{
			public int RowIndex { get; private set; }

			public TdGridRow(DataTable parentDataTable, int rowIndex)
				: base(parentDataTable)
			{
				this.RowIndex = rowIndex;
			}
		}

		/// <summary>
		/// Two-way bound to the view model's SelectedFieldIndexes; each change reselects grid rows
		/// through OnSelectedRowIndexesChanged.
		/// </summary>
		public static readonly DependencyProperty SelectedRowIndexesProperty = DependencyProperty.Register("SelectedRowIndexes", typeof(ObservableCollection<int>), typeof(TDepenedentBinaryInteractionGrid), new FrameworkPropertyMetadata(OnSelectedRowIndexesPropertyChanged));


		public ObservableCollection<int> SelectedRowIndexes
		{
			get
			{
				return GetValue(SelectedRowIndexesProperty) as ObservableCollection<int>;
			}
			set
			{
				SetValue(SelectedRowIndexesProperty, value);
			}
		}

		/// <summary>
		/// Two-way bound to the view model; gc_SelectionChanged sets it to the single selected
		/// record index, or to -1.
		/// </summary>
		public int ValidOneRowIndex
		{
			get { return (int)GetValue(ValidOneRowIndexProperty); }
			set { SetValue(ValidOneRowIndexProperty, value); }
		}

		/// <summary>
		/// Queues a selection update and moves the CollectionChanged handler from the old
		/// collection to the new one, so in-place edits of the bound collection also reselect rows.
		/// </summary>
		protected virtual void OnSelectedRowIndexesChanged(ObservableCollection<int> oldValue, ObservableCollection<int> newValue)
		{
			InvalidateRowSelection();
			if (oldValue != null)
			{
				oldValue.CollectionChanged -= SelectedRowIndexes_CollectionChanged;
			}
			if (newValue != null)
			{
				newValue.CollectionChanged += SelectedRowIndexes_CollectionChanged;
			}
		}
		private void SelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			InvalidateRowSelection();
		}

		/// <summary>
		/// Coalesces requests so only one UpdateGridRowSelection is queued at a time; the field is
		/// cleared after it runs.
		/// </summary>
		private void InvalidateRowSelection()
		{
			if (_updateSelectionOperation == null)
			{
				_updateSelectionOperation = Dispatcher.BeginInvoke(new Action(() =>
				{
					UpdateGridRowSelection();
					_updateSelectionOperation = null;
				}));
			}
		}

		/// <summary>
		/// Non-null while a selection update is queued.
		/// </summary>
		private DispatcherOperation _updateSelectionOperation = null;  

		private TDependentBinaryInteraction_ViewModel _vm = null;

		/// <summary>
		/// Non-null while a data refresh is queued; see InvalidateData.
		/// </summary>
		private DispatcherOperation _refreshDataOperation;
		private string _mainNodePath;
		private IHNode _ihNode;
		private TDependentBinaryInteractionWrapper _wrapper;
		private string _parameterMethod;

		/// <summary>
		/// Makes the grid's selected rows match SelectedRowIndexes in the given order, skipping
		/// indexes with no row. SelectionChanged is suppressed meanwhile so gc_SelectionChanged
		/// does not write the result back into the property. The selection is rebuilt only when it
		/// differs.
		/// </summary>
		private void UpdateGridRowSelection()
		{
			if (gc == null || gc.DataSource == null)
			{
				return;
			}

			gc.SupressSelectionChangedEvent = true;
			try
			{
				List<DataRow> gridrowList = new List<DataRow>();
				if (SelectedRowIndexes != null)
				{
					foreach (int rowIndex in SelectedRowIndexes)
					{
						var pipeConditonRow = gc.DataSource.Rows.FirstOrDefault(x => (x as TdGridRow).RowIndex == rowIndex);
						if (pipeConditonRow != null)
						{
							gridrowList.Add(pipeConditonRow);
						}
					}
				}

				if(!gridrowList.SequenceEqual(gc.SelectedRows))
				{
					gc.DeselectAll();
					foreach (DataRow row in gridrowList)
					{
						gc.SelectRow(row);
					}
				}
			}
			finally
			{
				gc.SupressSelectionChangedEvent = false;
			}
		}

		private static void OnSelectedRowIndexesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as TDepenedentBinaryInteractionGrid).OnSelectedRowIndexesChanged(e.OldValue as ObservableCollection<int>, e.NewValue as ObservableCollection<int>);
		}

		/// <summary>
		/// The default of -1 means there is no single valid row.
		/// </summary>
		public static readonly DependencyProperty ValidOneRowIndexProperty = DependencyProperty.Register("ValidOneCellRowIndex", typeof(int), typeof(TDepenedentBinaryInteractionGrid), new PropertyMetadata(-1));

		/// <summary>
		/// Case-insensitive check of the parameter method; when it is true, RebuildDataColumns adds
		/// a property-units column.
		/// </summary>
		private bool IsHenryOrVlclkParameter
		{
			get
			{
				return string.Equals(_parameterMethod, "HENRY", StringComparison.InvariantCultureIgnoreCase) ||
					string.Equals(_parameterMethod, "VLCLK", StringComparison.InvariantCultureIgnoreCase);
			}
		}

		public object IEVentAggregator { get; private set; }

		/// <summary>
		/// Wires every grid event handler; nothing is loaded until InitializeWithParentViewModel
		/// supplies the view model and wrapper.
		/// </summary>
		public TDepenedentBinaryInteractionGrid()
		{
			this.InitializeComponent();

			this.gc.CellValueQueried += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.CellValueQueriedEventArgs>(gc_CellValueQueried);

			this.gc.CellValueChanged += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.CellValueChangedEventArgs>(gc_CellValueChanged);
			this.gc.CellValueLoaded += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.CellValueLoadedEventArgs>(gc_CellValueLoaded);
			this.gc.CellTooltipChecking += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.GridControlCellEventArgs>(gc_CellTooltipChecking);

			this.gc.CellControlEditModeChanged += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.GridControlCellEventArgs>(gc_CellControlEditModeChanged);
			this.gc.DefaultContextMenuOpening += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.DefaultContextMenuEventArgs>(gc_DefaultContextMenuOpening);
			this.gc.DataCopying += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.GridControlCopyEventArgs>(this.gc_DataCopying);
			this.gc.DataDragging += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.GridControlDataDraggingEventArgs>(this.gc_DataDragging);
			this.gc.DataPasting += new EventHandler<BelneLia.Engineering.GridControls.EventArgs.GridControlPastingEventArgs>(Gc_DataPasting);
			this.gc.SelectionChanged += gc_SelectionChanged;
		}

		/// <summary>
		/// Supplies each cell on demand. Component cells are always editable and start empty on the
		/// trailing row. Source and unit cells on the trailing row are read-only and carry no
		/// metadata. Value cells are blue doubles, left empty on the trailing row.
		/// </summary>
		private void gc_CellValueQueried(object sender, BelneLia.Engineering.GridControls.EventArgs.CellValueQueriedEventArgs e)
		{
			TdGridColumn gridColumn = e.Column as TdGridColumn;
			TdGridRow gridRow = e.Row as TdGridRow;
			if (gridColumn == null || gridRow == null)
			{
				return;
			}

			bool isLastRow = gridRow.RowIndex == this.gc.DataSource.Rows.Count - 1;

			var dataCellInfo = new DataCellInfo(gridRow, gridColumn);
			switch (gridColumn.ColumnType)
			{
				case TdpcColumnType.ComponentI:
					e.Data = CreateCellDataForComponent(isLastRow ? null : this._wrapper.GetComponentIValue(gridRow.RowIndex), dataCellInfo);
					break;

				case TdpcColumnType.ComponentJ:
					e.Data = CreateCellDataForComponent(isLastRow ? null : this._wrapper.GetComponentJValue(gridRow.RowIndex), dataCellInfo);
					break;
				case TdpcColumnType.Source:
					e.Data = CreateCellDataForSTP(isLastRow ? null : this._wrapper.GetSourceValue(gridRow.RowIndex), dataCellInfo, isLastRow);
					break;
				case TdpcColumnType.TemperatureUnits:
					e.Data = CreateCellDataForSTP(isLastRow ? null : this._wrapper.GetTemperatureUnitValue(gridRow.RowIndex), dataCellInfo, isLastRow);
					break;
				case TdpcColumnType.PropertyUnits:
					e.Data = CreateCellDataForSTP(isLastRow ? null : this._wrapper.GetPropertyUnitValue(gridRow.RowIndex), dataCellInfo, isLastRow);
					break;

				case TdpcColumnType.Value:
					if (isLastRow)
					{
						e.Data = new DataCellDouble() { Foreground = Brushes.Blue };
					}
					else
					{
						e.Data = new DataCellDouble() { Foreground = Brushes.Blue, Value = this._wrapper.GetValueValue(gridRow.RowIndex, gridColumn.ValueIndex.GetValueOrDefault()) };
					}
					break;
			}

			// If the queried cell is the grid's current cell, its metadata is built at once rather
			// than waiting for edit mode.
			if (e.Data != null && e.Data.Tag != null && gc.CurrentCell == new DataCellInfo(gridRow, gridColumn))
			{
				TdCellMetadata metadata = e.Data.Tag as TdCellMetadata;
				if (metadata != null)
				{
					metadata.EnsureBuiltUp();
				}
			}
		}

		/// <summary>
		/// Null or empty text leaves the cell value unset.
		/// </summary>
		private IDataCell CreateCellDataForComponent(string value, DataCellInfo cell)
		{
			IDataCell cellData = this.CreateEmptyCellData(DataRow.StringType, true, cell);
			if (!string.IsNullOrEmpty(value))
			{
				cellData.Value = value;
			}
			return cellData;
		}

		/// <summary>
		/// Trailing-row cells here are read-only and empty; other rows get an editable cell holding
		/// the wrapper's text.
		/// </summary>
		private IDataCell CreateCellDataForSTP(string value, DataCellInfo cell, bool forLastRow)
		{
			if (forLastRow)
			{
				return this.CreateEmptyCellData(DataRow.StringType, false, cell);
			}
			else
			{
				IDataCell cellData = this.CreateEmptyCellData(DataRow.StringType, true, cell);
				cellData.Value = value;
				return cellData;
			}
		}

		/// <summary>
		/// Builds a bare cell through DataRow.CreateDataCell. Editable cells also get
		/// TdCellMetadata wired to this control, a combo edit template chosen by value type, edit
		/// on focus and blue text. Read-only cells get none of these, so they show no dropdown.
		/// </summary>
		private IDataCell CreateEmptyCellData(Type cellValueType, bool isEditable, DataCellInfo cell)
		{
			var cellData = DataRow.CreateDataCell(
				value: null,
				readOnly: !isEditable,
				itemsSource: null,
				displayMode: default(CellUIType),
				relativeTo: null,
				background: null,
				valueType: cellValueType,
				dataTemplate: null,
				datatemplateSelector: null,
				horizontalAlignment: null,
				valueFormat: null,
				margin: null,
				foreground: null);

			if (isEditable)
			{
				var metadata = new TdCellMetadata(cell, cellData);
				metadata.CellMetadataQueried += new EventHandler<CellMetadataQueriedEventArgs>(metadata_CellMetadataQueried);
				metadata.ValueChanged += new EventHandler<CellMetadataValueChangedEventArgs>(metadata_ValueChanged);
				cellData.Tag = metadata;

				if (cellValueType == DataRow.DoubleType)
				{
					cellData.EditTemplate = TdCellMetadata.AesXamComboEditorTemplateForNumber;
				}
				else
				{
					cellData.EditTemplate = TdCellMetadata.AesXamComboEditorTemplateForText;
				}
				cellData.ShouldEnterEditModeWhenFocused = true;

				cellData.Foreground = Brushes.Blue;
			}

			return cellData;
		}

		/// <summary>
		/// Fills an editable cell's dropdown on demand from the wrapper list for its column; the
		/// source list depends on the record. Except on the trailing row, the cell's current text
		/// becomes the selected item. Value cells get no list here.
		/// </summary>
		private void metadata_CellMetadataQueried(object sender, CellMetadataQueriedEventArgs e)
		{
			var metadata = sender as TdCellMetadata;
			TdGridColumn gridColumn = metadata.CellInfo.Column as TdGridColumn;
			TdGridRow gridRow = metadata.CellInfo.Row as TdGridRow;
			if (gridColumn == null || gridRow == null)
			{
				return;
			}

			bool isLastRow = gridRow.RowIndex == this.gc.DataSource.Rows.Count - 1;

			switch (gridColumn.ColumnType)
			{
				case TdpcColumnType.ComponentI:
					e.AddRange(this._wrapper.GetComponentListI());
					if (!isLastRow)
					{
						e.UpdateSelectedValue(metadata.CellData.ValueAsString);
					}
					break;

				case TdpcColumnType.ComponentJ:
					e.AddRange(this._wrapper.GetComponentListJ());
					if (!isLastRow)
					{
						e.UpdateSelectedValue(metadata.CellData.ValueAsString);
					}
					break;

				case TdpcColumnType.Source:
					e.AddRange(this._wrapper.GetSourceList(gridRow.RowIndex));
					// A current source missing from the list, compared case-insensitively, is put
					// first so the selection can show it.
					if (metadata.CellData != null && !string.IsNullOrEmpty(metadata.CellData.ValueAsString) && !e.Values.Any((TdValueItem x) => string.Equals(x.Value, metadata.CellData.ValueAsString, StringComparison.CurrentCultureIgnoreCase)))
					{
						e.Values.Insert(0, new TdValueItem(metadata.CellData.ValueAsString));
					}
					if (!isLastRow)
					{
						e.UpdateSelectedValue(metadata.CellData.ValueAsString);
					}
					break;

				case TdpcColumnType.TemperatureUnits:
					e.AddRange(this._wrapper.GetTemperatureUnitsList());
					if (!isLastRow)
					{
						e.UpdateSelectedValue(metadata.CellData.ValueAsString);
					}
					break;
				case TdpcColumnType.PropertyUnits:
					e.AddRange(this._wrapper.GetPropertyUnitsList());
					if (!isLastRow)
					{
						e.UpdateSelectedValue(metadata.CellData.ValueAsString);
					}
					break;
			}
		}

		/// <summary>
		/// Commits a dropdown pick at once for every column except Value, closing the editor before
		/// the write goes to the wrapper. Value cells commit when edit mode ends, in
		/// gc_CellControlEditModeChanged.
		/// </summary>
		private void metadata_ValueChanged(object sender, CellMetadataValueChangedEventArgs e)
		{
			var metadata = sender as TdCellMetadata;

			TdGridColumn gridColumn = metadata.CellInfo.Column as TdGridColumn;
			TdGridRow gridRow = metadata.CellInfo.Row as TdGridRow;
			if (gridColumn == null || gridRow == null)
			{
				return;
			}

			if (gridColumn.ColumnType == TdpcColumnType.Value)
			{
				return;
			}

			var cell = gridRow[gridColumn];
			if (cell != null && cell.HostControl != null)
			{
				cell.HostControl.EndEditModeIfPossible(true);
			}

			CommitChange(gridColumn, gridRow, metadata.SelectedItem);
		}

		/// <summary>
		/// Single write path for all edits, routed by column kind to the wrapper. Any non-null
		/// result, success or not, queues an update-display event so the grid reloads from the
		/// wrapper.
		/// </summary>
		private void CommitChange(TdGridColumn column, TdGridRow row, string newValue)
		{
			UpdatingResult updatingResult = null;
			switch (column.ColumnType)
			{
				case TdpcColumnType.ComponentI:
					updatingResult = this._wrapper.UpdateComponentI(row.RowIndex, newValue);
					break;

				case TdpcColumnType.ComponentJ:
					updatingResult = this._wrapper.UpdateComponentJ(row.RowIndex, newValue);
					break;

				case TdpcColumnType.Source:
					updatingResult = this.UpdateSource(column, row, newValue);
					break;

				case TdpcColumnType.TemperatureUnits:
					updatingResult = this._wrapper.UpdateTemperatureUnit(row.RowIndex, newValue);
					break;
				case TdpcColumnType.PropertyUnits:
					updatingResult = this._wrapper.UpdatePropertyUnit(row.RowIndex, newValue);
					break;

				case TdpcColumnType.Value:
					updatingResult = this.UpdateValue(column, row, newValue);
					break;
			}

			if (updatingResult != null)
			{
				if (!updatingResult.Succeeded && !string.IsNullOrEmpty(updatingResult.ErrorMessage))
				{
					// During a paste, Source errors are not shown; all other errors still are.
					if (!_isPastingData || column.ColumnType != TdpcColumnType.Source)
					{
						DispatcherShowErrorMessage(updatingResult.ErrorMessage);
					}
				}

				this.Dispatcher.BeginInvokeOnce(PublishUpdateDisplayEvent);
			}
		}

		private UpdatingResult UpdateSource(TdGridColumn sourceColumn, TdGridRow row, string newValue)
		{
			return _wrapper.UpdateSource(row.RowIndex, newValue);
		}

		/// <summary>
		/// Writes a numeric field, then on success sets the row's source to the "USER" item when
		/// that row's source list offers it.
		/// </summary>
		private UpdatingResult UpdateValue(TdGridColumn valueColumn, TdGridRow row, string newValue)
		{
			double _val ; 

			// Text that parses in the current culture is rewritten in invariant form, so "1,5"
			// under a comma-decimal culture becomes "1.5". Text that fails to parse passes through
			// unchanged.
			if(double.TryParse(newValue, out _val))
				newValue = _val.ToString(System.Globalization.CultureInfo.InvariantCulture);


			UpdatingResult result = this._wrapper.UpdateValue(row.RowIndex, valueColumn.ValueIndex.GetValueOrDefault(), TdpcGridHelpers.ExtractDoubleValue(newValue, true));
			if (result.Succeeded)
			{
				var sourceColumn = row.DataTable.Columns.FirstOrDefault(x => (x as TdGridColumn).ColumnType == TdpcColumnType.Source) as TdGridColumn;
				if (sourceColumn != null)
				{
					var metadata = row[sourceColumn]?.Tag as TdCellMetadata;
					if (metadata != null)
					{
						// Builds the source list so its ItemsSource can be searched.
						metadata.EnsureBuiltUp();
						if (metadata.ItemsSource != null)
						{
							var userItem = metadata.ItemsSource.FirstOrDefault(x => x.Equals("USER", StringComparison.CurrentCultureIgnoreCase));
							if (userItem != null)
							{
								_wrapper.UpdateSource(row.RowIndex, userItem);
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Must be called before the grid shows data, and throws on a null view model. It stores
		/// the view model, resolves the main node and creates the wrapper, and reads the parameter
		/// method in upper case, leaving it unset if empty. It then binds both selection properties
		/// two-way and queues a data load.
		/// </summary>
		public void InitializeWithParentViewModel(TDependentBinaryInteraction_ViewModel vm)
		{
			if (vm == null)
			{
				throw new ArgumentNullException("vm");
			}

			_vm = vm;
			_mainNodePath = vm.ExpandDataPath("@main");
			_ihNode = _vm.UnityContainer.GetNode(_mainNodePath);
			_wrapper = new TDependentBinaryInteractionWrapper(_ihNode);


			var parameterMethod = vm.ExpandDataPathAndGet("@main.Input.SETNO.#0", "id") as string;
			if (!string.IsNullOrEmpty(parameterMethod))
			{
				this._parameterMethod = parameterMethod.ToUpperInvariant();
			}

			SetBinding(SelectedRowIndexesProperty, new Binding(nameof(vm.SelectedFieldIndexes)) { Source = vm, Mode = BindingMode.TwoWay });
			SetBinding(ValidOneRowIndexProperty, new Binding(nameof(vm.ValidOneRowIndex)) { Source = vm, Mode = BindingMode.TwoWay });

			InvalidateData();
		}

		public void OnUpdateDisplay()
		{
			InvalidateData();
		}

		public void OnClosed()
		{
			// Releases the wrapper if one was created.
			this._wrapper?.UnloadMe();
		}

		/// <summary>
		/// Returns the grid index of the first row whose first two cells equal the given
		/// components, compared in the current culture. Returns null if no row matches or there is
		/// no data.
		/// </summary>
		public int? FindComponentsPosition(string componentI, string componentJ)
		{
			if (gc != null && gc.DataSource != null)
			{
				for (int i = 0; i < gc.DataSource.Rows.Count; i++)
				{
					DataRow row = gc.DataSource.Rows[i];
					if (string.Equals(row[0]?.ValueAsString, componentI, StringComparison.CurrentCulture))
					{
						if (string.Equals(row[1]?.ValueAsString, componentJ, StringComparison.CurrentCulture))
						{
							return i;
						}
					}
				}
			}
			return null;
		}

		public void ScrollIntoView(int rowIndex)
		{
			// Indexes at or beyond the row count are ignored.
			if (gc != null && gc.DataSource != null && gc.DataSource.Rows.Count > rowIndex)
			{
				gc.ScrollIntoView(gc.DataSource.Rows[rowIndex]);
			}
		}

		/// <summary>
		/// Queues one TryRefreshData on the dispatcher, and calls made while it is pending are
		/// dropped. The finally block reopens the gate even if the refresh throws.
		/// </summary>
		private void InvalidateData()
		{
			if (_refreshDataOperation != null)
			{
				return;
			}

			_refreshDataOperation = Dispatcher.BeginInvoke(new Action(() =>
			{
				try
				{
					this.TryRefreshData();
				}
				finally
				{
					_refreshDataOperation = null;
				}
			}));
		}

		/// <summary>
		/// Announces a display update through the view model container's event aggregator; does
		/// nothing when any link is missing.
		/// </summary>
		private void PublishUpdateDisplayEvent()
		{
			var vm = _vm;
			if (vm == null)
			{
				return;
			}
			var container = vm.UnityContainer;
			if (container == null)
			{
				return;
			}

			var iEventAggregator = UnityContainerHelper.TryResolve<IEventAggregator>(container);
			if (iEventAggregator != null)
			{
				iEventAggregator.GetEvent<UpdateDisplayEvent>().Publish(new UpdateDisplayEventArgs());
			}
		}

		/// <summary>
		/// Sets the grid's source before adding rows, since GenerateDataRow reads gc.DataSource. A
		/// changed record count updates the rows to the wrapper's count; an unchanged one only
		/// refreshes cell data.
		/// </summary>
		private void TryRefreshData()
		{
			if (_vm == null)
			{
				return;
			}

			var dataTable = EnsureDataTable();
			this.gc.DataSource = dataTable;

			int rowCount = this._wrapper.GetRowsCount();
			if (dataTable.Rows.Count != rowCount)
			{
				dataTable.UpdateRows(rowCount, GenerateDataRow);
			}
			else
			{
				dataTable.RefreshData();
			}
		}

		/// <summary>
		/// Reuses the current table unless its Value column indexes differ, in count or order, from
		/// those now configured. In that case a new table with rebuilt columns replaces it.
		/// </summary>
		private DataTable EnsureDataTable()
		{
			var dataTable = gc.DataSource;
			var valueIndexes = this.GetValueIndexes();
			if (dataTable == null)
			{
				dataTable = new DataTable(RebuildDataColumns(valueIndexes));
			}
			else
			{
				IEnumerable<int> forValue = dataTable.Columns.Cast<TdGridColumn>().Where(x => x.ColumnType == TdpcColumnType.Value).Select(x => x.ValueIndex.GetValueOrDefault());
				if (!valueIndexes.Keys.SequenceEqual(forValue))
				{
					dataTable = new DataTable(RebuildDataColumns(valueIndexes));
				}
			}

			return dataTable;
		}

		/// <summary>
		/// Probes LABEL1 to LABEL12 under the parameter method and keeps each non-empty name, in
		/// upper case, keyed by zero-based index. For example, names only at LABEL1 and LABEL3 give
		/// keys 0 and 2.
		/// </summary>
		private Dictionary<int, string> GetValueIndexes()
		{
			Dictionary<int, string> result = new Dictionary<int, string>();
			for (int recordIndex = 0; recordIndex < 12; recordIndex++)
			{
				string path = string.Format("@main.Input.LABEL{0}.{1}", recordIndex + 1, this._parameterMethod);
				string realName = _vm.ExpandDataPathAndGet(path, "value") as string;
				if (!string.IsNullOrEmpty(realName))
				{
					result.Add(recordIndex, realName.ToUpperInvariant());
				}
			}

			return result;
		}

		/// <summary>
		/// Fixed columns come first, in the order ComponentI, ComponentJ, Source, TemperatureUnits
		/// and the optional PropertyUnits. One Value column per key follows, headed by its label.
		/// </summary>
		private IEnumerable<DataColumn> RebuildDataColumns(Dictionary<int, string> valueColumns)
		{
			List<DataColumn> columns = new List<DataColumn>();
			columns.Add(new TdGridColumn(TdpcColumnType.ComponentI, TormedorResources.MMResults_BinaryTDep_MMFText0, DataRow.StringType, 120));
			columns.Add(new TdGridColumn(TdpcColumnType.ComponentJ, TormedorResources.MMResults_BinaryTDep_MMFText1, DataRow.StringType, 120));
			columns.Add(new TdGridColumn(TdpcColumnType.Source, TormedorResources.MMParam_Bi_Cor_Inp_Param_MMFLabel3, DataRow.StringType));
			columns.Add(new TdGridColumn(TdpcColumnType.TemperatureUnits, TormedorResources.MMParam_PureCor_In_Para_MMFLabel1, DataRow.StringType, 100));
			if (IsHenryOrVlclkParameter)
			{
				columns.Add(new TdGridColumn(TdpcColumnType.PropertyUnits, TormedorResources.MMParam_PureCor_In_Para_MMFLabel2, DataRow.StringType, 100));
			}
			foreach (int valueIndex in valueColumns.Keys)
			{
				columns.Add(TdGridColumn.CreateValueColumn(valueIndex, valueColumns[valueIndex]));
			}
			return columns;
		}

		/// <summary>
		/// Row factory for UpdateRows; the given index becomes the row's record index.
		/// </summary>
		private DataRow GenerateDataRow(int rowIndex)
		{
			return new TdGridRow(this.gc.DataSource, rowIndex);
		}

		private static void OnValueColumnsCountPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as TDepenedentBinaryInteractionGrid).InvalidateData();
		}
	}
}
