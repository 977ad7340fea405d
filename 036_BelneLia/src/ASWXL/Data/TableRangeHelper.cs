using Microsoft.Office.Interop.Excel;
using System;

namespace BelneLia.ASWXL.Data
{
    using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
	/// <summary>
	/// The class keeps track of the two-dimensional many-to-many relationship
	/// between indices in a data set and physical positions in Excel by
	/// updating them automatically (mapping them) as the data set is modified.
	/// </summary>
	internal class TableRangeHelper
	{
		/// <summary>
		/// Each map holds, per data-set index, the zero-based Excel offset from the range origin,
		/// or -1 when that index has no Excel position.
		/// </summary>
		private Worksheet _ws;
		private int _rowoff;
		private int _coloff;
		private int[] _maprows;
		private int[] _mapcols;
		private int _maxrows;
		private int _maxcols;

		/// <summary>
		/// Obtains the worksheet object, row offset, column offset, original
		/// number of rows and number of columns from the specified range.
		/// </summary>
		public TableRangeHelper(Range range, int srcrows, int srccols)
		{
			_ws = range.Worksheet;
			_rowoff = range.Row;
			_coloff = range.Column;

			// The maps are sized to the larger of the data set and the range so every index the
			// range covers has a slot, even past srcrows or srccols.
			_maxrows = Math.Max(srcrows, range.Rows.Count);
			_maxcols = Math.Max(srccols, range.Columns.Count);

			_maprows = new int[_maxrows];
			FillCountArray(_maprows, srcrows);
			_mapcols = new int[_maxcols];
			FillCountArray(_mapcols, srccols);
		}

		/// <summary>
		/// Fills an array with the first numbers, effectively initializing it
		/// to include a mapping for all of these coordinates.
		/// </summary>
		private void FillCountArray(int[] array, int used)
		{
			// Indices below used map to themselves, so row 3 starts at offset 3; the rest start
			// unmapped as -1.
			int xx = 0;

			// Mapped indices
			for (; xx < used; xx++)
			{
				array[xx] = xx;
			}

			// Unused indices
			for (; xx < array.Length; xx++)
			{
				array[xx] = -1;
			}
		}

		/// <summary>
		/// Deletes the specified column from Excel.
		/// </summary>
		public bool DeleteMappedColumn(int column)
		{
			return DeleteMappedColumn(column, additionalOffset: 0);
		}

		/// <summary>
		/// Deletes the specified column from Excel.
		/// </summary>
		public bool DeleteMappedColumn(int column, int additionalOffset)
		{
			int pos = _mapcols[column];
			if (pos == -1)
			{
				throw new ArgumentOutOfRangeException(Global.GetString("column", Global.TgtResStr.exception, "TableRangeHelper"));
			}

			// The sheet column is computed from the mapped position pos.
			bool result = RangeManager.DeleteEntireColumn(_ws,
				_coloff + pos + additionalOffset);

			// The map is changed only when Excel reported success, so a failed delete leaves both
			// sheet and map as they were.
			if (result)
			{
				_mapcols[column] = -1;
				for (int xx = 0; xx < _mapcols.Length; xx++)
				{
					// Every position after the deleted one shifts left by one, e.g. positions 4
					// and 5 become 3 and 4 after deleting position 3.
					if (_mapcols[xx] > pos)
					{
						_mapcols[xx]--;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the specified row from Excel.
		/// </summary>
		public bool DeleteMappedRow(int row)
		{
			return DeleteMappedRow(row, additionalRowOffset: 0);
		}

		/// <summary>
		/// Deletes the specified row from Excel.
		/// </summary>
		public bool DeleteMappedRow(int row, int additionalRowOffset)
		{
			int pos = _maprows[row];
			if (pos == -1)
			{
				throw new ArgumentOutOfRangeException(Global.GetString("row", Global.TgtResStr.exception, "TableRangeHelper"));
			}

			// The sheet row is computed from the mapped position pos.
			bool result = RangeManager.DeleteEntireRow(_ws,
				_rowoff + pos + additionalRowOffset);

			if (result)
			{
				_maprows[row] = -1;
				for (int xx = 0; xx < _maprows.Length; xx++)
				{
					if (_maprows[xx] > pos)
					{
						_maprows[xx]--;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Moves a column from one Excel column position to another and updates
		/// its mapping.
		/// </summary>
		public bool MoveMappedColumn(int source, int destination)
		{
			int srcpos = _mapcols[source];
			if (srcpos == -1)
			{
				throw new ArgumentOutOfRangeException(Global.GetString("source", Global.TgtResStr.exception, "TableRangeHelper"));
			}
			int dstpos = destination;
			// Moving to the current position does nothing and counts as success.
			if (srcpos == dstpos)
			{
				return true;
			}

			bool result = RangeManager.MoveColumn(
				_ws,
				_coloff + srcpos,
				_coloff + dstpos);

			if (result)
			{
				int first, second, direction;
				// Moving forward, positions in [src, dst] shift back one; moving backward,
				// positions in [dst, src] shift forward. Moving 2 to 5 turns positions 3, 4, 5
				// into 2, 3, 4.
				if (srcpos < dstpos)
				{
					first = srcpos;
					second = dstpos;
					direction = -1;
				}
				else
				{
					first = dstpos;
					second = srcpos;
					direction = 1;
				}
				for (int xx = 0; xx < _mapcols.Length; xx++)
				{
					if ((_mapcols[xx] >= first) && (_mapcols[xx] <= second))
					{
						_mapcols[xx] += direction;
					}
				}
				// The moved column's own entry was shifted by the loop, so it is set afterwards,
				// which makes this order required.
				_mapcols[source] = destination;
			}

			return result;
		}

		/// <summary>
		/// Moves a row from one Excel row position to another and updates its
		/// mapping.
		/// </summary>
		public bool MoveMappedRow(int source, int destination)
		{
			int srcpos = _maprows[source];
			if (srcpos == -1)
			{
				throw new ArgumentOutOfRangeException(Global.GetString("source", Global.TgtResStr.exception, "TableRangeHelper"));
			}
			int dstpos = destination;
			if (srcpos == dstpos)
			{
				return true;
			}

			bool result = RangeManager.MoveRow(
				_ws,
				_rowoff + srcpos,
				_rowoff + dstpos);

			if (result)
			{
				int first, second, direction;
				// Same shifting rule as MoveMappedColumn; the moved row's entry is set last for
				// the same reason.
				if (srcpos < dstpos)
				{
					first = srcpos;
					second = dstpos;
					direction = -1;
				}
				else
				{
					first = dstpos;
					second = srcpos;
					direction = 1;
				}
				for (int xx = 0; xx < _maprows.Length; xx++)
				{
					if ((_maprows[xx] >= first) && (_maprows[xx] <= second))
					{
						_maprows[xx] += direction;
					}
				}
				_maprows[source] = destination;
			}

			return result;
		}

		/// <summary>
		/// Row is a zero-based sheet index with no table offset added; entries at or after it shift
		/// down by one, and the result is always true.
		/// </summary>
		public bool InsertRow(int row)
		{
			RangeManager.InsertRow(_ws.Cells[row + 1, 1] as Range);
			for (int xx = 0; xx < _maprows.Length; xx++)
			{
				if (_maprows[xx] >= row + 1 - _rowoff)
				{
					_maprows[xx]++;
				}
			}
			return true;
		}

		/// <summary>
		/// Column is a zero-based sheet index with no table offset added; entries at or after it
		/// shift right by one, and the result is always true.
		/// </summary>
		public bool InsertColumn(int column)
		{
			RangeManager.InsertColumn(_ws.Cells[1, column + 1] as Range);
			for (int xx = 0; xx < _mapcols.Length; xx++)
			{
				if (_mapcols[xx] >= column + 1 - _coloff)
				{
					_mapcols[xx]++;
				}
			}
			return true;
		}

		/// <summary>
		/// Both cells go through the maps, so unmapped indices give an offset of -1.
		/// </summary>
		public bool MoveMappedCell(int srcrow, int srccol, int dstrow, int dstcol)
		{
			bool result = RangeManager.MoveCell(_ws,
				_rowoff + _maprows[srcrow], _coloff + _mapcols[srccol],
				_rowoff + _maprows[dstrow], _coloff + _mapcols[dstcol]);
			return result;
		}
	}
}
