/*
 * Shows a grid of elements laid out by the Columns and Rows collections; each row's Elements list
 * is matched to columns by position. Collection changes set each item's ParentLayout and queue a
 * rebuild on the dispatcher. The grid's columns and rows are rebuilt in collection order and
 * tagged with their layout objects. When the grid asks for a cell, the element at that column's
 * index in the row supplies the cell data. Lifecycle and data notifications are forwarded to every
 * element. Copy, drag and the context-menu Copy entry go through the nested clipboard helper,
 * which reads each cell's element for moniker and text.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DataColumn = BelneLia.Engineering.GridControls.DataColumn;

namespace BelneLia.LanroVex.MMControls.Ads.Controls
{
    [TemplatePart(Name = PART_GridControl, Type = typeof(BelneLia.Engineering.GridControls.GridControl))]
    public class AdsManualLayout : AdsControlBase
    {
        static AdsManualLayout()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AdsManualLayout), new FrameworkPropertyMetadata(typeof(AdsManualLayout)));
        }

        private const string PART_GridControl = "PART_GridControl";

        private GridControl _gc;

        private readonly ObservableCollection<AdsManualLayoutColumn> _columns = new ObservableCollection<AdsManualLayoutColumn>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<AdsManualLayoutColumn> Columns
        {
            get
            {
                return this._columns;
            }
        }

        private readonly ObservableCollection<AdsManualLayoutRow> _rows = new ObservableCollection<AdsManualLayoutRow>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<AdsManualLayoutRow> Rows
        {
            get
            {
                return this._rows;
            }
        }

        public AdsManualLayout()
        {
            this.Columns.CollectionChanged += Columns_CollectionChanged;
            this.Rows.CollectionChanged += Rows_CollectionChanged;
        }

        /// <summary>
        /// Searches rows in order, then each row's elements in order, and returns the first match
        /// using a case-insensitive invariant comparison. A null or whitespace id returns null
        /// without searching.
        /// </summary>
        public AdsManualLayoutElementBase FindElementById(string id)
        {
            if (!string.IsNullOrWhiteSpace(id))
            {
                foreach (AdsManualLayoutElementBase element in this.AllElements)
                {
                    if (string.Equals(element.Id, id, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return element;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Maps the element's Row and Column to positions in Rows and Columns and uses those
        /// positions to index the grid's DataSource. This works because UpdateGridControl and
        /// UpdateDataTable build columns and rows in collection order. Example: an element in the
        /// second row and third column gives ri=1, ci=2, which succeeds only if the table has at
        /// least 2 rows and 3 columns. The count checks guard the interval after a collection
        /// change, before the deferred rebuild has run. Row and Column are assigned in
        /// GridControl_CellValueQueried; callers test IsEmpty on the result.
        /// </summary>
        public DataCellInfo FindDataCell(AdsManualLayoutElementBase element)
        {
            if (this._gc != null && this._gc.DataSource != null && element != null && element.Row != null && element.Column != null)
            {
                int ri = this.Rows.IndexOf(element.Row);
                int ci = this.Columns.IndexOf(element.Column);
                if (ri >= 0 && ci >= 0 && ri < this._gc.DataSource.Rows.Count && ci < this._gc.DataSource.Columns.Count)
                {
                    Engineering.GridControls.DataRow row = this._gc.DataSource.Rows[ri];
                    Engineering.GridControls.DataColumn column = this._gc.DataSource.Columns[ci];
                    return new DataCellInfo(row, column);
                }
            }

            return default(DataCellInfo);
        }

        #region Data Collections

        /// <summary>
        /// Lazy iterator over all elements, row by row. Callers that notify elements take a ToList
        /// snapshot first, because changing Rows while this iterator runs would make the
        /// enumeration throw.
        /// </summary>
        private IEnumerable<AdsManualLayoutElementBase> AllElements
        {
            get
            {
                foreach (AdsManualLayoutRow row in this.Rows)
                {
                    foreach (AdsManualLayoutElementBase element in row.Elements)
                    {
                        yield return element;
                    }
                }
            }
        }

        /// <summary>
        /// A column change affects the grid's column set, so the full grid rebuild is queued, which
        /// also rebuilds the rows.
        /// </summary>
        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (AdsManualLayoutColumn column in e.OldItems)
                {
                    column.ParentLayout = null;
                }
            }

            if (e.NewItems != null)
            {
                foreach (AdsManualLayoutColumn column in e.NewItems)
                {
                    column.ParentLayout = this;
                }
            }

            this.InvalidateGridControl();
        }

        /// <summary>
        /// Rows do not change the column set, so only the table rows are rebuilt.
        /// </summary>
        private void Rows_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (AdsManualLayoutRow row in e.OldItems)
                {
                    row.ParentLayout = null;
                }
            }

            if (e.NewItems != null)
            {
                foreach (AdsManualLayoutRow row in e.NewItems)
                {
                    row.ParentLayout = this;
                }
            }

            this.InvalidateDataTable();
        }

        #endregion

        #region Grid Control

        /// <summary>
        /// Any Invalidate calls made before the template existed returned early in the Update
        /// methods because _gc was null. Queuing a rebuild here builds the grid once the part is
        /// present.
        /// </summary>
        public override void OnApplyTemplate()
        {
            this._gc = this.GetTemplateChild(PART_GridControl) as GridControl;
            if (this._gc != null)
            {
                this._gc.CellValueQueried += GridControl_CellValueQueried;
                this._gc.DataCopying += GridControl_DataCopying;
                this._gc.DataDragging += GridControl_DataDragging;
                this._gc.DefaultContextMenuOpening += GridControl_DefaultContextMenuOpening;
                this._gc.PreparingCellValues += this.GridControl_PreparingCellValues;

                this.InvalidateGridControl();
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// The row Tag is set in UpdateDataTable and the column Tag in UpdateGridControl. Cells
        /// from other sources have neither and are skipped. Example: with 3 columns and a row of
        /// only 2 elements, the cell in column index 2 is left without data.
        /// </summary>
        private void GridControl_CellValueQueried(object sender, CellValueQueriedEventArgs e)
        {
            AdsManualLayoutRow rd = e.Row.Tag as AdsManualLayoutRow;
            if (rd == null)
            {
                return;
            }

            AdsManualLayoutColumn cd = e.Column.Tag as AdsManualLayoutColumn;
            if (cd == null)
            {
                return;
            }

            int index = this.Columns.IndexOf(cd);
            if (index < 0 || index >= rd.Elements.Count)
            {
                return;
            }

            AdsManualLayoutElementBase element = rd.Elements[index];
            // Records the element's position so that FindDataCell can later locate its grid cell.
            element.Row = rd;
            element.Column = cd;

            e.Data = element.CreateDataCell();
            element.InvokeLoaded();
        }

        private void GridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            AdsManualLayoutClipboardHelper.DoDataCopy(this, e);
        }

        private void GridControl_DataDragging(object sender, GridControlDataDraggingEventArgs e)
        {
            AdsManualLayoutClipboardHelper.DoDataDrag(this, e);
        }

        /// <summary>
        /// The separator is added only when there are existing items, so the menu never starts with
        /// one. CommandTarget sends Copy to the grid rather than to whatever has focus.
        /// </summary>
        private void GridControl_DefaultContextMenuOpening(object sender, DefaultContextMenuEventArgs e)
        {
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Add(new Separator());
            }

            e.DefaultContextMenu.Items.Add(new MenuItem()
            {
                Icon = new Image() 
                { 
                    Source = ImageSourceHelper.Copy16 
                },
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl,
            });
        }

        /// <summary>
        /// For cells whose data Tag is a layout element, puts the element's copy value in place of
        /// the grid's value. A null from GetValueToCopy leaves the existing entry. The cast assumes
        /// e.Values is a Dictionary keyed by cell.
        /// </summary>
        private void GridControl_PreparingCellValues(object sender, PreparingCellValuesEventArgs e)
        {
            foreach (var cell in e.Cells)
            {
                if (cell.Data != null)
                {
                    var element = cell.Data.Tag as AdsManualLayoutElementBase;
                    if (element != null)
                    {
                        var value = element.GetValueToCopy();
                        if (value != null)
                        {
                            ((Dictionary<DataCellInfo, object>)e.Values)[cell] = value;
                        }
                    }
                }
            }
        }

        #endregion

        #region Interface methods

        /// <summary>
        /// Merges repeated calls into one deferred rebuild. While the flag is set, later calls are
        /// ignored, so adding five columns in a loop queues a single rebuild. The finally block
        /// clears the flag even when an update throws, so later calls can queue again.
        /// UpdateDataTable follows UpdateGridControl because the new table starts with no rows.
        /// </summary>
        public void InvalidateGridControl()
        {
            if (this._updateGridControlFlag)
            {
                return;
            }

            this._updateGridControlFlag = true;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    this.UpdateGridControl();
                    this.UpdateDataTable();
                }
                finally
                {
                    this._updateGridControlFlag = false;
                }
            }));
        }

        /// <summary>
        /// Creates a fresh DataTable on every call. Tagging each column with its layout column is
        /// what lets CellValueQueried find the element.
        /// </summary>
        private void UpdateGridControl()
        {
            if (this._gc == null)
            {
                return;
            }

            List<DataColumn> columns = new List<DataColumn>();
            foreach (AdsManualLayoutColumn c in this.Columns)
            {
                DataColumn column = c.GenerateDataColumn();
                column.Tag = c;
                columns.Add(column);
            }

            this._gc.DataSource = new Engineering.GridControls.DataTable(columns);
        }

        private bool _updateGridControlFlag;

        /// <summary>
        /// Uses the same merging scheme as InvalidateGridControl, but with its own flag, so a
        /// pending grid rebuild and a pending row rebuild can both run.
        /// </summary>
        public void InvalidateDataTable()
        {
            if (this._updateDataTableFlag)
            {
                return;
            }

            this._updateDataTableFlag = true;
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    this.UpdateDataTable();
                }
                finally
                {
                    this._updateDataTableFlag = false;
                }
            }));
        }

        /// <summary>
        /// Returns early when no table exists yet; InvalidateGridControl creates one and then calls
        /// this method. Every row is recreated and tagged, and each layout row is notified through
        /// OnTableRowCreated before all rows are handed to the table in one UpdateRows call.
        /// </summary>
        private void UpdateDataTable()
        {
            if (this._gc == null)
            {
                return;
            }

            if (this._gc.DataSource == null)
            {
                return;
            }

            Engineering.GridControls.DataTable table = this._gc.DataSource;

            List<Engineering.GridControls.DataRow> rows = new List<Engineering.GridControls.DataRow>();
            foreach (AdsManualLayoutRow rd in this.Rows)
            {
                Engineering.GridControls.DataRow row = table.CreateRow();
                row.Tag = rd;
                rd.OnTableRowCreated(row);
                rows.Add(row);
            }

            table.UpdateRows(rows);
        }

        private bool _updateDataTableFlag;

        #endregion

        #region Variables

        /// <summary>
        /// Any() stops the lazy moniker iterator at the first moniker it finds.
        /// </summary>
        protected override bool HasVariablesOverride()
        {
            return this.GetVariableMonikersOverride().Any();
        }

        /// <summary>
        /// Yields monikers only from elements whose cell exists with both its row and its column
        /// visible. Whitespace monikers are skipped, and duplicates are yielded as often as they
        /// occur.
        /// </summary>
        protected override IEnumerable<string> GetVariableMonikersOverride()
        {
            foreach (AdsManualLayoutElementBase element in this.AllElements)
            {
                DataCellInfo cell = this.FindDataCell(element);
                if (!cell.IsEmpty
                    && cell.Row.ResolvedVisibility == Visibility.Visible
                    && cell.Column.Visibility == Visibility.Visible)
                {
                    string moniker = element.GetCxsMoniker();
                    if (!string.IsNullOrWhiteSpace(moniker))
                    {
                        yield return moniker;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Elements are notified first, and the grid is then told to re-query its data so that
        /// cells reflect the elements' new state.
        /// </summary>
        protected override void OnFirstTimeLoaded()
        {
            foreach (AdsManualLayoutElementBase element in this.AllElements.ToList())
            {
                element.OnParentManualLayoutFirstTimeLoaded();
            }

            this._gc.InvalidateData();
            base.OnFirstTimeLoaded();
        }

        protected override void OnAdsDataUpdated(AdsDataUpdatedEventArgs args)
        {
            foreach (AdsManualLayoutElementBase element in this.AllElements.ToList())
            {
                element.OnAdsDataUpdated(args);
            }

            base.OnAdsDataUpdated(args);
        }

        protected override void OnAplusGlobalUnitSetChanged(AplusGlobalUnitSetChangedEventArgs args)
        {
            foreach (AdsManualLayoutElementBase element in this.AllElements.ToList())
            {
                element.OnAplusGlobalUnitSetChanged(args);
            }

            base.OnAplusGlobalUnitSetChanged(args);
        }

        protected override void OnUpdateDisplay(UpdateDisplayEventArgs args)
        {
            foreach (AdsManualLayoutElementBase element in this.AllElements.ToList())
            {
                element.OnUpdateDisplay(args);
            }

            base.OnUpdateDisplay(args);
        }

        /// <summary>
        /// Copy and drag are handed to GridControlClipboardHelper with two callbacks that read each
        /// cell's moniker and display text from its element.
        /// </summary>
        private static class AdsManualLayoutClipboardHelper
        {
            internal static void DoDataCopy(AdsManualLayout layout, GridControlCopyEventArgs e)
            {
                CxvViewModel hostViewModel;
                if (!CanDoClipboardAction(layout, out hostViewModel))
                {
                    return;
                }

                GridControlClipboardHelper.DoDataCopy(layout._gc, hostViewModel, e, GetCxsMoniker, GetCellText);
            }

            internal static void DoDataDrag(AdsManualLayout layout, GridControlDataDraggingEventArgs e)
            {
                CxvViewModel hostViewModel;
                if (!CanDoClipboardAction(layout, out hostViewModel))
                {
                    return;
                }

                GridControlClipboardHelper.DoDataDrag(layout._gc, hostViewModel, e, GetCxsMoniker, GetCellText);
            }

            /// <summary>
            /// Requires AdbTopProvider, the grid part, a loaded control and a host view model with
            /// a UnityContainer. If any of these is absent, the copy or drag event is left
            /// untouched.
            /// </summary>
            private static bool CanDoClipboardAction(AdsManualLayout layout, out CxvViewModel hostViewModel)
            {
                hostViewModel = null;

                if (layout.AdbTopProvider == null
                || layout._gc == null
                || !layout.IsLoaded)
                {
                    return false;
                }

                hostViewModel = layout.GetHostViewModel();
                return hostViewModel != null && hostViewModel.UnityContainer != null;
            }

            private static string GetCxsMoniker(DataCellInfo cell)
            {
                AdsManualLayoutElementBase element = null;
                if (cell.Data != null)
                {
                    element = cell.Data.Tag as AdsManualLayoutElementBase;
                }

                string moniker = null;
                if (element != null)
                {
                    moniker = element.GetCxsMoniker();
                }

                return moniker;
            }

            /// <summary>
            /// Gives the element's copy value as a string, or null when the cell has no element or
            /// no value.
            /// </summary>
            private static string GetCellText(DataCellInfo cell)
            {
                AdsManualLayoutElementBase element = null;
                if (cell.Data != null)
                {
                    element = cell.Data.Tag as AdsManualLayoutElementBase;
                }

                string text = null;
                if (element != null)
                {
                    object value = element.GetValueToCopy();
                    if (value != null)
                    {
                        text = value.ToString();
                    }
                }

                return text;
            }
        }
    }
}
