/*
 * Builds and keeps the grid model for a batch stream report. Its columns are a frozen
 * property-name column, a frozen units column, one read-only column per selected stream and a
 * trailing blank column whose header items list every available stream. Rows are grouped into an
 * optional total-stream group and then one group per substream. Each group holds mole and mass
 * totals with their component rows, plus an energy row. UpdateRows rebuilds the rows only when the
 * substreams, components or scope settings differ from the last build. Editing a column header
 * picks or adds a stream, and DeleteColumns drops stream columns; both re-derive SelectedStreams
 * from the column order.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.Engineering.GridControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Batch
{
	public class BatchResultDataTable : DataTable
	{
		/// <summary>
		/// Snapshots of the substreams, components and a copy of the scope settings from the last
		/// row rebuild; all are null before the first rebuild, so NeedsToChangeRows reports a
		/// change then.
		/// </summary>
		private MaterialFormSharedSettingsForBatch _lastScopeSettings;
		private List<string> _lastSubstreams;
		private List<string> _lastComponents;
		/// <summary>
		/// Reentrancy counter; OnColumnHeaderChanged ignores header changes while an update it
		/// started is still running.
		/// </summary>
		private int _updatingColumnsFlag;
		public IEnumerable<BatchStreamInfo> SelectedStreams { get; private set; }
		public IEnumerable<BatchStreamInfo> AvailableStreams { get; private set; }
		public MaterialFormSharedSettingsForBatch ScopeSettings { get; private set; }

		/// <summary>
		/// Private so that Create does the null checks and builds the columns first; rows stay
		/// empty until UpdateRows is called.
		/// </summary>
		private BatchResultDataTable(IEnumerable<BatchStreamInfo> selectedStreams, IEnumerable<BatchStreamInfo> availableStreams, IEnumerable<BrdtDataColumn> columns, MaterialFormSharedSettingsForBatch scopeSettings)
			: base(columns)
		{
			SelectedStreams = selectedStreams;
			AvailableStreams = availableStreams;
			ScopeSettings = scopeSettings;
		}

		/// <summary>
		/// This method is public, can be call by UI thread only.
		/// </summary>
		public void UpdateStreamsInfo(IEnumerable<BatchStreamInfo> selectedStreams, IEnumerable<BatchStreamInfo> availableStreams)
		{
			SelectedStreams = selectedStreams ?? throw new ArgumentNullException("selectedStreams");
			AvailableStreams = availableStreams ?? throw new ArgumentNullException("availableStreams");

			// Builds the full column set when streams now exist but no columns do, for example
			// when the table was created with no available streams and CreateColumns returned
			// nothing.
			if (AvailableStreams.Any() && Columns.Count == 0)
			{
				var columns = CreateColumns(selectedStreams, availableStreams);
				Columns = new System.Collections.ObjectModel.ReadOnlyCollection<Engineering.GridControls.DataColumn>(columns.Cast<Engineering.GridControls.DataColumn>().ToList());
			}
			else
			{
				// Otherwise the stream columns are matched to the new selection by count: a
				// different count rebuilds every column, an equal count rebinds each column in
				// place by position.
				var srcCols = Columns.Where(x => ((BrdtDataColumn)x).ColumnType == BrdtColumnType.Stream).ToList();
				var srcStreams = selectedStreams.ToList();
				if (srcCols.Count != srcStreams.Count)
				{
					var newCols = CreateColumns(selectedStreams, availableStreams).Cast<Engineering.GridControls.DataColumn>().ToList();
					Columns = new System.Collections.ObjectModel.ReadOnlyCollection<Engineering.GridControls.DataColumn>(newCols);
				}
				else
				{
					// Header items are the display names of all available streams; a column's list
					// is reassigned only when its contents differ, so an unchanged list is left as
					// is.
					var headers = availableStreams.Select(x => x.DisplayName).ToList();
					for (int i = 0; i < srcCols.Count; i++)
					{
						var dataCol = (BrdtDataColumn)srcCols[i];
						// Rebinding is by index: the i-th stream column takes the i-th selected
						// stream, and its header becomes that stream's display name.
						dataCol.Stream = srcStreams[i];
						if (!headers.SequenceEqual(dataCol.HeaderItems))
						{
							dataCol.HeaderItems = headers;
						}
						dataCol.Header = dataCol.Stream.DisplayName;
					}

#pragma warning disable UICultureTextCheckerRule
					// The blank column gets the same header item list as the stream columns.
					var blankColumn = Columns.FirstOrDefault(x => ((BrdtDataColumn)x).ColumnType == BrdtColumnType.Blank);
#pragma warning restore UICultureTextCheckerRule
					if (blankColumn != null && !headers.SequenceEqual(blankColumn.HeaderItems))
					{
						blankColumn.HeaderItems = headers;
					}
				}
			}
		}

		public void UpdateRows()
		{
			var substreams = GetDisplayedSubstreams();
			var components = BatchResultDataProvider.GetComponents().ToList();

			var allRows = new List<BrdtDataRow>();

			bool resetGroupingRows = false;

			// When nothing that shapes the row set has changed, the rows are kept. Each row with a
			// nonzero UnitRow first stores the text of cell 1 (the Units column, built second by
			// CreateColumns) through PushUnit, and then the data is refreshed; grouping rows have
			// UnitRow 0 and are skipped.
			if (!NeedsToChangeRows(substreams, components))
			{
				foreach (BrdtDataRow row in Rows)
				{
					if (row.UnitRow != 0)
					{
						row.PushUnit(row[1].Value as string);
					}
				}
				RefreshData();
				return;
			}

			_lastSubstreams = substreams;
			_lastComponents = components;
			// The settings are copied, so later changes to ScopeSettings are compared against the
			// values used for this build.
			_lastScopeSettings = new MaterialFormSharedSettingsForBatch(ScopeSettings);

			// A total-stream group is built only with more than one substream; with a single
			// substream, that substream's group already shows the same totals.
			if (ScopeSettings.TotalStream && substreams.Count > 1)
			{
				var totalStreamRow = new BrdtDataRow(this, BrdtRecordType.TotalStream, null);
				var totalStreamChildren = AppendAccumulationRows(components, null).ToList();
				totalStreamRow.GroupingRowsCount = totalStreamChildren.Count;
				totalStreamRow.GroupingState = RowGroupingState.Expanded;
				allRows.Add(totalStreamRow);
				allRows.AddRange(totalStreamChildren);
				resetGroupingRows = true;
			}

			if (ScopeSettings.Substreams)
			{
				foreach (var substream in substreams)
				{
					var substreamRow = new BrdtDataRow(this, BrdtRecordType.Substream, substream);
					var substreamChildren = AppendAccumulationRows(components, substream).ToList();
					substreamRow.GroupingRowsCount = substreamChildren.Count;

					// Only the first group is expanded. With a total group, it is expanded and
					// every substream group is collapsed; without one, the first substream is
					// expanded and the rest are collapsed.
					if (resetGroupingRows)
					{
						substreamRow.GroupingState = RowGroupingState.Collapsed;
					}
					else
					{
						substreamRow.GroupingState = RowGroupingState.Expanded;
						resetGroupingRows = true;
					}
					allRows.Add(substreamRow);
					allRows.AddRange(substreamChildren);
				}
			}

			UpdateRows(allRows);
		}

		/// <summary>
		/// SequenceEqual is order-sensitive, so the same substreams or components in a different
		/// order also count as a change.
		/// </summary>
		private bool NeedsToChangeRows(IEnumerable<string> substreams, IEnumerable<string> components)
		{
			if (_lastSubstreams == null || !_lastSubstreams.SequenceEqual(substreams))
			{
				return true;
			}
			if (_lastComponents == null || !_lastComponents.SequenceEqual(components))
			{
				return true;
			}
			if (_lastScopeSettings == null || !_lastScopeSettings.IsTheSame(ScopeSettings))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Lazy sequence in the order mole rows, mass rows, energy row; the energy row is always
		/// produced. A null substream yields the total-stream rows.
		/// </summary>
		private IEnumerable<BrdtDataRow> AppendAccumulationRows(IEnumerable<string> components, string substream = null)
		{
			if (ScopeSettings.MoleFlows)
			{
				foreach (var row in CreateMoleMassRows(components, substream, BrdtRecordType.TotalMole))
				{
					yield return row;
				}
			}

			if (ScopeSettings.MassFlows)
			{
				foreach (var row in CreateMoleMassRows(components, substream, BrdtRecordType.TotalMass))
				{
					yield return row;
				}
			}

			yield return new BrdtDataRow(this, BrdtRecordType.TotalEnergy, substream);
		}

		/// <summary>
		/// Yields nothing for any type other than TotalMole or TotalMass. A total row that is blank
		/// in every stream column yields no rows at all, its components included. Blank component
		/// rows are dropped, and zero-flow ones are dropped only when HideComponentsWithZeroFlow is
		/// set. Blank checks read Columns, so the columns must exist before rows are built.
		/// </summary>
		private IEnumerable<BrdtDataRow> CreateMoleMassRows(IEnumerable<string> components, string substream, BrdtRecordType brt)
		{
			if (brt == BrdtRecordType.TotalMole || brt == BrdtRecordType.TotalMass)
			{
				var compBrt = brt == BrdtRecordType.TotalMole ? BrdtRecordType.ComponentMole : BrdtRecordType.ComponentMass;

				var totalRow = new BrdtDataRow(this, brt, substream);
				if (!IsBlankFlow(totalRow))
				{
					List<BrdtDataRow> childRows = new List<BrdtDataRow>();
					foreach (var comp in components)
					{
						var childRow = new BrdtDataRow(this, compBrt, substream, comp);
						if (!IsBlankFlow(childRow))
						{
							if (!ScopeSettings.HideComponentsWithZeroFlow || !IsZeroFlow(childRow))
							{
								childRows.Add(childRow);
							}
						}
					}

					// The total row becomes a collapsed group only when it has child rows;
					// otherwise it stays an ordinary row.
					if (childRows.Count > 0)
					{
						totalRow.GroupingRowsCount = childRows.Count;
						totalRow.GroupingState = RowGroupingState.Collapsed;
					}
					yield return totalRow;
					foreach (var e in childRows)
					{
						yield return e;
					}
				}
			}
		}

		/// <summary>
		/// A row is blank when no stream column holds a DataCellDouble with a value; cells of other
		/// kinds are ignored, and with no stream columns every row counts as blank.
		/// </summary>
		private bool IsBlankFlow(BrdtDataRow row)
		{
			foreach (var column in Columns.OfType<BrdtDataColumn>())
			{
				if (column.ColumnType != BrdtColumnType.Stream)
				{
					continue;
				}
				if (row[column] is DataCellDouble dcd)
				{
					if (((DataCell<double?>)dcd).Value.HasValue)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// A missing value counts as 0. For example, cells null and 0.0 make a zero-flow row, while
		/// any nonzero cell such as 1e-9 does not.
		/// </summary>
		private bool IsZeroFlow(BrdtDataRow row)
		{
			foreach (var column in Columns.OfType<BrdtDataColumn>())
			{
				if (column.ColumnType != BrdtColumnType.Stream)
				{
					continue;
				}
				if (row[column] is DataCellDouble dcd)
				{
					if ((((DataCell<double?>)dcd).Value ?? 0) != 0)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Union of substream names over the selected streams, kept in first-seen order with
		/// duplicates dropped. For example, A with S1,S2 and B with S2,S3 gives S1,S2,S3.
		/// </summary>
		private List<string> GetDisplayedSubstreams()
		{
			var substreams = new List<string>();
			foreach (var selectedStream in SelectedStreams)
			{
				foreach (var substream in selectedStream.SubstreamAccumulations.Keys)
				{
					if (!substreams.Contains(substream))
					{
						substreams.Add(substream);
					}
				}
			}
			return substreams;
		}

		protected override void OnColumnHeaderChanged(Engineering.GridControls.DataColumn column, string oldHeader, string newHeader)
		{
			// The guards below ignore a change when there is no grid, the grid is not yet loaded,
			// an own update is running, the column is neither a Stream nor a Blank column, the
			// header is unchanged, or the new header is blank.
			if (GridControl == null)
			{
				return;
			}

			if (!GridControl.IsLoaded)//avoid the event in grid constructor, not like Excel behavior.
			{
				return;
			}

			if (_updatingColumnsFlag > 0)
			{
				return;
			}

			var brtColumn = column as BrdtDataColumn;
			if (brtColumn == null)
			{
				return;
			}

			if (brtColumn.ColumnType != BrdtColumnType.Stream && brtColumn.ColumnType != BrdtColumnType.Blank)
			{
				return;
			}

			if (string.Equals(oldHeader, newHeader))
			{
				return;
			}

			if (string.IsNullOrWhiteSpace(newHeader))
			{
				//Don't effect a column when a user intend to remove the content of a column.
				return;
			}

			// A header that was empty can be set only on the last column, which CreateColumns
			// makes the blank column.
			if (string.IsNullOrWhiteSpace(oldHeader) && Columns.LastOrDefault() != column)
			{
				return;
			}

			_updatingColumnsFlag++;
			try
			{
				// A pick in the blank column appends the stream whose display name matches under
				// the current culture. Because the stream count changes, UpdateStreamsInfo
				// recreates the columns with a fresh blank column at the end; then the rows and
				// the grid are rebuilt.
				if (brtColumn.ColumnType == BrdtColumnType.Blank)
				{
					var selected = new List<BatchStreamInfo>(SelectedStreams);
					var stream = AvailableStreams.FirstOrDefault(x => string.Equals(x.DisplayName, newHeader, StringComparison.CurrentCulture));
					selected.Add(stream);
					UpdateStreamsInfo(selected, AvailableStreams);
					UpdateRows();
					GridControl.RefreshData();
				}
				else if (brtColumn.ColumnType == BrdtColumnType.Stream)
				{
					// A pick in a stream column rebinds only that column and re-derives the
					// selection from the stream columns in column order; the columns and rows
					// stay, and only the data is refreshed.
					brtColumn.Stream = AvailableStreams.FirstOrDefault(x => string.Equals(x.DisplayName, newHeader, StringComparison.CurrentCulture));

					SelectedStreams = Columns.Cast<BrdtDataColumn>()
						.Where(x => x.ColumnType == BrdtColumnType.Stream)
						.Select(x => x.Stream)
						.ToList();

					RefreshData();
				}
			}
			catch (Exception ex)
			{
				// Failures are shown to the user in a message box instead of being rethrown; the
				// finally block always releases the reentrancy counter.
				MMMessageBox.Show(Window.GetWindow(GridControl), GridFormsResources.StreamSummaryPage_UpdateDataError_Message + "\n" + ex.Message,
					GridFormsResources.StreamSummaryPage_UpdateDataError_Title);
			}
			finally
			{
				_updatingColumnsFlag--;
			}
		}

		/// <summary>
		/// Only Stream columns in the argument are removed, and the others are ignored; if none of
		/// them is a Stream column, nothing changes. Exceptions are logged, not rethrown.
		/// </summary>
		public void DeleteColumns(IEnumerable<Engineering.GridControls.DataColumn> columns)
		{
			if (columns == null) throw new ArgumentNullException("columns");

			try
			{
				var removedColumns = columns.Where(x => ((BrdtDataColumn)x).ColumnType == BrdtColumnType.Stream).ToList();

				if (removedColumns.Count > 0)
				{
					var newColumns = Columns.Except(removedColumns).ToList();
					var selectedStreams = newColumns.Cast<BrdtDataColumn>()
							.Where(x => x.ColumnType == BrdtColumnType.Stream)
							.Select(x => x.Stream);
					SelectedStreams = selectedStreams.ToList();

					Columns = new System.Collections.ObjectModel.ReadOnlyCollection<Engineering.GridControls.DataColumn>(newColumns);
					UpdateRows();
					GridControl.RefreshData();
				}
			}
			catch (Exception ex)
			{
				SystemEnvironment.Logger.Log(ex.Message + "\n" + ex.StackTrace, Microsoft.Practices.Composite.Logging.Category.Exception, Microsoft.Practices.Composite.Logging.Priority.High);
			}
		}

		public static BatchResultDataTable Create(
			IEnumerable<BatchStreamInfo> selectedStreams, IEnumerable<BatchStreamInfo> availableStreams,
			MaterialFormSharedSettingsForBatch scopeSettings)
		{
			if (selectedStreams == null) throw new ArgumentNullException("selectedStreams");
			if (availableStreams == null) throw new ArgumentNullException("availableStreams");
			if (scopeSettings == null) throw new ArgumentNullException("scopeSettings");

			var columns = CreateColumns(selectedStreams, availableStreams);

			return new BatchResultDataTable(selectedStreams, availableStreams, columns, scopeSettings);
		}

		/// <summary>
		/// With no available streams this returns no columns at all, not even the units column.
		/// Otherwise the layout is index 0 property name, index 1 units, then the streams in
		/// selection order, then the blank column; for example, 3 selected streams give 6 columns,
		/// with the blank one at index 5.
		/// </summary>
		private static IEnumerable<BrdtDataColumn> CreateColumns(IEnumerable<BatchStreamInfo> selectedStreams, IEnumerable<BatchStreamInfo> availableStreams)
		{
			var columns = new List<BrdtDataColumn>();

			if (availableStreams.Any())
			{
				var headers = availableStreams.Select(x => x.DisplayName).ToList();

				//0
				columns.Add(new BrdtDataColumn(BrdtColumnType.PropertyName)
				{
					IsReadOnly = true,
					IsFrozen = true,
					Width = 260,
				});
				//1
				columns.Add(new BrdtDataColumn(BrdtColumnType.Units)
				{
					IsFrozen = true,
					Width = 120,
					Header = BatchProcessResources.BatchStreamReport_ColumnHeader_Units
				});

				foreach (var stream in selectedStreams)
				{
					columns.Add(new BrdtDataColumn(BrdtColumnType.Stream, stream)
					{
						Header = stream.DisplayName,
						HeaderItems = headers,
						IsReadOnly = true,
						Width = 100
					});
				}

				//Add one blank column for input
				columns.Add(new BrdtDataColumn(BrdtColumnType.Blank)
				{
					HeaderItems = headers,
					IsReadOnly = true,
					Width = 100
				});
			}

			return columns;
		}
	}
}
