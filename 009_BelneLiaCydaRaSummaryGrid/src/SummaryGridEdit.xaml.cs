/*
 * Runs a WPF dialog that edits a summary grid template. The constructor takes the caller's
 * template and works on a copy from GetCopy(true), showing each of the copy's SGTabs as a tab page
 * that holds an Infragistics XamDataGrid bound to that tab's ObjProps. SGTabs_CollectionChanged
 * keeps the tab pages in step with SGTabs, so deleting, reordering and pasting tabs change the
 * copy and the change notifications patch or rebuild the pages. Row deletes and row moves edit
 * ObjProps directly by record index and mark the copy dirty. OK makes the copy the template that
 * SumGridTemplate returns and sets OkClicked; Cancel leaves the caller's template as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Specialized;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using TabItemEx = Infragistics.Windows.Controls.TabItemEx;


namespace BelneLia.CydaRa.SummaryGrid
{
    public partial class SummaryGridEdit : Window
    {
        /// <summary>
        /// Up and Down are handled by MoveSelectedRow for grid records, and Left and Right by
        /// MoveSelectedItem for tab order; each method ignores the other pair.
        /// </summary>
        private enum MoveDirection
        {
            Up = 0,
            Down = 1,
            Left = 2,
            Right = 3
        }

        /// <summary>
        /// Working copy that every tab page, grid and the name box read and write. It is subscribed
        /// to in the constructor and unsubscribed in SummaryGridEdit_Closed.
        /// </summary>
        private SummaryGridTemplate _sgEditedCopy;
        /// <summary>
        /// The caller's template. It is kept unchanged unless OK is clicked, which replaces it with
        /// the working copy.
        /// </summary>
        private SummaryGridTemplate _sgProvidedCopy;
        /// <summary>
        /// Re-entry guard. While the name box pushes its text into the template, UpdateToolbar must
        /// not write the name back into the box.
        /// </summary>
        private bool _isUpdatingTemplateName = false;
        private readonly string _cAppTitle = Global.GetString("Global_SumGridTitle");

        public SummaryGridEdit( SummaryGridTemplate tmp )
        {
            this.InitializeComponent();
            // The dirty flag is read from the original before copying and forced onto the copy, so
            // the dialog starts with the caller's dirty state whatever GetCopy itself sets.
            bool hasThisBeenEdited = tmp.IsDirty;
            _sgProvidedCopy = tmp;                          // neither of these hook to events, nor do they worry about destroying
            _sgEditedCopy   = tmp.GetCopy(true);            // themselves when users hit OK - this is handled elsewhere where needed

            _sgEditedCopy.IsDirty = hasThisBeenEdited;

            // Both handlers are attached to the working copy, not the provided one, so only edits
            // made in this dialog drive the UI. SummaryGridEdit_Closed detaches them.
            _sgEditedCopy.PropertyChanged += new PropertyChangedEventHandler(_sgTmp_PropertyChanged);
            _sgEditedCopy.SGTabs.CollectionChanged += SGTabs_CollectionChanged;
            // The pages are built only after CollectionChanged is hooked, so later changes to
            // SGTabs keep the pages in step.
            InitTabs(); UpdateToolbar();

            OKCancelButtons.OnOkClicked += SummaryGridEdit_OKClicked;
            OKCancelButtons.OnCancelClicked += SummaryGridEdit_CancelClick;
        }

        /// <summary>
        /// SumGridTemplate - what to use to construct or destroy this dialog
        /// </summary>
        public SummaryGridTemplate SumGridTemplate
        {
            // After OK this returns the edited copy, because SummaryGridEdit_OKClicked reassigns
            // _sgProvidedCopy. After Cancel it returns the template passed to the constructor.
            get { return _sgProvidedCopy; }
            private set
            {
                // Before a new template is attached, the old one is unhooked so it no longer
                // drives this window's handlers. Any failure while unhooking is swallowed.
                if( _sgProvidedCopy != null)
                {
                    try
                    {
                        _sgProvidedCopy.PropertyChanged -= new PropertyChangedEventHandler( _sgTmp_PropertyChanged );
                        _sgProvidedCopy.SGTabs.CollectionChanged -= SGTabs_CollectionChanged;
                        _sgProvidedCopy = null;
                    }
                    catch { }
                }
                _sgProvidedCopy = value;
                _sgProvidedCopy.PropertyChanged += new PropertyChangedEventHandler( _sgTmp_PropertyChanged );
                _sgProvidedCopy.SGTabs.CollectionChanged += SGTabs_CollectionChanged;
            }
        }

        /// <summary>
        /// Stays false unless SummaryGridEdit_OKClicked runs, so a caller can tell OK from Cancel
        /// or a plain window close after the dialog returns.
        /// </summary>
        public bool OkClicked { get; private set; }

        /// <summary>
        /// Rebuilds every tab page from scratch in SGTabs order. It is used at startup and for Move
        /// and Reset notifications, where patching single pages is not attempted. AddControlTab
        /// selects each page it inserts, so the first page is selected again at the end.
        /// </summary>
        void InitTabs()
        {
            TabControl.Items.Clear();
            foreach (var tab in _sgEditedCopy.SGTabs)
                AddControlTab(tab, -1);
            if (TabControl.Items.Count > 0)
                TabControl.SelectedIndex = 0;

            txtTemplate.Text = _sgEditedCopy.Name;
        }

        void _sgTmp_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateToolbar();
        }

        // Updates to our local copies of the template document from the set and get accessor methods are
        // broadcast through the SGTabs observable collection via the collection changed event.  In that
        // event, if it is missing both a new and old list it is an indication the operation intended to
        // modify the list as a whole through that particular accessor.

        void SGTabs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Add and Replace insert pages at the collection's own indexes, and Remove matches
            // pages by caption. Move and Reset fall back to a full rebuild.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (SummaryGridTab sgTab in e.NewItems)
                        AddControlTab(sgTab, e.NewStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (SummaryGridTab sgTab in e.OldItems)
                        RemoveControlTab(sgTab);
                    break;
                case NotifyCollectionChangedAction.Move:
                    InitTabs(); break;
                case NotifyCollectionChangedAction.Replace:
                    // Old and new items are paired by position. For example, OldItems[0] is
                    // replaced by NewItems[0], and pairs where either item is not a SummaryGridTab
                    // are skipped.
                    for (int i = 0; i < e.OldItems.Count; i++)
                    {
                        SummaryGridTab oldTab = e.OldItems[i] as SummaryGridTab;
                        SummaryGridTab newTab = e.NewItems[i] as SummaryGridTab;
                        if (oldTab != null && newTab != null)
                            ReplaceControlTab(oldTab, newTab);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    InitTabs(); break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Finds a page by ordinal, case-sensitive comparison of its Tag tab's Caption with the
        /// given tab's Caption, not by reference. It removes only the first match and returns false
        /// when nothing matches or an argument is missing.
        /// </summary>
        bool RemoveControlTab(SummaryGridTab sgtabToRemove)
        {
            if (TabControl == null || TabControl.Items == null || sgtabToRemove == null) return false;
            for (int i = 0; i < TabControl.Items.Count; i++)
            {
                if (TabControl.Items[i] != null && (TabControl.Items[i] as TabItemEx).Tag != null && (TabControl.Items[i] as TabItemEx).Tag is SummaryGridTab && string.CompareOrdinal((((TabControl.Items[i] as TabItemEx).Tag) as SummaryGridTab).Caption, sgtabToRemove.Caption) == 0)
                {
                    TabControl.Items.Remove(TabControl.Items[i]); return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same caption match as RemoveControlTab, but the loop does not stop, so the last matching
        /// page is the one replaced. For example, with three pages where index 2 matches, the page
        /// is removed (count 2), and AddControlTab is called with index 2, which is above Count-1
        /// and clamps to Count (2), putting the new page back in the same slot.
        /// </summary>
        bool ReplaceControlTab(SummaryGridTab oldSgTab, SummaryGridTab newSgTab)
        {
            if (TabControl == null || TabControl.Items == null || oldSgTab == null || newSgTab == null) return false;
            int whereToAdd = -1;
            for (int i = 0; i < TabControl.Items.Count; i++)
            {
                if (TabControl.Items[i] != null && (TabControl.Items[i] as TabItemEx).Tag != null && (TabControl.Items[i] as TabItemEx).Tag is SummaryGridTab && string.CompareOrdinal((((TabControl.Items[i] as TabItemEx).Tag) as SummaryGridTab).Caption, oldSgTab.Caption) == 0)
                {
                    whereToAdd = i;
                }
            }
            if (whereToAdd == -1)
            {
                return false;
            }
            TabControl.Items.Remove(TabControl.Items[whereToAdd]);
            AddControlTab(newSgTab, whereToAdd);
            return true;
        }

        /// <summary>
        /// An index below 0 or past the last item means append. With 3 pages, -1 or 5 becomes 3 and
        /// 1 stays 1. The new page is inserted there and then selected.
        /// </summary>
        void AddControlTab(SummaryGridTab sgtabToAdd, int indexWhereToAdd=-1)
        {
            if (TabControl == null || TabControl.Items == null || sgtabToAdd == null || TabControl.Items.Contains(sgtabToAdd.Caption))
                return;

            int indexWhereToAddActual = indexWhereToAdd;
            if (indexWhereToAdd < 0 || indexWhereToAdd > TabControl.Items.Count - 1)
                indexWhereToAddActual = TabControl.Items.Count;

            Infragistics.Windows.DataPresenter.XamDataGrid xmDgv = GetViewForTab(sgtabToAdd);
            // Fields cannot be selected and a cell click selects its whole record, so deletion and
            // row moves work mostly from selected records. Extended auto-drag lets a user select a
            // range of records.
            xmDgv.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.None;
            xmDgv.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.ExtendedAutoDrag;
            xmDgv.FieldSettings.LabelClickAction = Infragistics.Windows.DataPresenter.LabelClickAction.Nothing;
            xmDgv.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            // Columns are generated from the ObjProps items rather than declared, and cells stay
            // editable, so edits go straight into the bound SummaryGridProperty objects.
            xmDgv.FieldLayoutSettings.AutoGenerateFields = true;
            xmDgv.FieldLayoutSettings.AllowFieldMoving = Infragistics.Windows.DataPresenter.AllowFieldMoving.Yes;
            xmDgv.FieldLayoutSettings.DataRecordSizingMode = Infragistics.Windows.DataPresenter.DataRecordSizingMode.SizedToContentAndIndividuallySizable;
            xmDgv.FieldLayoutSettings.AllowClipboardOperations = default(Infragistics.Windows.DataPresenter.AllowClipboardOperations);
            xmDgv.GroupByAreaLocation = Infragistics.Windows.DataPresenter.GroupByAreaLocation.None;
            xmDgv.Background = System.Windows.Media.Brushes.GhostWhite;
            xmDgv.FieldSettings.AllowEdit = true;
            xmDgv.FieldSettings.AllowResize = true;

            TabItemEx newTab = new TabItemEx();
            newTab.Header = sgtabToAdd.Caption;
            newTab.Content = xmDgv;
            // The page's WPF Name is built from the caption with spaces and dashes removed, so
            // "Tab One-A" becomes "TabOneA". Any other character that WPF rejects in a Name makes
            // the setter throw. The catch then leaves the Name unset while the header still shows
            // the full caption.
            string cleanName = sgtabToAdd.Caption.ToString();           // this should not include spaces and dashes, and guard against such
            cleanName = cleanName.Replace(" ", "");
            cleanName = cleanName.Replace("-", "");
            try
            {
                newTab.Name = cleanName;
            }
            catch { }
            // The Tag holds the SummaryGridTab itself. Every lookup in this class goes from a page
            // back to its data through the Tag.
            newTab.Tag = sgtabToAdd;
            
            TabControl.Items.Insert(indexWhereToAddActual, newTab);
            TabControl.SelectedItem = TabControl.Items[indexWhereToAddActual];
        }        

        /// <summary>
        /// Each page gets a new grid whose DataSource is the tab's ObjProps list. DeleteRows and
        /// MoveSelectedRow rely on record index i being ObjProps[i].
        /// </summary>
        static Infragistics.Windows.DataPresenter.XamDataGrid GetViewForTab(SummaryGridTab sgTab)
        {
            Infragistics.Windows.DataPresenter.XamDataGrid xgAllExVars = new Infragistics.Windows.DataPresenter.XamDataGrid();
            xgAllExVars.DataSource = sgTab.ObjProps;
            return xgAllExVars;
        }

        /// <summary>
        /// Collects the records to delete from both selected records and the records of selected
        /// cells, without duplicates. For example, if record 2 is selected and cells in records 2
        /// and 4 are selected, indexes [2, 4] go to DeleteRows with confirmation on.
        /// </summary>
        private void DeleteCurrentCellRows()
        {
            if (this.TabControl.SelectedItem == null || !(this.TabControl.SelectedItem is TabItemEx) || (this.TabControl.SelectedItem as TabItemEx).Tag == null)
                return;         // should not happen, this is just safety if a user finds a time to delete unknown content

            TabItemEx ti = this.TabControl.SelectedItem as TabItemEx;
            if (ti.Content == null || !(ti.Content is Infragistics.Windows.DataPresenter.XamDataGrid))
                return;         // the same as above - this should be impossible, it's just safety

            Infragistics.Windows.DataPresenter.XamDataGrid dg = ti.Content as Infragistics.Windows.DataPresenter.XamDataGrid;
            List<Infragistics.Windows.DataPresenter.DataRecord> dataToRemove = new List<Infragistics.Windows.DataPresenter.DataRecord>();
            foreach (var dr in dg.SelectedItems.Records.OfType<Infragistics.Windows.DataPresenter.DataRecord>())                // this is not elegant, but there is an odd/bad interaction between the SelectedItems, Rows, Columns, and Cells
            {                                                           // collections, and if you do enough work to account for the interactions you still get odd behaviors like deletion
                if (!dataToRemove.Contains(dr))                         // of rows that were not selected but were in the same column that had selected cells.  Proper behavior is to only
                    dataToRemove.Add(dr);                               // delete selected rows, selected cells, and full selected columns over their specific rows.
            }
            foreach (var dc in dg.SelectedItems.Cells)
            {
                if (!dataToRemove.Contains(dc.Record))
                    dataToRemove.Add(dc.Record);
            }

            var rowsToDel = new List<int>();
            foreach (var rec in dataToRemove)
            {
                rowsToDel.Add(rec.Index);
            }

            this.DeleteRows(rowsToDel, true);
            UpdateToolbar();
        }

        /// <summary>
        /// A null list means every record index in the current grid, but only when at least one
        /// record is selected. Indexes that are past ObjProps.Count are skipped.
        /// </summary>
        private void DeleteRows(List<int> rowsToDelete, bool askForConfirmation = true)
        {
            if (this.TabControl.SelectedItem == null || !(this.TabControl.SelectedItem is TabItemEx) || (this.TabControl.SelectedItem as TabItemEx).Tag == null)
                return;

            TabItemEx ti = this.TabControl.SelectedItem as TabItemEx;
            if (ti.Content == null || !(ti.Content is Infragistics.Windows.DataPresenter.XamDataGrid))
                return;

            Infragistics.Windows.DataPresenter.XamDataGrid dg = ti.Content as Infragistics.Windows.DataPresenter.XamDataGrid;

            if (rowsToDelete == null)
            {
                rowsToDelete = new List<int>();
                if (dg.SelectedItems.Records.Count > 0)
                {
                    SummaryGridTab sgTab = ((TabItemEx)TabControl.SelectedItem).Tag as SummaryGridTab;
                    if (sgTab == null)
                        return;

                    foreach (var dr in dg.Records)
                    {
                        rowsToDelete.Add(dr.Index);
                    }
                }
            }

            if (rowsToDelete.Count > 0)             // there may be a way to remove them with the XamDataGrid interface, but this is explicit and avoids Infragistics changes
            {
                SummaryGridTab sgTab = (this.TabControl.SelectedItem as TabItemEx).Tag as SummaryGridTab;
                if (sgTab == null)
                    return;
                // The indexes are turned into objects before anything is removed. Removing by
                // index would shift later rows: deleting indexes 1 and 3 of 5 one at a time would
                // remove the original index 4 second.
                List<SummaryGridProperty> toRemove = new List<SummaryGridProperty>();

                foreach(int r in rowsToDelete)
                {
                    if (sgTab.ObjProps != null && sgTab.ObjProps.Count > r)
                        toRemove.Add(sgTab.ObjProps[r]);
                }
                // If any chosen property has a CxsPropertyPath starting with "#", the whole delete
                // is cancelled, not just that row. With confirmation on, an error box first names
                // that property's VariableDescription.
                foreach(var sgp in toRemove)
                {
                    if (sgp.CxsPropertyPath.StartsWith("#"))
                    {
                        if (askForConfirmation)
                        {
                            StringBuilder warning = new StringBuilder(Global.GetString("FrmSummaryGridEdit_ThisPropCannotBeDel"));
                            warning.Append(" "); warning.Append(sgp.VariableDescription);
                            string title = _cAppTitle;
                            System.Windows.Forms.MessageBox.Show(warning.ToString(), title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        return;
                    }
                }

                if (askForConfirmation)
                {
                    StringBuilder confirmation = new StringBuilder();
                    confirmation.Append(Global.GetString("FrmSummaryGridEdit_TheFollowingNumRowsToBeDel"));
                    confirmation.Append(" "); confirmation.Append(toRemove.Count.ToString());
                    confirmation.Append("\r\n\r\n");
                    confirmation.Append(Global.GetString("FrmSummaryGridEdit_DoYouWantContinue"));
                    string title = _cAppTitle;
                    // Only Yes continues; No, Cancel or closing the box leaves every row in place.
                    if (System.Windows.Forms.MessageBox.Show(confirmation.ToString(), title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
                        return;
                }

                foreach(var sgp in toRemove)            // added this extra loop because deleting while enumerated (or skipping an enumeration), while unlikely to happen here given how unlikely it
                {                                       // is for a user to quickly enough delete the row while it is enumating (while likely hidden behind a message box) it is probably smart to do it this way
                    sgTab.ObjProps.Remove(sgp);
                    // The dirty flag is set once per removed property. If no rows qualified, the
                    // template keeps its previous dirty state.
                    _sgEditedCopy.IsDirty = true;
                }                
            }
        }

        /// <summary>
        /// Removal goes through the template's RemoveTab on the working copy rather than the tab
        /// control, so the page disappears only through whatever collection notification that call
        /// raises. This confirmation uses SummaryGridTemplate.MessageBoxTitle, not _cAppTitle.
        /// </summary>
        private void DeleteCurrentTab( bool askForConfirmation = true )
        {
            if( TabControl.SelectedItem == null || (TabControl.SelectedItem as TabItemEx).Tag == null)
                return;

            SummaryGridTab sgTab = (TabControl.SelectedItem as TabItemEx).Tag as SummaryGridTab;
            if (sgTab == null)
                return;

            if (askForConfirmation)
            {
                StringBuilder confirmation = new StringBuilder();
                confirmation.Append(Global.GetString("FrmSummaryGridEdit_AreYouSureDelTab"));
                confirmation.Append("\r\n\r\n("); confirmation.Append(sgTab.Caption); confirmation.Append(")");
                string title = SummaryGridTemplate.MessageBoxTitle;
                if (System.Windows.Forms.MessageBox.Show(confirmation.ToString(), title, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;
            }

            _sgEditedCopy.RemoveTab( (TabControl.SelectedItem as TabItemEx).Tag as SummaryGridTab );
            UpdateToolbar();
        }

        /// <summary>
        /// Its only effect is to copy the working template's Name into the name box, skipped while
        /// the box itself is writing the name.
        /// </summary>
        private void UpdateToolbar()
        {
            if( _sgEditedCopy != null && !_isUpdatingTemplateName)
            {
                txtTemplate.Text = _sgEditedCopy.Name;
            }
        }

        private void SummaryGridEdit_DeleteRowClick(object sender, RoutedEventArgs e)
        {
            DeleteCurrentCellRows();
        }

        void SummaryGridEdit_DeleteTabClick(object sender, RoutedEventArgs e)
        {
            DeleteCurrentTab();
        }

        /// <summary>
        /// The selected page's sanitized WPF Name, not its caption, is passed to Paste, and is
        /// empty when nothing is selected. Paste returns a list of tab names whose last entry picks
        /// the page to select afterwards.
        /// </summary>
        private void PasteCxsVars()
        {
            // prepare a list of existing tab contents
            List<SummaryGridTab> priorTabContents = new List<SummaryGridTab>();
            foreach (var ch in _sgEditedCopy.SGTabs) { priorTabContents.Add(ch); }

            // do the paste itself
            string selectedTabName = string.Empty;
            if (this.TabControl != null && this.TabControl.SelectedItem != null && (this.TabControl.SelectedItem as TabItemEx).Name != null && (this.TabControl.SelectedItem as TabItemEx).Name != null)
                selectedTabName = (this.TabControl.SelectedItem as TabItemEx).Name.ToString();
            List<string> prioritizedTabNames = _sgEditedCopy.Paste(false, selectedTabName, true );

            // attempt to select the last tab
            if (this.TabControl == null || this.TabControl.Items == null)
                return;
            // Every page whose caption ordinally equals the last returned name is selected in
            // turn, so the last such page in the control ends up selected. Nothing changes if
            // Paste returned an empty list.
            foreach (var ti in this.TabControl.Items)
            {
                if (ti != null && (ti as TabItemEx).Tag != null && (ti as TabItemEx).Tag != null && (ti as TabItemEx).Tag is SummaryGridTab)
                {
                    SummaryGridTab sgTab = (ti as TabItemEx).Tag as SummaryGridTab;
                    if (prioritizedTabNames.Count > 0 && string.CompareOrdinal(sgTab.Caption, prioritizedTabNames[prioritizedTabNames.Count - 1]) == 0)
                        this.TabControl.SelectedItem = ti;
                }
            }

            UpdateToolbar();
        }

        /// <summary>
        /// Moves the selected tab one place in SGTabs. Nothing happens at the edges: Left at index
        /// 0, or Right at the last index.
        /// </summary>
        void MoveSelectedItem(MoveDirection dir)
        {
            if (this.TabControl == null || this.TabControl.SelectedItem == null)                    // error, no selected index
                return;

            if(dir != MoveDirection.Left && dir != MoveDirection.Right)
                return;

            SummaryGridTab selectedTab = null;
            if (this.TabControl.SelectedItem is TabItemEx && (this.TabControl.SelectedItem as TabItemEx).Tag != null)
                selectedTab = (this.TabControl.SelectedItem as TabItemEx).Tag as SummaryGridTab;
            if (selectedTab == null)
                return;

            int currentIndex = _sgEditedCopy.SGTabs.IndexOf(selectedTab);
            if (currentIndex == -1)                                         // error, selected tab not found in dataset
                return;

            if (dir == MoveDirection.Left && currentIndex <= 0)
                return;
            if (dir == MoveDirection.Right && currentIndex >= _sgEditedCopy.SGTabs.Count - 1)
                return;

            int desiredIndex = currentIndex;
            if (dir == MoveDirection.Left)
                desiredIndex--;
            if (dir == MoveDirection.Right)
                desiredIndex++;

            // The Remove and Insert each raise CollectionChanged, which removes the page and
            // re-adds it at the new index, so Items and SGTabs share indexes. For example, with A,
            // B, C, moving B right removes it (A, C) and inserts it at 2 (A, C, B), then page 2 is
            // selected.
            _sgEditedCopy.SGTabs.Remove(selectedTab);
            _sgEditedCopy.SGTabs.Insert(desiredIndex, selectedTab);
            this.TabControl.SelectedItem = TabControl.Items[desiredIndex];
            _sgEditedCopy.IsDirty = true;
            UpdateToolbar();
        }

        /// <summary>
        /// Moves one record of the current grid one place by editing ObjProps. When several records
        /// are selected, minSel ends as the index of the last selected record in the grid's order.
        /// </summary>
        void MoveSelectedRow(MoveDirection dir)
        {
            Infragistics.Windows.DataPresenter.XamDataGrid dgv = null;
            if( this.TabControl.SelectedItem != null)
            {
                TabItemEx ti = this.TabControl.SelectedItem as TabItemEx;
                dgv = ti.Content as Infragistics.Windows.DataPresenter.XamDataGrid;
                if( dgv != null)
                {
                    SummaryGridTab sgTab = ((dgv.Parent as TabItemEx).Tag as SummaryGridTab);

                    int freq = 0, minSel = -1;
                    foreach (var dr in dgv.Records)
                    {
                        if (dr.IsSelected)
                        {
                            freq++;
                            minSel = dr.Index;
                        }
                    }

                    if (minSel != -1)
                    {
                        if (dir == MoveDirection.Up)
                        {
                            if (minSel == 0)                    // if the user selects an index at top of list while it is there
                                return;                             // do nothing and user will likely figure this out

                            // The object is taken before removal and reinserted one place up. For
                            // example, minSel 3 goes to 2, then the grid selection is cleared and
                            // record 2 is selected and made active so the user can keep clicking.
                            SummaryGridProperty sgp = sgTab.ObjProps[minSel];
                            sgTab.ObjProps.Remove(sgTab.ObjProps[minSel]);
                            sgTab.ObjProps.Insert(minSel - 1, sgp);

                            dgv.SelectedItems.Records.Clear(); dgv.SelectedItems.Fields.Clear(); dgv.SelectedItems.Cells.Clear();
                            dgv.Records[minSel - 1].IsSelected = true;
                            dgv.ActiveRecord = dgv.Records[minSel - 1];
                        }
                        else if (dir == MoveDirection.Down)
                        {
                            // With 5 properties, the largest index that can move down is 3: minSel
                            // 4 returns because 4 > 3, while minSel 3 moves to 4.
                            if (minSel > sgTab.ObjProps.Count - 2)
                                return;
                            sgTab = ((dgv.Parent as TabItemEx).Tag as SummaryGridTab);
                            if (sgTab == null)
                                return;
                            SummaryGridProperty sgp = sgTab.ObjProps[minSel];
                            sgTab.ObjProps.Remove(sgTab.ObjProps[minSel]);
                            sgTab.ObjProps.Insert(minSel + 1, sgp);

                            dgv.SelectedItems.Records.Clear(); dgv.SelectedItems.Fields.Clear(); dgv.SelectedItems.Cells.Clear();
                            dgv.Records[minSel + 1].IsSelected = true;
                            dgv.ActiveRecord = dgv.Records[minSel + 1];
                        }
                    }
                }
            }
            // This is reached whenever no early return fired, including when no grid or no
            // selected record was found.
            _sgEditedCopy.IsDirty = true;
            UpdateToolbar();
        }

        void SummaryGridEdit_LeftClick(object sender, RoutedEventArgs e)
        {
            MoveSelectedItem(MoveDirection.Left);
        }

        void SummaryGridEdit_RightClick(object sender, RoutedEventArgs e)
        {
            MoveSelectedItem(MoveDirection.Right);
        }

        void SummaryGridEdit_UpClick(object sender, RoutedEventArgs e)
        {
            MoveSelectedRow(MoveDirection.Up);
        }

        void SummaryGridEdit_DownClick(object sender, RoutedEventArgs e)
        {
            MoveSelectedRow(MoveDirection.Down);
        }

        void SummaryGridEdit_PasteClick(object sender, RoutedEventArgs e)
        {
            PasteCxsVars();
        }

        private void TabSelection_Changed( object sender, SelectionChangedEventArgs e)
        {
            SummaryGridTab sgTab = null;
            if (this.TabControl.SelectedItem != null && this.TabControl.SelectedItem is TabItemEx && (this.TabControl.SelectedItem as TabItemEx).Tag != null && (this.TabControl.SelectedItem as TabItemEx).Tag is SummaryGridTab)
                sgTab = (this.TabControl.SelectedItem as TabItemEx).Tag as SummaryGridTab;
            // The OK/Cancel control is rebound to whichever tab is now shown, or to null when the
            // selection is not a tagged page.
            this.OKCancelButtons.SetBindingToSumGridTab(sgTab);
        }

        void SummaryGridEdit_OKClicked(object sender, EventArgs e)
        {
            // The edited copy becomes the stored template, and the SumGridTemplate getter now
            // returns it. Assigning the field directly skips the private setter's hooking.
            _sgProvidedCopy = _sgEditedCopy;                    // we hand-off our storage to the provided variable and let the other board
            // handle actually using it (default, release, etc.)

            OKCancelButtons.OnOkClicked -= SummaryGridEdit_OKClicked;

            OkClicked = true;
            this.Close();
        }

        void SummaryGridEdit_CancelClick(object sender, EventArgs e)
        {
            // The caller's template was never edited, so closing is enough and OkClicked stays
            // false.
            OKCancelButtons.OnCancelClicked -= SummaryGridEdit_CancelClick;

            this.Close();
        }

        void SummaryGridEdit_Closed(object sender, EventArgs e)
        {
            // Detaches the two handlers the constructor attached, so later changes to the template
            // no longer reach this closed window. Failures during detaching are ignored.
            if (_sgEditedCopy != null)
            {
                try
                {
                    _sgEditedCopy.PropertyChanged -= new PropertyChangedEventHandler(_sgTmp_PropertyChanged);
                    _sgEditedCopy.SGTabs.CollectionChanged -= SGTabs_CollectionChanged;
                }
                catch { }
            }
        }

        void SummaryGridEdit_TemplateTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_sgEditedCopy != null && !_isUpdatingTemplateName)
            {
                // The flag is set before Name changes and cleared in finally, so a PropertyChanged
                // raised by the setter reaches UpdateToolbar without the text box being rewritten
                // mid-edit, even if the setter throws.
                _isUpdatingTemplateName = true;
                try
                {
                    _sgEditedCopy.Name = txtTemplate.Text;
                }
                finally
                {
                    _isUpdatingTemplateName = false;
                }
            }
        }

        private void menuItemPaste_Click(object sender, EventArgs e)
        {
            PasteCxsVars();
        }

        private void menuItemDeleteTab_Click(object sender, EventArgs e)
        {
            DeleteCurrentTab();
        }

        private void menuItemDeleteRow_Click(object sender, EventArgs e)
        {
            DeleteCurrentCellRows();
        }

        private void TabControl_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // A new menu is built on every right-click. Each item wires to the same paste,
            // delete-tab and delete-row paths as the toolbar buttons.
            var cm = new ContextMenu();

            var ti_paste = new MenuItem() { Header = Strings.SummaryGridEdit_Paste, Icon = new System.Windows.Controls.Image() { Source = (Properties.Resources.Paste16).ToImageSource() } };
            ti_paste.Click += menuItemPaste_Click;
            cm.Items.Add(ti_paste);
            cm.Items.Add(new Separator());

            var ti_deletetab = new MenuItem() { Header = Strings.SummaryGridEdit_DeleteTab };
            ti_deletetab.Click += menuItemDeleteTab_Click;
            cm.Items.Add(ti_deletetab);
            var ti_deleterow = new MenuItem() { Header = Strings.SummaryGridEdit_DeleteRow };
            ti_deleterow.Click += menuItemDeleteRow_Click;
            cm.Items.Add(ti_deleterow);

            // The old menu is cleared before the new one is assigned and opened at once. Marking
            // the event handled keeps it from routing further.
            TabControl.ContextMenu = null;
            TabControl.ContextMenu = cm;
            TabControl.ContextMenu.IsOpen = true;
            e.Handled = true;
        }
    }
}
