/*
 * Turns keyboard shortcuts and context-menu actions into edits on an EDRInputRowDataGridViewModel.
 * Each key press goes first to EDRDataGridHelper; if it stays unhandled, Ctrl combinations and
 * Delete call the same handlers the context menu uses for copy, cut, erase and paste, and other
 * keys go back to the helper. Edits are written through SetSourceItemPropertyValue and
 * SetCellValue. Erase and paste then ask ContainerApp to check the data and raise an input-changed
 * notification. A static flag records whether Ctrl was pressed, so that key-up handling can be
 * skipped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using BelneLia.EDR.Infrastructure.Events.ResultsDataGridEvents;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
	/// <summary>
	/// Interaction logic for InputRowDataGrid.xaml
	/// </summary>
	public partial class InputRowDataGrid : RowDataGrid
	{
		/// <summary>
		/// Static, so one value is shared by every InputRowDataGrid instance. It is set on any
		/// unhandled Ctrl press and cleared on key-up once no key is down.
		/// </summary>
		static bool hasControlBeenPressed = false;
		public InputRowDataGrid()
		{
			InitializeComponent();
		}

		protected override void OnPreviewKeyDown(KeyEventArgs e)
		{
			// The helper gets the first say, and its result decides whether any of the shortcuts
			// below run.
			e.Handled = EDRDataGridHelper.OnPreviewKeyDownHelper(this, e);

			// When an input method consumes the key, the real key is in ImeProcessedKey, so
			// shortcuts still match while an IME is active.
			Key key = e.Key == Key.ImeProcessed ? e.ImeProcessedKey : e.Key;

			base.OnPreviewKeyDown(e);

			if (!e.Handled)
			{
				if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
				{
					hasControlBeenPressed = true;
					// Under Ctrl+Shift only C does anything; Ctrl+Shift+X, D or V fall through
					// without action.
					if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
					{
						if (key == Key.C)
						{
							//copy with descriptions
							this.CopywDescMenuItem_PreviewMouseDown(this, null);
						}
					}
					else if (key == Key.C)
					{
						//copy
						this.CopyMenuItem_PreviewMouseDown(this, null);
					}
					else if (key == Key.X)
					{
						//cut
						this.CutMenuItem_PreviewMouseDown(this, null);
					}
					else if (key == Key.D)
					{
						//erase
						this.EraseMenuItem_PreviewMouseDown(this, null);
					}
					else if (key == Key.V)
					{
						//paste
						this.PasteMenuItem_PreviewMouseDown(this, null);
					}
				}
				else if (key == Key.Delete)
				{
					//erase
					this.EraseMenuItem_PreviewMouseDown(this, null);
				}
				else
				{
					EDRDataGridHelper.OnKeyDownHelper(this, e);
				}
			}
		}

		protected override void OnPreviewKeyUp(KeyEventArgs e)
		{
			// Releasing C after Ctrl+C does not reach the key-up helper, because the flag stays
			// set until every key is released.
			if ((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control && !hasControlBeenPressed)
			{
				EDRDataGridHelper.OnKeyUpHelper(this, e);
			}

			if (!EDRDataGridHelper.AnyKeyPressed())
			{
				hasControlBeenPressed = false;
			}
		}

		protected override void OnLostKeyboardFocus(global::System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			// A ribbon button with the caption "Run" or "Save" taking focus commits the pending
			// edit first, so the typed value reaches the view model; any other focus target leaves
			// the edit open.
			var buttonTool = e.NewFocus as Infragistics.Windows.Ribbon.ButtonTool;
			if (buttonTool == null)
			{
				return;
			}
			if (buttonTool.Caption == "Run" || buttonTool.Caption == "Save")
			{
				this.CommitEdit();
			}
		}

		protected override void OnExecutedCommitEdit(ExecutedRoutedEventArgs e)
		{
			var cell = e.OriginalSource as DataGridCell;
			var viewModel = this.DataContext as EDRInputRowDataGridViewModel;
			var header = cell.Column.Header as EDRDataGridColumnHeader;

			// The base commit runs before SetCellValue, so the edited value has been pushed to the
			// item first.
			base.OnExecutedCommitEdit(e);

			viewModel.SetCellValue(cell.DataContext as IOnPropertyChanged, header.ColumnNumber, true);
		}

		/// <summary>
		/// refresh columns.
		/// </summary>
		protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			base.OnDataContextChanged(sender, e);
			// Every column is cast to DataGridTemplateColumn, and fresh template selectors are
			// assigned on each data-context change.
			foreach (DataGridTemplateColumn column in this.Columns)
			{
				column.HeaderStyle = ColumnHeaderStyle;
				column.CellTemplateSelector = new CellTemplateSelector();
				column.CellEditingTemplateSelector = new EditingCellTemplateSelector();
			}

		}

		protected override void RowUOMChanged(object sender, RowUOMChangedEventArgs args)
		{
			// Unit changes that arrive before the grid is loaded are ignored.
			if (!this.IsLoaded)
			{
				return;
			}
			var viewModel = (this.DataContext as EDRResultsRowDataGridViewModelBase);
			viewModel.ChangeRowUOM(args.Item);
			viewModel.RefreshRow(args.Item);
		}

		protected override void CellCreatedEvent(object sender, RoutedEventArgs e)
		{
			base.CellCreatedEvent(sender, e);
			var cell = sender as DataGridCell;
			// Tag points back to the owning grid.
			cell.Tag = this;
			//update status for cell
			var viewModel = this.DataContext as EDRInputRowDataGridViewModel;
			var header = cell.Column.Header as EDRDataGridColumnHeader;
			// Cell status is requested as each cell is created, keyed by the header's
			// ColumnNumber.
			viewModel.GetCellStatus(header.ColumnNumber, cell.DataContext as IOnPropertyChanged);
			cell.Style = EDRDataGridHelper.GetDataGridCellStyle(cell.Column.SortMemberPath);
		}

		protected override void OnDataGridContextMenuOpened(object sender, System.EventArgs e)
		{
			EDRInputRowDataGridViewModel vm = this.DataContext as EDRInputRowDataGridViewModel;
			// settableCells is lazy, so each Count() below runs CanUserSetCellData over the whole
			// selection again.
			IEnumerable<DataGridCellInfo> settableCells = this.SelectedCells.Where(x => vm.CanUserSetCellData(x.Item as IOnPropertyChanged, x.Column.SortMemberPath));
			// With 3 selected cells of which 2 are settable, paste and erase are enabled, cut is
			// disabled and copy is enabled. With nothing selected, cut is enabled because 0 equals
			// 0.
			if (settableCells.Count() > 0)
			{
				Paste_MenuItem.IsEnabled = true;
				Erase_MenuItem.IsEnabled = true;
			}
			else
			{
				Paste_MenuItem.IsEnabled = false;
				Erase_MenuItem.IsEnabled = false;
			}
			if (settableCells.Count() == this.SelectedCells.Count)
			{
				Cut_MenuItem.IsEnabled = true;
			}
			else
			{
				Cut_MenuItem.IsEnabled = false;
			}
			if (this.SelectedCells.Count > 0)
			{
				Copy_MenuItem.IsEnabled = true;
				CopyWithDesc_MenuItem.IsEnabled = true;
			}
			else
			{
				Copy_MenuItem.IsEnabled = false;
				CopyWithDesc_MenuItem.IsEnabled = false;
			}
		}
		
		protected override void SetToolTip(DataGridCell cell)
		{
			ToolTip toolTip = new ToolTip();
			toolTip.DataContext = cell.DataContext;
			cell.ToolTip = toolTip;
			toolTip.Style = Application.Current.Resources["InputDataGridControlToolTip"] as Style;
		}

		private void ColumnHeaderClicked(object sender, RoutedEventArgs e)
		{
			EDRDataGridHelper.ColumnSelectorHelper(this, sender as EDRDataGridColumnHeader);
		}

		private void RowHeaderClicked(object sender, RoutedEventArgs e)
		{
			var header = sender as DataGridRowHeader;
			// Clicks that originate from anything other than the header's content are ignored.
			if (e.OriginalSource != header.Content)
			{
				return;
			}
			EDRDataGridHelper.RowSelectorHelper(this, header);
		}

		private void CutMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			EDRInputRowDataGridViewModel vm = this.DataContext as EDRInputRowDataGridViewModel;
			IEnumerable<DataGridCellInfo> settableCells = this.SelectedCells.Where(x => vm.CanUserSetCellData(x.Item as IOnPropertyChanged, x.Column.SortMemberPath));
			// Cut is all-or-nothing: a single non-settable cell stops it before anything is
			// copied.
			if (this.SelectedCells.Count != settableCells.Count())
			{
				return;
			}
			CopyMenuItem_PreviewMouseDown(sender, e);
			EraseMenuItem_PreviewMouseDown(sender, e);
		}

		private void EraseMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			EDRInputRowDataGridViewModel vm = this.DataContext as EDRInputRowDataGridViewModel;
			foreach (DataGridCellInfo cell in this.SelectedCells)
			{
				//revert cells to original value
				if (vm.CanUserSetCellData(cell.Item as IOnPropertyChanged, cell.Column.SortMemberPath))
				{
					// Erase takes DisplayIndex as the column number, whereas commit uses the
					// header's ColumnNumber. Cells that cannot be set are left untouched.
					vm.SetSourceItemPropertyValue(cell.Item as IOnPropertyChanged, cell.Column.DisplayIndex, string.Empty);
					vm.SetCellValue(cell.Item as IOnPropertyChanged, cell.Column.DisplayIndex, false);
				}
			}
			// The check and the notification run once, after all cells are processed.
			vm.ContainerApp.AsyncCheckData(false);
			vm.ContainerApp.RaiseSimulatorInputChanged();
		}

		private void PasteMenuItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (this.CurrentColumn == null)
			{
				return;
			}
			string text = Clipboard.GetData(DataFormats.Text) as string;
			if (text == null)
			{
				return;
			}
			//strip last line as it has a null in it
			string[] lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
			// Text ending in CRLF splits into a trailing empty element. For example,
			// "1\t2\r\n3\t4\r\n" gives three parts and the last is dropped. A single part is
			// always kept.
			if (lines.Length > 1)
			{
				lines = lines.Take(lines.Length - 1).ToArray();
			}
			EDRInputRowDataGridViewModel vm = this.DataContext as EDRInputRowDataGridViewModel;
			int row = -1;
			if (this.SelectedCells != null && this.SelectedCells.Count > 0)
			{
				// The first selected cell's item sets the starting row; the current cell is the
				// fallback when nothing is selected or the item is not in Source.
				row = vm.Source.IndexOf(this.SelectedCells[0].Item as IOnPropertyChanged);
			}
			if (row == -1)
			{
				row = vm.Source.IndexOf(this.CurrentCell.Item as IOnPropertyChanged);
			}
			foreach (string line in lines)
			{
				//startingposition
				var cells = line.Split('\t');
				// The starting column is recomputed for every line, so each pasted row starts in
				// the same column.
				int column = -1;
				if (this.SelectedCells != null && this.SelectedCells.Count > 0)
				{
					column = ((this.SelectedCells[0].Column.Header as EDRDataGridColumnHeader).ColumnNumber);
				}
				if (column == -1)
				{
					column = ((this.CurrentColumn.Header as EDRDataGridColumnHeader).ColumnNumber);
				}
				foreach (string value in cells)
				{
					if (column >= this.Columns.Count)
					{
						break;
					}
					// Hidden columns are skipped without using up a value. Starting at column 2
					// with column 3 hidden, "a\tb" writes a to column 2 and b to column 4.
					while (column < this.Columns.Count && this.Columns[column].Visibility != Visibility.Visible)
					{
						column++;
					}

					if (column >= this.Columns.Count)
					{
						break;
					}

					if (vm.CanUserSetCellData(vm.Source[row], this.Columns[column].SortMemberPath))
					{
						// For szValue rows only numeric or blank values are written, and other
						// text is dropped silently. SetCellValue still runs, and the column still
						// advances.
						if (((dynamic)vm.Source[row]).CellValueType == CellValueType.szValue)
						{
							double num;
							if (double.TryParse(value, out num) || string.IsNullOrWhiteSpace(value))
							{
								vm.SetSourceItemPropertyValue(vm.Source[row], column, value);
							}
						}
						else
						{
							vm.SetSourceItemPropertyValue(vm.Source[row], column, value);
						}
						vm.SetCellValue(vm.Source[row], column, false);
					}
					column++;
				}
				row++;
				// Paste stops at the end of Source, so extra clipboard lines are discarded.
				if (row >= vm.Source.Count)
				{
					break;
				}
			}
			// Data is checked once after the whole paste rather than per cell.
			vm.ContainerApp.AsyncCheckData(false);
			vm.ContainerApp.RaiseSimulatorInputChanged();
		}
	}
}
