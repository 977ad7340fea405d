/*
 * Handles the grid's cell events and its context menu for the interaction records. When cells load
 * or tooltips are checked, the code asks the wrapper, by column type and record index, whether a
 * value is a default and how it is described. Direct edits, and finished Value edits, go to
 * CommitChange. The menu commands clear, delete, insert and reorder records through the wrapper,
 * each guarded by CanExecuteGeneralCheck, and on success publish an update-display event so the
 * form reloads. Failures reported through CommitChange are gathered by DispatcherShowErrorMessage
 * into one deferred message box. The grid's final row is treated as an empty entry row that is
 * never styled, described or deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;
using System.Linq;
using BelneLia.LanroVex.MMControls.Properties;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using AesMessageBoxResult=BelneLia.WpfControls.Engineering.AesMessageBoxResult;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure;
using Microsoft.Practices.Composite.Logging;
using BelneLia.Engineering.GridControls.Internal;
using RelayActionCommand=BelneLia.Visualisation.Controls.Support.Commands.RelayActionCommand;
using MMResources=BelneLia.LanroVex.MMControls.Properties.Resources;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
	public partial class TDepenedentBinaryInteractionGrid : UserControl
	{
		/// <summary>
		/// Distinct pending error texts; the list is emptied each time the queued message box is
		/// built.
		/// </summary>
		private readonly List<string> _errorMessages = new List<string>();
		/// <summary>
		/// Non-null while a message box is queued or showing, so repeated errors in one burst share
		/// a single box.
		/// </summary>
		private DispatcherOperation _showErrMsgOperation;

		/// <summary>
		/// Records the message, ignoring empty text and exact duplicates, and queues at most one
		/// dispatcher callback that joins all pending texts line by line into one box. The
		/// operation is reset only after the box closes, so a message added while the box is open
		/// waits in the list until the next call queues another box.
		/// </summary>
		private void DispatcherShowErrorMessage(string errorMessage)
		{
			if (!string.IsNullOrEmpty(errorMessage) && !_errorMessages.Contains(errorMessage))
			{
				_errorMessages.Add(errorMessage);
			}

			if (_showErrMsgOperation == null)
			{
				// Deferred so that several failures raised during one edit or paste reach the user
				// together.
				_showErrMsgOperation = this.Dispatcher.BeginInvoke(new Action(() =>
				{
					try
					{
						if (_errorMessages.Count > 0)
						{
							StringBuilder errMsgBuilder = new StringBuilder();
							foreach (string item in _errorMessages)
							{
								errMsgBuilder.AppendLine(item);
							}
							_errorMessages.Clear();

							AesMessageBox.Show(Window.GetWindow(this), errMsgBuilder.ToString(), SystemEnvironment.ApplicationName, AesMessageBoxButton.OK, AesMessageBoxImage.Hand);
						}
					}
					finally
					{
						// Reset in finally so that an exception while building or showing the box
						// does not stop later errors from scheduling a new one.
						_showErrMsgOperation = null;
					}
				}));
			}
		}

		private void gc_CellValueChanged(object sender, BelneLia.Engineering.GridControls.EventArgs.CellValueChangedEventArgs e)
		{
			if (e.Data != null)
			{
				// A null new value is passed on as null text.
				CommitChange(e.Data.Column as TdGridColumn, e.Data.Row as TdGridRow, e.NewValue?.ToString());
			}
		}

		/// <summary>
		/// Styles each loaded cell by whether its wrapper value is a default; cells without typed
		/// rows or columns, and cells on the trailing row, keep their look.
		/// </summary>
		private void gc_CellValueLoaded(object sender, BelneLia.Engineering.GridControls.EventArgs.CellValueLoadedEventArgs e)
		{
			var cell = e.Cell;
			TdGridColumn column = cell.Column as TdGridColumn;
			TdGridRow row = cell.Row as TdGridRow;
			if (column == null || row == null)
			{
				return;
			}

			// The trailing entry row is built with empty cells, so it gets no default styling.
			if (row.RowIndex == this.gc.DataSource.Rows.Count - 1)
			{ // For the last row
				return;
			}

			switch (column.ColumnType)
			{
				case TdpcColumnType.ComponentI:
					UpdateCellAttributes(cell, this._wrapper.IsDefaultComponentIValue(row.RowIndex));
					break;

				case TdpcColumnType.ComponentJ:
					UpdateCellAttributes(cell, this._wrapper.IsDefaultComponentJValue(row.RowIndex));
					break;

				case TdpcColumnType.Source:
					UpdateCellAttributes(cell, this._wrapper.IsDefaultSourceValue(row.RowIndex));
					break;

				case TdpcColumnType.TemperatureUnits:
					UpdateCellAttributes(cell, this._wrapper.IsDefaultTemperatureUnitValue(row.RowIndex));
					break;

				case TdpcColumnType.PropertyUnits:
					UpdateCellAttributes(cell, this._wrapper.IsDefaultPropertyUnitValue(row.RowIndex));
					break;

				case TdpcColumnType.Value:
					// Value columns pass their ValueIndex so the wrapper checks the matching
					// numeric field; a missing index reads as 0.
					UpdateCellAttributes(cell, this._wrapper.IsDefaultValueValue(row.RowIndex, column.ValueIndex.GetValueOrDefault()));
					break;
			}
		}

		/// <summary>
		/// Default values show in normal weight and italic; values changed from the default show
		/// bold and upright.
		/// </summary>
		private void UpdateCellAttributes(IDataCell cell, bool isDefault)
		{
			cell.FontWeight = isDefault ? FontWeights.Normal : FontWeights.Bold;
			cell.FontStyle = isDefault ? FontStyles.Italic : FontStyles.Normal;
		}

		/// <summary>
		/// Fills a cell's tooltip from the wrapper's description for that column type and record.
		/// Empty cells, untyped rows or columns and the trailing row are skipped.
		/// </summary>
		private void gc_CellTooltipChecking(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlCellEventArgs e)
		{
			var cell = e.GridControlCell.Cell;
			if (cell == null)
			{
				return;
			}

			TdGridColumn column = cell.Column as TdGridColumn;
			TdGridRow row = cell.Row as TdGridRow;
			if (column == null || row == null)
			{
				return;
			}

			if (row.RowIndex == this.gc.DataSource.Rows.Count - 1)
			{ // For the last row
				return;
			}

			switch (column.ColumnType)
			{
				case TdpcColumnType.ComponentI:
					cell.Tooltip = this._wrapper.GetComponentIDescription(row.RowIndex);
					break;

				case TdpcColumnType.ComponentJ:
					cell.Tooltip = this._wrapper.GetComponentJDescription(row.RowIndex);
					break;

				case TdpcColumnType.Source:
					cell.Tooltip = this._wrapper.GetSourceDescription(row.RowIndex);
					break;

				case TdpcColumnType.TemperatureUnits:
					cell.Tooltip = this._wrapper.GetTemperatureUnitDescription(row.RowIndex);
					break;

				case TdpcColumnType.PropertyUnits:
					cell.Tooltip = this._wrapper.GetPropertyUnitDescription(row.RowIndex);
					break;
				case TdpcColumnType.Value:
					cell.Tooltip = this._wrapper.GetValueDescription(row.RowIndex, column.ValueIndex.GetValueOrDefault());
					break;
			}
		}

		/// <summary>
		/// Entering edit mode builds the cell's dropdown metadata. Leaving it commits Value cells
		/// only, and only if the user ever picked an item. Other columns commit at once through
		/// metadata_ValueChanged, which skips Value cells, so each edit is written once. Exceptions
		/// are logged rather than thrown into the grid's event.
		/// </summary>
		private void gc_CellControlEditModeChanged(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlCellEventArgs e)
		{
			var cell = e.GridControlCell.Cell;
			if (cell == null)
			{
				return;
			}

			TdCellMetadata metadata = cell.Tag as TdCellMetadata;
			if (metadata == null)
			{
				return;
			}

			try
			{
				if (e.GridControlCell.IsInEditMode)
				{
					metadata.EnsureBuiltUp();
				}
				else
				{
					TdGridColumn gridColumn = metadata.CellInfo.Column as TdGridColumn;
					TdGridRow gridRow = metadata.CellInfo.Row as TdGridRow;
					if (gridColumn != null && gridRow != null && gridColumn.ColumnType == TdpcColumnType.Value && metadata.HasSelectedItemEverChanged)
					{
						CommitChange(gridColumn, gridRow, metadata.SelectedItem);
					}
				}
			}
			catch (Exception ex)
			{
				SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
			}
		}

		/// <summary>
		/// Puts a separator at the top of a non-empty default menu. It then appends Copy always,
		/// Paste from cells or column headers, and Clear from cells. Delete, Insert and Reorder are
		/// added from row headers, or from cells when no whole column is selected.
		/// </summary>
		private void gc_DefaultContextMenuOpening(object sender, BelneLia.Engineering.GridControls.EventArgs.DefaultContextMenuEventArgs e)
		{
			if (e.DefaultContextMenu.Items.Count > 0)
			{
				e.DefaultContextMenu.Items.Insert(0, new Separator());
			}

			e.DefaultContextMenu.Items.Add(new MenuItem()
			{
				Icon = new Image { Source = ImageSourceHelper.Copy16 },
				Command = ApplicationCommands.Copy,
				CommandTarget = e.GridControl
			});

			if (e.IsOpenFromGridCell || e.IsOpenFromColumnHeader)
			{
				e.DefaultContextMenu.Items.Add(new MenuItem()
				{
					Icon = new Image { Source = ImageSourceHelper.Paste16 },
					Command = ApplicationCommands.Paste,
					CommandTarget = e.GridControl
				});
			}

			if (e.IsOpenFromGridCell)
			{
				var clearValuesMenu = new MenuItem();
				clearValuesMenu.Icon = GetContextItemIcon("Clear16.ico");
				clearValuesMenu.Header = MMResources.strClear;
				clearValuesMenu.Command = new RelayActionCommand(ClearValuesCommand_Executed, ClearValuesCommand_CanExecute);
				e.DefaultContextMenu.Items.Add(clearValuesMenu);
			}

			if (e.IsOpenFromRowHeader || (e.IsOpenFromGridCell && gc.SelectedColumns.Count() == 0))
			{
				var deleteItemMenu = new MenuItem();
				deleteItemMenu.Icon = GetContextItemIcon("DeleteRow16.ico");
				deleteItemMenu.Header = MMResources.strDeleteRecord;
				deleteItemMenu.Command = new RelayActionCommand(DeleteRecordCommand_Executed, DeleteRecordCommand_CanExecute);
				e.DefaultContextMenu.Items.Add(deleteItemMenu);

				var insertItemMenu = new MenuItem();
				insertItemMenu.Icon = GetContextItemIcon("InsertRow16.ico");
				insertItemMenu.Header = MMResources.strInsertRecord;
				insertItemMenu.Command = new RelayActionCommand(InsertRecordCommand_Executed, InsertRecordCommand_CanExecute);
				e.DefaultContextMenu.Items.Add(insertItemMenu);

				MenuItem reorderItemMenu = new MenuItem();
				reorderItemMenu.Header = MMResources.strReorderRecord;
				reorderItemMenu.Command = new RelayActionCommand(ReorderRecordCommand_Executed, ReorderRecordCommand_CanExecute);
				e.DefaultContextMenu.Items.Add(reorderItemMenu);
			}
		}

		/// <summary>
		/// With the whole grid selected, Clear deletes every record except the trailing row after a
		/// Yes confirmation. Otherwise it clears each editable selected cell outside the trailing
		/// row. Both paths publish an update so the grid reloads, and exceptions are logged.
		/// </summary>
		private void ClearValuesCommand_Executed()
		{
			try
			{
				int lastRowIndex = gc.DataSource.Rows.Count - 1;
				if (gc.IsAllSelected)
				{ // When all field of grid is selected, "Clear" command means deleting all records.
					// Example: with 4 grid rows, indexes 0, 1 and 2 are deleted and row 3, the
					// trailing row, stays.
					var rowIndexes = gc.DataSource.Rows.OfType<TdGridRow>().Where(x => x.RowIndex != lastRowIndex).Select(x => x.RowIndex).ToList();
					if (rowIndexes.Count <= 0)
					{
						return;
					}

					var confirmResult = AesMessageBox.Show(MMResources.strConfirmDeleteRecord, MMResources.strDeleteRow, AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
					if (confirmResult == AesMessageBoxResult.No || confirmResult == AesMessageBoxResult.Cancel)
					{
						return;
					}

					UpdatingResult result = null;
					// The previous cursor is restored in finally even if the wrapper throws.
					var oldCursor = Mouse.OverrideCursor;
					try
					{
						Mouse.OverrideCursor = Cursors.Wait;
						result = this._wrapper.DeleteRecords(rowIndexes);
					}
					finally
					{
						Mouse.OverrideCursor = oldCursor;
					}

					if (result != null)
					{
						if (result.Succeeded)
						{
							this.PublishUpdateDisplayEvent();
						}
						else
						{
							AesMessageBox.Show(MMResources.strDeleteRowFailed, MMResources.strDeleteRow, AesMessageBoxButton.OK, AesMessageBoxImage.Error);
						}
					}
				}
				else
				{
					foreach (var dataCell in gc.TotalSelectedCells)
					{
						if ((dataCell.Row as TdGridRow).RowIndex != lastRowIndex)
						{
							if (dataCell.Data != null && dataCell.Data.IsReadOnly == false)
							{
								dataCell.Data.ClearValue();
							}
						}
					}
					// Published even when no cell was actually cleared.
					this.PublishUpdateDisplayEvent();
				}
			}

			catch (Exception ex)
			{
				SystemEnvironment.Logger.Log(ex.Message, Category.Exception, Priority.High);
			}
		}

		/// <summary>
		/// Needs a usable grid and wrapper and at least one selected cell off the trailing row.
		/// </summary>
		private bool ClearValuesCommand_CanExecute()
		{
			if (!CanExecuteGeneralCheck())
			{
				return false;
			}

			return HasNoneEmptyRowSelected();
		}

		/// <summary>
		/// Collects the distinct record indexes of all selected cells, leaving out the trailing
		/// row. After a Yes confirmation it deletes them in one wrapper call, and on success clears
		/// the grid selection before publishing the update.
		/// </summary>
		private void DeleteRecordCommand_Executed()
		{
			var rowIndexes = new List<int>();
			int lastRowIndex = this.gc.DataSource.Rows.Count - 1;
			foreach (var cell in gc.TotalSelectedCells)
			{
				TdGridRow row = cell.Row as TdGridRow;
				if (row.RowIndex != lastRowIndex)
				{
					if (!rowIndexes.Contains(row.RowIndex))
					{
						rowIndexes.Add(row.RowIndex);
					}
				}
			}
			if (rowIndexes.Count <= 0)
			{
				return;
			}

			var msgResult = AesMessageBox.Show(MMResources.strConfirmDeleteRecord, MMResources.strDeleteRow, AesMessageBoxButton.YesNo, AesMessageBoxImage.Question, false, 2, "tormedor.chm", -1);
			if (msgResult == AesMessageBoxResult.No || msgResult == AesMessageBoxResult.Cancel)
			{
				return;
			}

			UpdatingResult result = null;
			var oldCursor = Mouse.OverrideCursor;
			try
			{
				Mouse.OverrideCursor = Cursors.Wait;
				result = this._wrapper.DeleteRecords(rowIndexes);
			}
			finally
			{
				Mouse.OverrideCursor = oldCursor;
			}

			if (result != null)
			{
				if (result.Succeeded)
				{
					this.gc.DeselectAll();
					this.PublishUpdateDisplayEvent();
				}
				else
				{
					AesMessageBox.Show(MMResources.strDeleteRowFailed, MMResources.strDeleteRow, AesMessageBoxButton.OK, AesMessageBoxImage.Error);
				}
			}

		}

		private bool DeleteRecordCommand_CanExecute()
		{
			if (!CanExecuteGeneralCheck())
			{
				return false;
			}

			return HasNoneEmptyRowSelected();
		}

		/// <summary>
		/// Inserts at the first selected whole row, or else at the row of the first selected cell;
		/// the wrapper receives that row's record index.
		/// </summary>
		private void InsertRecordCommand_Executed()
		{
			var dataRow = gc.SelectedRows.FirstOrDefault();
			if (dataRow == null)
			{
				foreach (var cell in gc.TotalSelectedCells)
				{
					dataRow = cell.Row;
					break;
				}
			}

			if (dataRow == null)
			{
				return;
			}

			int rowIndex = (dataRow as TdGridRow).RowIndex;
			UpdatingResult result = null;
			var oldCursor = Mouse.OverrideCursor;
			try
			{
				Mouse.OverrideCursor = Cursors.Wait;
				result = this._wrapper.InsertNewReocrd(rowIndex);
			}
			finally
			{
				Mouse.OverrideCursor = oldCursor;
			}

			if (result != null)
			{
				if (result.Succeeded)
				{
					this.PublishUpdateDisplayEvent();
				}
				else
				{
					AesMessageBox.Show(MMResources.strInsertRowFailed, MMResources.DialogTitle_InsertRecord, AesMessageBoxButton.OK, AesMessageBoxImage.Error);
				}
			}
		}

		/// <summary>
		/// Allows insertion only when exactly one whole row is selected, or when all selected cells
		/// lie in one row. The scan stops as soon as a second row is seen.
		/// </summary>
		private bool InsertRecordCommand_CanExecute()
		{
			if (!CanExecuteGeneralCheck())
			{
				return false;
			}

			if (gc.SelectedRows.Count() == 1)
			{
				return true;
			}
			else
			{
				var conflictRows = new List<BelneLia.Engineering.GridControls.DataRow>();
				foreach (var cell in gc.TotalSelectedCells)
				{
					if (!conflictRows.Contains(cell.Row))
					{
						conflictRows.Add(cell.Row);
						if (conflictRows.Count >= 2)
						{
							break;
						}
					}
				}
				return conflictRows.Count == 1;
			}
		}

		/// <summary>
		/// Shows a modal reorder dialog that lists the first column's text of every grid row, the
		/// trailing row included. Each move it reports goes straight to the wrapper.
		/// </summary>
		private void ReorderRecordCommand_Executed()
		{
			var dialog = new DataReorderWindow(this.gc.DataSource.Rows.Select(row => row[0].ValueAsString));
			dialog.Owner = Window.GetWindow(this);
			dialog.ItemRecordered += new EventHandler<PositionChangedEventArgs>(dialog_ItemRecordered);
			dialog.ShowDialog();
		}

		/// <summary>
		/// Applies a single move; the display is refreshed only when the wrapper reports success.
		/// </summary>
		private void dialog_ItemRecordered(object sender, PositionChangedEventArgs e)
		{
			UpdatingResult result = this._wrapper.ReorderRow(e.OldPosition, e.NewPosition);
			if (result != null && result.Succeeded)
			{
				this.PublishUpdateDisplayEvent();
			}
		}

		/// <summary>
		/// Reordering needs at least two grid rows.
		/// </summary>
		private bool ReorderRecordCommand_CanExecute()
		{
			if (!CanExecuteGeneralCheck())
			{
				return false;
			}

			if (this.gc.DataSource.Rows.Count <= 1)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Shared guard for every menu command: the grid, its data source and the wrapper must
		/// exist, and the source must hold at least one row.
		/// </summary>
		private bool CanExecuteGeneralCheck()
		{
			if (gc == null)
			{
				return false;
			}

			if (gc.DataSource == null)
			{
				return false;
			}

			if (this.gc.DataSource.Rows.Count <= 0)
			{
				return false;
			}

			if (this._wrapper == null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Returns true as soon as any selected cell sits on a row other than the trailing one, and
		/// false when nothing is selected.
		/// </summary>
		private bool HasNoneEmptyRowSelected()
		{
			int lastRowIndex = this.gc.DataSource.Rows.Count - 1;
			foreach (var cell in gc.TotalSelectedCells)
			{
				TdGridRow row = cell.Row as TdGridRow;
				if (row.RowIndex != lastRowIndex)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Loads a menu icon from the Images folder of the assembly that defines
		/// MMScrollAreaContextMenu, through a pack URI built from that assembly's full name.
		/// </summary>
		private static Image GetContextItemIcon(string strImage)
		{
			Image img = new Image();
			string path = "pack://application:,,,/" + typeof(MMScrollAreaContextMenu).Assembly.FullName + ";component/Images/";
			img.Source = new BitmapImage(new Uri(path + strImage));

			return img;
		}
	}
}
