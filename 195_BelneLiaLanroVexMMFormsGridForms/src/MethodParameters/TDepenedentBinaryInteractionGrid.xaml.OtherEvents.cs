/*
 * Handles clipboard copy, drag, paste and selection for the grid. Copy and drag are delegated to
 * GridControlClipboardHelper, with callbacks giving each cell's moniker and text. Paste first
 * grows the record list so the pasted block fits. gc_SelectionChanged mirrors the grid's selection
 * into SelectedRowIndexes and ValidOneRowIndex, both bound to the view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Properties;
using BelneLia.Engineering.GridControls;
using Microsoft.Practices.Composite.Logging;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
	public partial class TDepenedentBinaryInteractionGrid : UserControl
	{
		private void gc_DataCopying(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlCopyEventArgs e)
		{
			GridControlClipboardHelper.DoDataCopy(
				this.gc,
				this._vm as CxvViewModel,
				e,
				GetCxsMonikerForCopy,
				GetCellTextForCopy);
		}

		private void gc_DataDragging(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlDataDraggingEventArgs e)
		{
			GridControlClipboardHelper.DoDataDrag(
				this.gc,
				this._vm as CxvViewModel,
				e,
				GetCxsMonikerForCopy,
				GetCellTextForCopy);
		}

		/// <summary>
		/// True from the start of a paste until a DataBind-priority callback after it, so
		/// CommitChange can skip Source error boxes for pasted cells.
		/// </summary>
		private bool _isPastingData = false;

		private void Gc_DataPasting(object sender, BelneLia.Engineering.GridControls.EventArgs.GridControlPastingEventArgs e)
		{
			var firstCell = gc.TotalOrderedSelectedCells.FirstOrDefault();
			if (firstCell.IsEmpty)
			{
				return;
			}

			_isPastingData = true;

			// Counts the records to add so the pasted block fits with the trailing row after it.
			// With 5 rows and 3 pasted rows starting at row 3, 3 + 3 - 5 + 1 = 2 records are
			// inserted.
			int countToInsert = gc.DataSource.Rows.IndexOf(firstCell.Row) + e.PastingData.Count - gc.DataSource.Rows.Count + 1;
			int lastRowIndex = gc.DataSource.Rows.Count - 1;
			for (int i = 0; i < countToInsert; i++)
			{
				_wrapper.InsertNewReocrd(lastRowIndex + i);
			}
			if (countToInsert > 0)
			{
				this.TryRefreshData();
				// The data was reloaded, so the grid is asked to retry the paste after rendering
				// with the new rows.
				e.TryOnceMoreAfterRender = true;
			}

			this.Dispatcher.BeginInvoke(new Action(() => { this._isPastingData = false; }), System.Windows.Threading.DispatcherPriority.DataBind);
		}

		private void gc_SelectionChanged(object sender, RoutedEventArgs e)
		{
			var list = new List<int>();
			foreach (var row in gc.SelectedRows.ToList())
			{
				if (row is TdGridRow)
				{
					var rowIndex = (row as TdGridRow).RowIndex;
					list.Add(rowIndex);
				}

			}

			// A new collection is assigned only when the indexes change, since each assignment
			// reschedules UpdateGridRowSelection.
			if (SelectedRowIndexes == null)
			{
				SelectedRowIndexes = new ObservableCollection<int>(list);
			}
			else if (!list.SequenceEqual(SelectedRowIndexes))
			{
				SelectedRowIndexes = new ObservableCollection<int>(list);
			}

			// ValidOneRowIndex holds a record index only when the selection covers exactly one
			// row; otherwise it is -1.
			if (list.Count > 1)
			{
				ValidOneRowIndex = -1;
				return;
			}

			if (gc.SelectedCells.Count() < 1)
			{
				ValidOneRowIndex = -1;
				return;
			}

			var rowlist = new List<int>();
			foreach (var cell in gc.SelectedCells)
			{
				if (cell.Row is TdGridRow)
				{
					var rowIndex = (cell.Row as TdGridRow).RowIndex;
					if (!rowlist.Contains(rowIndex))
					{
						rowlist.Add(rowIndex);
					}
					if (rowlist.Count > 1)
					{
						ValidOneRowIndex = -1;
						return;
					}
				}

			}
			ValidOneRowIndex = rowlist.Count == 1 ? rowlist[0] : -1;
		}

		/// <summary>
		/// Builds the moniker for a copied cell. With main path P, method M, the Source column and
		/// row 2, it gives cxs:P.Input.BDBANK2.M.#2.#0, while ComponentI omits the trailing .#0.
		/// </summary>
		private string GetCxsMonikerForCopy(DataCellInfo cell)
		{
			TdGridColumn gridColumn = cell.Column as TdGridColumn;
			TdGridRow gridRow = cell.Row as TdGridRow;
			if (gridColumn.ColumnType == TdpcColumnType.ComponentI)
			{
				return string.Format("cxs:{0}.Input.{1}.{2}.#{3}", _mainNodePath, gridColumn.GetRecordName(), _parameterMethod, gridRow.RowIndex);
			}
			else
			{
				return string.Format("cxs:{0}.Input.{1}.{2}.#{3}.#0", _mainNodePath, gridColumn.GetRecordName(), _parameterMethod, gridRow.RowIndex);
			}
		}

		private string GetCellTextForCopy(DataCellInfo cell)
		{
			if (cell.Data != null)
			{
				return cell.Data.ValueAsString;
			}
			return null;
		}
	}
}
